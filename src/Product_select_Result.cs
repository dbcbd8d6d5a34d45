/*
 * Carries one product row as settable properties: price is a nullable decimal, count, hits and
 * publish are nullable ints, and datePr is text.
 */
namespace StoredProcedureVS.Models
{
    using System;
    
    
    public class Product_select_Result
    {

        public int IDpr {get;set;}

        public string titlePr {get;set;}

        public string detailPr {get;set;}

        public string fullPr {get;set;}

        public Nullable<decimal> pricePr {get;set;}

        public Nullable<int> countPr {get;set;}

        public string datePr {get;set;}

        public Nullable<int> hitsPr {get;set;}

        public string imgPr {get;set;}

        public Nullable<int> publish {get;set;}

    }
}
