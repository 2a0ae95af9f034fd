using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// Entry of one assessment of a scale sheet (item group xmlbmc of sheet hldlb0): the items start empty, and the save
    /// adds the assessment at its own time and leaves the earlier ones.
    /// </summary>
    public class FrmKfgnpgNursing : FrmRiskOfDeepVeinThrombosis
    {
        public FrmKfgnpgNursing(string xmlbmc, Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, int width, int height)
            : base(xmlbmc, patient, hldlb0, width, height)
        {
        }

        /// <summary>Loads no stored assessment, so the save replaces none.</summary>
        protected override void InitDate()
        {
        }
    }
}
