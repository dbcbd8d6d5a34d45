/*
 * Holds one row with a nullable long idrow, a nullable summed count, product id, title, price and
 * a date kept as text.
 */
namespace StoredProcedureVS.Models
{
    using System;
    
    
    public class Sabad_select_Result
    {

        public Nullable<long> idrow {get;set;}

        public string username {get;set;}

        public Nullable<int> SumcountSa { get;set;}

        public Nullable<int> IDpr { get; set; }

        public string titlePr {get;set;}

        public Nullable<decimal> priceSa {get;set;}

        public string DateSa {get;set;}

    }
}
