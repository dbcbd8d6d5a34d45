/*
 * Matches SelectAllProduct_Result member for member, including the nullable DateTime datePr, so
 * values can move between them by matching names.
 */
namespace StoredProcedureVS.Models
{
    using System;
 


    public class selectoneProduct_Result
    {

        /// <summary>
        /// A non-nullable int, so it reads 0 on a new instance until assigned.
        /// </summary>
        public int IDpr { get; set; }

        public string titlePr { get; set; }

        public string detailPr { get; set; }

        public string fullPr { get; set; }

        public Nullable<decimal> pricePr { get; set; }

        public Nullable<int> countPr { get; set; }

        public Nullable<System.DateTime> datePr { get; set; }

        public Nullable<int> hitsPr { get; set; }

        public string imgPr { get; set; }

        public Nullable<int> publish { get; set; }
    }
}
