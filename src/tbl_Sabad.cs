/*
 * Ties an optional product, given by IDpr and tbl_Product, and a user name with a tbl_users
 * reference to a count, price and date.
 */
namespace StoredProcedureVS.Models
{
    using System;
    
    public class tbl_Sabad
    {

        public int IDsa {get;set;}

        public Nullable<int> IDpr {get;set;}

        public string username {get;set;}

        public Nullable<int> countSa {get;set;}

        public Nullable<decimal> priceSa {get;set;}

        public Nullable<System.DateTime> DateSa { get; set; }

        /// <summary>
        /// Virtual so a derived type can override it; nothing here keeps it in step with IDpr.
        /// </summary>
        public virtual tbl_Product tbl_Product { get; set; }
        public virtual tbl_users tbl_users { get; set; }
    }
}
