/*
 * Models a product with nullable price, count, date, hits and publish values, plus a collection of
 * tbl_Sabad entries; each tbl_Sabad carries its own IDpr and tbl_Product members.
 */
namespace StoredProcedureVS.Models
{
    using System;
    using System.Collections.Generic;
    
    public class tbl_Product
    {
        public tbl_Product()
        {
            // Starts the collection empty so entries can be added to a new product without a null
            // check; the public setter can still replace it or set it to null.
            this.tbl_Sabad = new HashSet<tbl_Sabad>();
        }


        public int IDpr {get;set;}

        public string titlePr {get;set;}

        public string detailPr {get;set;}

        public string fullPr {get;set;}

        public Nullable<decimal> pricePr {get;set;}

        public Nullable<int> countPr {get;set;}

        public Nullable<System.DateTime> datePr {get;set;}

        public Nullable<int> hitsPr {get;set;}

        public string imgPr {get;set;}

        public Nullable<int> publish {get;set;}

        public virtual ICollection<tbl_Sabad> tbl_Sabad { get; set; }
    }
}
