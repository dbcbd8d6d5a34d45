/*
 * Holds one page as an integer IDpg and three strings, the same members as page_select_Result.
 */
namespace StoredProcedureVS.Models
{
    public class tbl_Page
    {

        public int IDpg {get;set;}

        public string titlePg {get;set;}

        public string contentPg {get;set;}

        public string descPg { get; set; }
    }
}
