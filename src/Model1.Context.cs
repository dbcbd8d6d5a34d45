/*
 * Wraps an Entity Framework 6 database-first context: a constructor that binds to a named
 * connection string, a set of table properties, and one method per stored procedure call. Each
 * procedure method turns its C# arguments into ObjectParameter objects and passes them to the
 * underlying ObjectContext by function name. A null argument becomes a typed parameter with no
 * value. Methods returning ObjectResult hand back rows mapped into result classes, while those
 * returning int give only the count the call reports. In this class no call requires another to
 * run first, and the class adds no state beyond what DbContext keeps.
 */
namespace StoredProcedureVS.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    /// <summary>
    /// Instances are DbContext objects, so each holds a database connection and change tracker,
    /// should be disposed after use, and is not meant to be shared across threads.
    /// </summary>
    public class DB116wEntities : DbContext
    {
        /// <summary>
        /// The "name=" prefix makes EF read the connection string with key DB116wEntities from the
        /// application configuration; if that entry is absent, an exception is thrown instead of
        /// falling back to a default database.
        /// </summary>
        public DB116wEntities()
            : base("name=DB116wEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model comes from the mapping metadata named in the connection string, so EF does
            // not call this in normal use. If the context is ever built from a plain connection
            // string, EF tries Code First and reaches this line. It then fails instead of
            // inferring a model from the classes.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is a queryable table for its entity type, used through LINQ, while the methods
        /// below go through stored procedures. They are virtual so a derived class or a mock can
        /// replace them.
        /// </summary>
        public virtual DbSet<tbl_Active> tbl_Active { get; set; }
        public virtual DbSet<tbl_news> tbl_news { get; set; }
        public virtual DbSet<tbl_Page> tbl_Page { get; set; }
        public virtual DbSet<tbl_Product> tbl_Product { get; set; }
        public virtual DbSet<tbl_Sabad> tbl_Sabad { get; set; }
        public virtual DbSet<tbl_Type> tbl_Type { get; set; }
        public virtual DbSet<tbl_TypeNews> tbl_TypeNews { get; set; }
        public virtual DbSet<tbl_users> tbl_users { get; set; }
    
        /// <summary>
        /// The procedure runs at this call, and its rows are read from an open reader as the result
        /// is enumerated. The result can therefore be enumerated only once and must be read before
        /// the context is disposed.
        /// </summary>
        public virtual ObjectResult<Active_select_Result> Active_select(Nullable<int> active)
        {
            // A null argument still produces a parameter, typed as int with no value, so the
            // procedure receives a database NULL rather than a missing argument. For example,
            // Active_select(null) sends Active = NULL, while Active_select(1) sends Active = 1.
            var activeParameter = active.HasValue ?
                new ObjectParameter("Active", active) :
                new ObjectParameter("Active", typeof(int));
    
            // The cast reaches the ObjectContext that DbContext wraps, since ExecuteFunction
            // exists only there. The name string must match a function import in the model, or the
            // call throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Active_select_Result>("Active_select", activeParameter);
        }
    
        /// <summary>
        /// Sends ten values, each of which may be null, to News_Action. Unlike the select methods,
        /// this returns only an int, the count of rows the database reports as affected, and no row
        /// data.
        /// </summary>
        public virtual int News_Action(Nullable<int> iDnw, string username, string titleNw, string detailNw, string fullNw, string tagDesc, string tagKey, string imageNw, Nullable<int> iDty, Nullable<int> publish)
        {
            var iDnwParameter = iDnw.HasValue ?
                new ObjectParameter("IDnw", iDnw) :
                new ObjectParameter("IDnw", typeof(int));
    
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var titleNwParameter = titleNw != null ?
                new ObjectParameter("titleNw", titleNw) :
                new ObjectParameter("titleNw", typeof(string));
    
            var detailNwParameter = detailNw != null ?
                new ObjectParameter("detailNw", detailNw) :
                new ObjectParameter("detailNw", typeof(string));
    
            var fullNwParameter = fullNw != null ?
                new ObjectParameter("fullNw", fullNw) :
                new ObjectParameter("fullNw", typeof(string));
    
            var tagDescParameter = tagDesc != null ?
                new ObjectParameter("tagDesc", tagDesc) :
                new ObjectParameter("tagDesc", typeof(string));
    
            var tagKeyParameter = tagKey != null ?
                new ObjectParameter("tagKey", tagKey) :
                new ObjectParameter("tagKey", typeof(string));
    
            var imageNwParameter = imageNw != null ?
                new ObjectParameter("imageNw", imageNw) :
                new ObjectParameter("imageNw", typeof(string));
    
            var iDtyParameter = iDty.HasValue ?
                new ObjectParameter("IDty", iDty) :
                new ObjectParameter("IDty", typeof(int));
    
            var publishParameter = publish.HasValue ?
                new ObjectParameter("publish", publish) :
                new ObjectParameter("publish", typeof(int));
    
            // The strings given to each ObjectParameter, such as "IDnw", are what the function
            // import is matched against. Renaming a C# argument is harmless, but changing one of
            // those strings breaks the call unless the model changes too.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("News_Action", iDnwParameter, usernameParameter, titleNwParameter, detailNwParameter, fullNwParameter, tagDescParameter, tagKeyParameter, imageNwParameter, iDtyParameter, publishParameter);
        }
    
        public virtual ObjectResult<News_select_Result> News_select(Nullable<int> iDnw)
        {
            var iDnwParameter = iDnw.HasValue ?
                new ObjectParameter("IDnw", iDnw) :
                new ObjectParameter("IDnw", typeof(int));
    
            // A null id is sent as NULL. The procedure alone decides what that means, and this
            // method adds no check or filter of its own.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<News_select_Result>("News_select", iDnwParameter);
        }
    
        /// <summary>
        /// Follows the same pattern for Page_Action with one int and two strings. An empty string
        /// is passed through as a value, and only null becomes a database NULL.
        /// </summary>
        public virtual int Page_Action(Nullable<int> iDpg, string titlePg, string contentPg)
        {
            var iDpgParameter = iDpg.HasValue ?
                new ObjectParameter("IDpg", iDpg) :
                new ObjectParameter("IDpg", typeof(int));
    
            var titlePgParameter = titlePg != null ?
                new ObjectParameter("titlePg", titlePg) :
                new ObjectParameter("titlePg", typeof(string));
    
            var contentPgParameter = contentPg != null ?
                new ObjectParameter("contentPg", contentPg) :
                new ObjectParameter("contentPg", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Page_Action", iDpgParameter, titlePgParameter, contentPgParameter);
        }
    
        /// <summary>
        /// Returns rows of page_select_Result for the given IDpg, read on enumeration like the
        /// other result-returning wrappers.
        /// </summary>
        public virtual ObjectResult<page_select_Result> page_select(Nullable<int> iDpg)
        {
            var iDpgParameter = iDpg.HasValue ?
                new ObjectParameter("IDpg", iDpg) :
                new ObjectParameter("IDpg", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<page_select_Result>("page_select", iDpgParameter);
        }
    
        /// <summary>
        /// Product_Action takes nine arguments of int, decimal and string types, each converted
        /// separately so that every null keeps its own type.
        /// </summary>
        public virtual int Product_Action(Nullable<int> iDpr, string titlePr, string detailPr, string fullPr, Nullable<decimal> pricePr, Nullable<int> countPr, Nullable<int> hitsPr, string imgPr, Nullable<int> publish)
        {
            var iDprParameter = iDpr.HasValue ?
                new ObjectParameter("IDpr", iDpr) :
                new ObjectParameter("IDpr", typeof(int));
    
            var titlePrParameter = titlePr != null ?
                new ObjectParameter("titlePr", titlePr) :
                new ObjectParameter("titlePr", typeof(string));
    
            var detailPrParameter = detailPr != null ?
                new ObjectParameter("detailPr", detailPr) :
                new ObjectParameter("detailPr", typeof(string));
    
            var fullPrParameter = fullPr != null ?
                new ObjectParameter("fullPr", fullPr) :
                new ObjectParameter("fullPr", typeof(string));
    
            // A null price becomes a decimal-typed parameter with no value, so the parameter type
            // still matches the function import even when nothing is supplied.
            var pricePrParameter = pricePr.HasValue ?
                new ObjectParameter("pricePr", pricePr) :
                new ObjectParameter("pricePr", typeof(decimal));
    
            var countPrParameter = countPr.HasValue ?
                new ObjectParameter("countPr", countPr) :
                new ObjectParameter("countPr", typeof(int));
    
            var hitsPrParameter = hitsPr.HasValue ?
                new ObjectParameter("hitsPr", hitsPr) :
                new ObjectParameter("hitsPr", typeof(int));
    
            var imgPrParameter = imgPr != null ?
                new ObjectParameter("imgPr", imgPr) :
                new ObjectParameter("imgPr", typeof(string));
    
            var publishParameter = publish.HasValue ?
                new ObjectParameter("publish", publish) :
                new ObjectParameter("publish", typeof(int));
    
            // Returns only the reported affected-row count; no product row or new id comes back
            // through this wrapper.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Product_Action", iDprParameter, titlePrParameter, detailPrParameter, fullPrParameter, pricePrParameter, countPrParameter, hitsPrParameter, imgPrParameter, publishParameter);
        }
    
        public virtual ObjectResult<Product_select_Result> Product_select(Nullable<int> iDpr)
        {
            var iDprParameter = iDpr.HasValue ?
                new ObjectParameter("IDpr", iDpr) :
                new ObjectParameter("IDpr", typeof(int));
    
            // Reads product rows for one IDpr into Product_select_Result objects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Product_select_Result>("Product_select", iDprParameter);
        }
    
        /// <summary>
        /// Unlike the other action wrappers, Sabad_Action reads a result set of a single nullable
        /// int column. For example, a procedure returning one row holding 5 yields a sequence with
        /// the single value 5, and a row holding NULL yields null. A caller must enumerate the
        /// result to see any value.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> Sabad_Action(Nullable<int> iDsa, Nullable<int> iDPr, string username, Nullable<int> countSa, Nullable<decimal> priceSa)
        {
            var iDsaParameter = iDsa.HasValue ?
                new ObjectParameter("IDsa", iDsa) :
                new ObjectParameter("IDsa", typeof(int));
    
            // The name string here is IDPr, spelled differently from the IDpr used by the product
            // wrappers. Each string must match its own procedure's parameter in the model.
            var iDPrParameter = iDPr.HasValue ?
                new ObjectParameter("IDPr", iDPr) :
                new ObjectParameter("IDPr", typeof(int));
    
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var countSaParameter = countSa.HasValue ?
                new ObjectParameter("countSa", countSa) :
                new ObjectParameter("countSa", typeof(int));
    
            var priceSaParameter = priceSa.HasValue ?
                new ObjectParameter("priceSa", priceSa) :
                new ObjectParameter("priceSa", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("Sabad_Action", iDsaParameter, iDPrParameter, usernameParameter, countSaParameter, priceSaParameter);
        }
    
        /// <summary>
        /// Identifies the row to delete by username and IDRow and returns the reported affected-row
        /// count.
        /// </summary>
        public virtual int Sabad_Delete(string username, Nullable<int> iDRow)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var iDRowParameter = iDRow.HasValue ?
                new ObjectParameter("IDRow", iDRow) :
                new ObjectParameter("IDRow", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Sabad_Delete", usernameParameter, iDRowParameter);
        }
    
        /// <summary>
        /// Sabad_Delete1 identifies its target by username, IDpr and datePr instead of by a row id,
        /// and likewise returns only the affected-row count.
        /// </summary>
        public virtual int Sabad_Delete1(string username, Nullable<int> iDpr, string datePr)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var iDprParameter = iDpr.HasValue ?
                new ObjectParameter("IDpr", iDpr) :
                new ObjectParameter("IDpr", typeof(int));
    
            // datePr is passed as a string rather than a date, so the caller's text reaches the
            // procedure unparsed. Its format must be one the procedure accepts.
            var datePrParameter = datePr != null ?
                new ObjectParameter("datePr", datePr) :
                new ObjectParameter("datePr", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Sabad_Delete1", usernameParameter, iDprParameter, datePrParameter);
        }
    
        public virtual ObjectResult<Sabad_select_Result> Sabad_select(string username)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            // Returns Sabad_select_Result rows for the given username; a null username is sent as
            // NULL rather than rejected here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Sabad_select_Result>("Sabad_select", usernameParameter);
        }
    
        public virtual ObjectResult<Search_Result> Search(string str)
        {
            // str is forwarded unchanged; no trimming, escaping or wildcard characters are added
            // in this method.
            var strParameter = str != null ?
                new ObjectParameter("str", str) :
                new ObjectParameter("str", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Search_Result>("Search", strParameter);
        }
    
        public virtual ObjectResult<type_select_Result> type_select(Nullable<int> iDty)
        {
            var iDtyParameter = iDty.HasValue ?
                new ObjectParameter("IDty", iDty) :
                new ObjectParameter("IDty", typeof(int));
    
            // Returns type_select_Result rows for one IDty, with null sent as NULL.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<type_select_Result>("type_select", iDtyParameter);
        }
    
        public virtual ObjectResult<TypeNews_Select_Result> TypeNews_Select()
        {
            // TypeNews_Select takes no parameters, so the call passes only the function name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TypeNews_Select_Result>("TypeNews_Select");
        }
    
        /// <summary>
        /// Users_Action sends eleven values. passwords is forwarded exactly as given, with no
        /// transformation in this method.
        /// </summary>
        public virtual int Users_Action(Nullable<int> iDus, string username, string passwords, string email, string fName, string lName, string aliasName, string gender, string phone, string address, Nullable<int> active)
        {
            var iDusParameter = iDus.HasValue ?
                new ObjectParameter("IDus", iDus) :
                new ObjectParameter("IDus", typeof(int));
    
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var passwordsParameter = passwords != null ?
                new ObjectParameter("passwords", passwords) :
                new ObjectParameter("passwords", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("email", email) :
                new ObjectParameter("email", typeof(string));
    
            var fNameParameter = fName != null ?
                new ObjectParameter("fName", fName) :
                new ObjectParameter("fName", typeof(string));
    
            var lNameParameter = lName != null ?
                new ObjectParameter("lName", lName) :
                new ObjectParameter("lName", typeof(string));
    
            var aliasNameParameter = aliasName != null ?
                new ObjectParameter("aliasName", aliasName) :
                new ObjectParameter("aliasName", typeof(string));
    
            // Gender and Address use capitalised parameter names, unlike their lower-case C#
            // arguments. The strings, not the argument names, are what the model matches.
            var genderParameter = gender != null ?
                new ObjectParameter("Gender", gender) :
                new ObjectParameter("Gender", typeof(string));
    
            var phoneParameter = phone != null ?
                new ObjectParameter("phone", phone) :
                new ObjectParameter("phone", typeof(string));
    
            var addressParameter = address != null ?
                new ObjectParameter("Address", address) :
                new ObjectParameter("Address", typeof(string));
    
            var activeParameter = active.HasValue ?
                new ObjectParameter("Active", active) :
                new ObjectParameter("Active", typeof(int));
    
            // Returns the reported affected-row count only; no user id or row comes back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Users_Action", iDusParameter, usernameParameter, passwordsParameter, emailParameter, fNameParameter, lNameParameter, aliasNameParameter, genderParameter, phoneParameter, addressParameter, activeParameter);
        }
    
        /// <summary>
        /// Takes only IDus and returns the affected-row count. A null id is still sent, as NULL.
        /// </summary>
        public virtual int Users_Active(Nullable<int> iDus)
        {
            var iDusParameter = iDus.HasValue ?
                new ObjectParameter("IDus", iDus) :
                new ObjectParameter("IDus", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Users_Active", iDusParameter);
        }
    
        /// <summary>
        /// Has the same shape as Users_Active but calls Users_Delete. The two differ only in the
        /// function name string, so swapping those strings would silently call the other procedure.
        /// </summary>
        public virtual int Users_Delete(Nullable<int> iDus)
        {
            var iDusParameter = iDus.HasValue ?
                new ObjectParameter("IDus", iDus) :
                new ObjectParameter("IDus", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Users_Delete", iDusParameter);
        }
    
        public virtual ObjectResult<Users_Select_Result> Users_Select(string username)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            // Returns Users_Select_Result rows for the given username, read on enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Users_Select_Result>("Users_Select", usernameParameter);
        }
    
        /// <summary>
        /// Users_Type sends a username with an Active value under the same "Active" parameter name
        /// used by Users_Action and Active_select.
        /// </summary>
        public virtual int Users_Type(string username, Nullable<int> active)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var activeParameter = active.HasValue ?
                new ObjectParameter("Active", active) :
                new ObjectParameter("Active", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Users_Type", usernameParameter, activeParameter);
        }
    
        /// <summary>
        /// Returns a sequence of nullable ints rather than a bool. The meaning of the value is set
        /// by the procedure, and the sequence is empty if the procedure returns no rows.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> ValidateUsers(string username, string passwords)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var passwordsParameter = passwords != null ?
                new ObjectParameter("passwords", passwords) :
                new ObjectParameter("passwords", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("ValidateUsers", usernameParameter, passwordsParameter);
        }
    
        public virtual ObjectResult<SelectAllProduct_Result> SelectAllProduct()
        {
            // SelectAllProduct takes no arguments and maps every returned row to
            // SelectAllProduct_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SelectAllProduct_Result>("SelectAllProduct");
        }
    
        /// <summary>
        /// This wrapper uses the parameter name "id", not the "IDpr" used by Product_select, so
        /// each must stay as its own function import defines it.
        /// </summary>
        public virtual ObjectResult<selectoneProduct_Result> selectoneProduct(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<selectoneProduct_Result>("selectoneProduct", idParameter);
        }
    }
}
