/*
 * Holds one page row: an integer IDpg and three string members.
 */
namespace StoredProcedureVS.Models
{
    public class page_select_Result
    {

        public int IDpg { get; set; }

        public string titlePg { get; set; }

        public string contentPg { get; set; }
      
        public string descPg { get; set; }
    }
}
