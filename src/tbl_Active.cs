/*
 * Pairs an integer Active value with a text titleAc; both are plain settable properties.
 */
namespace StoredProcedureVS.Models
{
    public class tbl_Active
    {

        public int Active {get;set;}

        public string titleAc { get; set; }
    }
}
