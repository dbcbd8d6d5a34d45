/*
 * Uses the entity tables and the lookup procedures directly. One test saves linked rows in one
 * context and walks the links in a second; the other checks that the lookup selects give every row
 * in insertion order for null and one row for a key.
 */
using System.Linq;
using StoredProcedureVS.Models;
using Xunit;

namespace StoredProcedureVS.Tests
{
    public class TablesAndLookupsTests : FreshDatabase
    {
        [Fact]
        public void Tables_AddRowsAndWalkTheirRelations()
        {
            using (var db = new DB116wEntities())
            {
                var product = new tbl_Product { titlePr = "Pen", pricePr = 12.5m };
                var user = new tbl_users { username = "ali", email = "ali@example.com" };
                var category = new tbl_TypeNews { titleTy = "Sport" };
                db.tbl_Product.Add(product);
                db.tbl_users.Add(user);
                db.tbl_TypeNews.Add(category);
                // The basket and news rows are linked by object, not by id; SaveChanges fills the
                // generated keys and foreign keys for all five rows in one call.
                db.tbl_Sabad.Add(new tbl_Sabad { tbl_Product = product, tbl_users = user, countSa = 2, priceSa = 12.5m });
                db.tbl_news.Add(new tbl_news { tbl_users = user, tbl_TypeNews = category, titlenw = "Match" });
                db.SaveChanges();
                // IDus is generated by the save, so it is above zero only after SaveChanges.
                Assert.True(user.IDus > 0);
            }

            // A new context has no tracked objects, so everything below is read back from the
            // database.
            using (var db = new DB116wEntities())
            {
                var product = db.tbl_Product.Single(p => p.titlePr == "Pen");
                var basketRow = Assert.Single(product.tbl_Sabad);
                // The basket row carries the user's username as its link to tbl_users.
                Assert.Equal("ali", basketRow.username);
                Assert.Equal(2, basketRow.countSa);
                Assert.Equal(12.5m, basketRow.priceSa);
                // Find takes the key value, so tbl_users is keyed by username.
                var news = Assert.Single(db.tbl_users.Find("ali").tbl_news);
                Assert.Equal("Sport", news.tbl_TypeNews.titleTy);
                Assert.Equal(new[] { "Match" }, db.tbl_news.Where(n => n.tbl_TypeNews.titleTy == "Sport").Select(n => n.titlenw).ToArray());
            }
        }

        [Fact]
        public void Lookups_GiveAllRowsForNullAndOneRowForAValue()
        {
            using (var db = new DB116wEntities())
            {
                // Active keys are given explicitly, while tbl_Type keys are generated as 1 and 2,
                // so type_select(2) finds Member.
                db.tbl_Active.Add(new tbl_Active { Active = 0, titleAc = "Inactive" });
                db.tbl_Active.Add(new tbl_Active { Active = 1, titleAc = "Active" });
                db.tbl_Type.Add(new tbl_Type { titleTy = "Admin" });
                db.tbl_Type.Add(new tbl_Type { titleTy = "Member" });
                db.tbl_TypeNews.Add(new tbl_TypeNews { titleTy = "Sport", descTy = "Games" });
                db.SaveChanges();

                Assert.Equal(new[] { "Inactive", "Active" }, db.Active_select(null).Select(a => a.titleAc).ToArray());
                Assert.Equal("Active", Assert.Single(db.Active_select(1)).titleAc);
                Assert.Equal(new[] { "Admin", "Member" }, db.type_select(null).Select(t => t.titleTy).ToArray());
                var member = Assert.Single(db.type_select(2));
                Assert.Equal("Member", member.titleTy);
                // TypeNews_Select takes no argument and returns every category, here only one.
                var category = Assert.Single(db.TypeNews_Select());
                Assert.Equal(new[] { "Sport", "Games" }, new[] { category.titleTy, category.descTy });
            }
        }
    }
}
