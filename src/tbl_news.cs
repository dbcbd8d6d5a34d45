/*
 * Models one news item with nullable hits, publish and date values, an optional IDty, and virtual
 * references to a tbl_TypeNews and a tbl_users.
 */
namespace StoredProcedureVS.Models
{
    using System;
    
    public class tbl_news
    {

        public int IDnw {get;set;}

        public string username {get;set;}

        public string titlenw {get;set;}

        public string detailnw {get;set;}

        public string fullnw { get; set; }

        public string tagDesc { get; set; }

        public string tagKey { get; set; }

        public Nullable<int> hits { get; set; }

        public string imagenw {get;set;}

        /// <summary>
        /// A nullable DateTime, whereas News_select_Result keeps dateNw as a string.
        /// </summary>
        public Nullable<System.DateTime> datenw {get;set;}

        /// <summary>
        /// Nullable, so an item can exist with no type id set.
        /// </summary>
        public Nullable<int> IDty { get; set; }

        public Nullable<int> publish {get;set;}

        public virtual tbl_TypeNews tbl_TypeNews { get; set; }
        public virtual tbl_users tbl_users { get; set; }
    }
}
