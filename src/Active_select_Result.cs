namespace StoredProcedureVS.Models
{
    /// <summary>
    /// Row returned by the active select procedure; mirrors tbl_Active column for column.
    /// </summary>
    public class Active_select_Result
    {

        public int Active { get; set; }

        public string titleAc { get; set; }
    }
}
