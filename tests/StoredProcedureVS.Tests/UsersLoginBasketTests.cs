/*
 * Checks the user, login and basket procedures on a fresh database. Users are updated and deleted
 * by numeric id but looked up by username. Basket adds return the new row id, and the basket
 * select merges one user's rows per product, summing their counts and numbering the lines from 1
 * per user.
 */
using System;
using System.Linq;
using StoredProcedureVS.Models;
using Xunit;

namespace StoredProcedureVS.Tests
{
    public class UsersLoginBasketTests : FreshDatabase
    {
        [Fact]
        public void Users_InsertUpdateSelectActivateChangeTypeAndDelete()
        {
            using (var db = new DB116wEntities())
            {
                db.tbl_Type.Add(new tbl_Type { titleTy = "Member" });
                db.tbl_Type.Add(new tbl_Type { titleTy = "Admin" });
                db.SaveChanges();
                // The last argument, 0, matches no tbl_Type row; the update below changes it to 2,
                // which is Admin.
                Assert.Equal(1, db.Users_Action(null, "ali", "pw1", "ali@example.com", "Ali", "Rezaei", "al", "m", "0912", "Tehran", 0));
                // A null last argument leaves sara with no joined type title, as asserted below.
                Assert.Equal(1, db.Users_Action(null, "sara", "pw2", "sara@example.com", "Sara", "Karimi", "sa", "f", "0935", "Shiraz", null));
                Assert.Equal(1, db.Users_Action(1, "ali", "pw3", "ali@example.org", "Ali", "Ahmadi", "ali", "m", "0913", "Tabriz", 2));

                var all = db.Users_Select(null).ToList();
                Assert.Equal(new[] { "ali", "sara" }, all.Select(u => u.username).ToArray());
                Assert.Null(all[1].titleTy);
                var ali = Assert.Single(db.Users_Select("ali"));
                Assert.Equal(new[] { "pw3", "ali@example.org", "Ahmadi", "ali", "m", "0913", "Tabriz", "Admin" },
                    new[] { ali.passwords, ali.email, ali.lName, ali.Aliasname, ali.gender, ali.phone, ali.address, ali.titleTy });
                // dateUs is a nullable DateTime, so only its date part is compared.
                Assert.Equal(DateTime.Now.Date, ali.dateUs.Value.Date);

                // As asserted next, Users_Active on id 2 leaves sara with type Member, which is
                // type 1.
                Assert.Equal(1, db.Users_Active(2));
                Assert.Equal("Member", Assert.Single(db.Users_Select("sara")).titleTy);
                // Users_Type takes a username, and its value 1 shows up as ali's active field.
                Assert.Equal(1, db.Users_Type("ali", 1));
                Assert.Equal(1, Assert.Single(db.Users_Select("ali")).active);
                Assert.Equal(1, db.Users_Delete(1));
                Assert.Equal(new[] { "sara" }, db.Users_Select(null).Select(u => u.username).ToArray());
            }
        }

        [Fact]
        public void Login_GivesTheActiveOfAnExactMatchOnly()
        {
            using (var db = new DB116wEntities())
            {
                // ValidateUsers yields the value passed here as the last Users_Action argument.
                db.Users_Action(null, "ali", "secret", null, null, null, null, null, null, null, 2);
                db.Users_Action(null, "sara", "hidden", null, null, null, null, null, null, null, null);

                Assert.Equal(new int?[] { 2 }, db.ValidateUsers("ali", "secret").ToArray());
                // A password differing only in case gives no row, so the comparison is
                // case-sensitive; another user's password fails too.
                Assert.Empty(db.ValidateUsers("ali", "Secret"));
                Assert.Empty(db.ValidateUsers("ali", "hidden"));
                // A null value still comes back as one row, so a caller must test for any row, not
                // for the value.
                Assert.Equal(new int?[] { null }, db.ValidateUsers("sara", "hidden").ToArray());
            }
        }

        [Fact]
        public void Basket_SumsLinesUpdatesAndDeletesOnlyTheUsersRows()
        {
            using (var db = new DB116wEntities())
            {
                db.Product_Action(null, "Pen", null, null, 10m, 100, 0, null, 1);
                db.Product_Action(null, "Book", null, null, 40m, 100, 0, null, 1);
                // Each call returns one row holding the basket row id: 1, 2, 3 and 4 in order
                // across both users.
                Assert.Equal(1, db.Sabad_Action(null, 1, "ali", 2, 10m).Single());
                Assert.Equal(2, db.Sabad_Action(null, 1, "ali", 3, 10m).Single());
                Assert.Equal(3, db.Sabad_Action(null, 2, "ali", 1, 40m).Single());
                Assert.Equal(4, db.Sabad_Action(null, 1, "sara", 5, 10m).Single());

                // Joins each listed line into one string so a whole basket compares in one assert.
                Func<string, string[]> lines = user => db.Sabad_select(user)
                    .Select(l => string.Join("|", l.idrow, l.username, l.SumcountSa, l.IDpr, l.titlePr, l.priceSa, l.DateSa)).ToArray();
                // ali's two Pen rows, counts 2 and 3, show as one line with count 5.
                Assert.Equal(new[] { "1|ali|5|1|Pen|10|" + Today, "2|ali|1|2|Book|40|" + Today }, lines("ali"));

                // Passing row id 3 updates that row to count 4 and price 35 and returns the same
                // id.
                Assert.Equal(3, db.Sabad_Action(3, 2, "ali", 4, 35m).Single());
                Assert.Equal(new[] { "1|ali|5|1|Pen|10|" + Today, "2|ali|4|2|Book|35|" + Today }, lines("ali"));

                // Row 4 belongs to sara, so deleting it for ali changes nothing and returns 0;
                // deleting row 1 removes its count of 2, leaving Pen at 5 − 2 = 3.
                Assert.Equal(0, db.Sabad_Delete("ali", 4));
                Assert.Equal(1, db.Sabad_Delete("ali", 1));
                Assert.Equal(new[] { "1|ali|3|1|Pen|10|" + Today, "2|ali|4|2|Book|35|" + Today }, lines("ali"));
                // Deletes ali's Pen rows dated today by product id; sara's Pen row with the same
                // product and date stays.
                Assert.Equal(1, db.Sabad_Delete1("ali", 1, Today));
                Assert.Equal(new[] { "1|ali|4|2|Book|35|" + Today }, lines("ali"));
                Assert.Equal(new[] { "1|sara|5|1|Pen|10|" + Today }, lines("sara"));
            }
        }
    }
}
