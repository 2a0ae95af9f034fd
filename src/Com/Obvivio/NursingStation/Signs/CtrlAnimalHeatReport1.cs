using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体温单 of the MELTEVIO tab set: the same temperature chart as CtrlAnimalHeatReport.
    /// </summary>
    public class CtrlAnimalHeatReport1 : CtrlAnimalHeatReport
    {
        public CtrlAnimalHeatReport1(Vw_bq_zybrlb_ydhlDTO inpatient)
            : base(inpatient)
        {
        }
    }
}
