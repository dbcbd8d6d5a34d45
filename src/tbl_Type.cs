/*
 * Pairs an integer IDty with a text titleTy; tbl_TypeNews carries these two members and more.
 */
namespace StoredProcedureVS.Models
{
    public class tbl_Type
    {

        public int IDty {get;set;}

        public string titleTy { get; set; }
    }
}
