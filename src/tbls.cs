/*
 * Plain data holders with no logic of their own. tbl_users carries a user's fields plus
 * collections of tbl_news and tbl_Sabad. The three Result classes repeat subsets of those fields,
 * and Users_Select_Result adds titleTy, the same title field the two type classes carry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace StoredProcedureVS.Models
{
    public class tbl_users
    {
        public tbl_users()
        {
            // Both collections start empty rather than null, so a new user can be enumerated or
            // added to without a null check, though the setters still accept null.
            this.tbl_news = new HashSet<tbl_news>();
            this.tbl_Sabad = new HashSet<tbl_Sabad>();
        }


        public int IDus { get; set; }
        public string username { get; set; }
        public string passwords { get; set; }
        public string fName { get; set; }
        public string lName { get; set; }
        public string Aliasname { get; set; }
        public string gender { get; set; }
        public string email { get; set; }
        /// <summary>
        /// active and dateUs are nullable, so a missing value stays null instead of becoming 0 or
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<int> active { get; set; }
        public Nullable<System.DateTime> dateUs { get; set; }
        public string phone { get; set; }
        public string address { get; set; }

        /// <summary>
        /// Being virtual, these collections can be overridden by a subclass.
        /// </summary>
        public virtual ICollection<tbl_news> tbl_news { get; set; }
        public virtual ICollection<tbl_Sabad> tbl_Sabad { get; set; }

    }
    public class TypeNews_Select_Result
    {

        public int IDty { get; set; }
        public string titleTy { get; set; }
        public string descTy { get; set; }

    }

    /// <summary>
    /// Same as TypeNews_Select_Result minus descTy.
    /// </summary>
    public class type_select_Result
    {

        public int IDty { get; set; }
        public string titleTy { get; set; }


    }

    public class Users_Select_Result
    {

        public int IDus { get; set; }
        public string username { get; set; }
        public string passwords { get; set; }
        public string fName { get; set; }
        public string lName { get; set; }
        public string Aliasname { get; set; }
        public string gender { get; set; }
        public string email { get; set; }
        public Nullable<int> active { get; set; }
        public Nullable<System.DateTime> dateUs { get; set; }
        public string phone { get; set; }
        public string address { get; set; }
        /// <summary>
        /// titleTy is the only field not on tbl_users, and the rest mirror that class, so a field
        /// change there should be matched here.
        /// </summary>
        public string titleTy { get; set; }

    }
}
