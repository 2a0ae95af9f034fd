using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>Entry of one assessment of the pressure-ulcer sheet (8) on the item group xmlbmc.</summary>
    public class FrmBradenScaleNursing : FrmKfgnpgNursing
    {
        public FrmBradenScaleNursing(string xmlbmc, Vw_bq_zybrlb_ydhlDTO patient, int width, int height)
            : base(xmlbmc, patient, "8", width, height)
        {
        }
    }
}
