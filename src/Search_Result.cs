/*
 * Holds one row of text fields plus an integer id; IDsr is the only member that cannot be null.
 */
namespace StoredProcedureVS.Models
{
    public class Search_Result
    {

        public string tblName {get;set;}

        public string typeSr {get;set;}

        public string linkSr {get;set;}

        public int IDsr {get;set;}

        public string titleSr {get;set;}

        public string detailsr {get;set;}

    }
}
