/*
 * Holds one news row as plain settable properties with no logic of its own; hits, IDty and publish
 * may be null.
 */
namespace StoredProcedureVS.Models
{
    using System;
    
    
    public class News_select_Result
    {

        public int IDnw {get;set;}

        public string username {get;set;}

        public string titleNw {get;set;}

        public string detailNw {get;set;}

        public string fullNw {get;set;}

        public string tagDesc {get;set;}

        public string tagKey {get;set;}

        public Nullable<int> hits {get;set;}

        public string imageNw {get;set;}

        /// <summary>
        /// Kept as a string, unlike the nullable DateTime datenw on tbl_news, so any date
        /// formatting happens before a value lands here.
        /// </summary>
        public string dateNw {get;set;}

        public Nullable<int> IDty {get;set;}

        public Nullable<int> publish {get;set;}

        public string titleTy {get;set;}

    }
}
