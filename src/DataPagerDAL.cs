/*
 * Returns one page of a patient's item records as a DataTable, paging in memory over the full list
 * fetched from GetBrtzxx for the given category and patient id.
 */
using System.Collections;
using System.Data;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class DataPagerDAL
    {
        public DataTable QueryDataTable(string hldlb0, string zyid00, DataPagerInfo model)
        {

            Bq_tzlb00DTO tzlb00dto = new Bq_tzlb00DTO();
            tzlb00dto.Hldlb0 = hldlb0;
            tzlb00dto.Dw0000 = zyid00;

            ClininalNursingHandler handler = new ClininalNursingHandler();
            ArrayList arrayLis = handler.GetBrtzxx(tzlb00dto, "", "");
            
            // pageindex is the first index and pagesize the exclusive end: page 2 of size 10 takes
            // indices 10 to 19.
            int pageindex = (model.CurrentPage - 1) * model.PageSize;
            int pagesize = model.CurrentPage * model.PageSize;

            int size = arrayLis == null ? 0 : arrayLis.Count;
             // The end is clipped to the list length, so with 15 records page 2 returns 5 rows; a
             // null list or a page past the end yields no rows.
             size = size > pagesize ?pagesize:size;
           ArrayList arrayLisTemp = new ArrayList();
           for (int i = pageindex; i < size; i++)
                {
                Bq_brtzxxExtDTO dtoitem = (Bq_brtzxxExtDTO)arrayLis[i];
                arrayLisTemp.Add(dtoitem);
            }
           int q = arrayLisTemp.Count;
            DataTable dt = CommonHelper.ToDataTable<Bq_brtzxxExtDTO>(arrayLisTemp);
            return dt;
        }

    }
}
