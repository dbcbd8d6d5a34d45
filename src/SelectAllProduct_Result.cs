/*
 * Holds one product row with the same members as Product_select_Result, except that datePr is a
 * nullable DateTime instead of a string.
 */
namespace StoredProcedureVS.Models
{
    using System;
    
    
    public class SelectAllProduct_Result
    {

        public int IDpr { get; set; }

        public string titlePr { get; set; }

        public string detailPr { get; set; }

        public string fullPr { get; set; }

        /// <summary>
        /// Null when no price is set, so read HasValue before doing arithmetic on it.
        /// </summary>
        public Nullable<decimal> pricePr {get;set;}

        public Nullable<int> countPr { get; set; }

        public Nullable<System.DateTime> datePr { get; set; }

        public Nullable<int> hitsPr { get; set; }

        public string imgPr { get; set; }

        public Nullable<int> publish { get; set; }
    }
}
