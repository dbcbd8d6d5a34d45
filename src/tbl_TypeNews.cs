/*
 * Models a news type with an id, title and description, and a collection of tbl_news items.
 */
namespace StoredProcedureVS.Models
{
    using System.Collections.Generic;
    
    public class tbl_TypeNews
    {
        public tbl_TypeNews()
        {
            // An empty set from the start, so a new instance's collection is not null until
            // reassigned.
            this.tbl_news = new HashSet<tbl_news>();
        }
    
        public int IDty { get; set; }
        public string titleTy  {get;set;}
        public string descTy { get; set; }
    
        public virtual ICollection<tbl_news> tbl_news { get; set; }
    }
}
