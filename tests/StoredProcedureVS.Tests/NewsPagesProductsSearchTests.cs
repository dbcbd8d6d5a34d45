/*
 * Checks the news, page and product procedures and the search against a freshly built database.
 * Each test adds rows through an action procedure, where a null first argument inserts and a
 * number updates that row. It then reads the rows back through a select procedure, where null
 * lists every row in id order and an id gives one row.
 */
using System;
using System.Linq;
using StoredProcedureVS.Models;
using Xunit;

namespace StoredProcedureVS.Tests
{
    public class NewsPagesProductsSearchTests : FreshDatabase
    {
        [Fact]
        public void News_InsertUpdateAndSelectWithCategoryTitle()
        {
            using (var db = new DB116wEntities())
            {
                // The category is saved first so the first news row can point to category 1; the
                // second news row passes null instead, so its joined titleTy comes back null.
                db.tbl_TypeNews.Add(new tbl_TypeNews { titleTy = "Sport" });
                db.SaveChanges();
                Assert.Equal(1, db.News_Action(null, "ali", "Match", "Short", "Full", "desc", "key", "a.jpg", 1, 1));
                Assert.Equal(1, db.News_Action(null, "sara", "Rain", "Cloudy", "All day", null, null, null, null, 0));
                // Updating row 1 replaces its fields rather than adding a third row, so the list
                // below holds Final and Rain only.
                Assert.Equal(1, db.News_Action(1, "ali", "Final", "Shorter", "Fuller", "d", "k", "b.jpg", 1, 0));

                var all = db.News_select(null).ToList();
                Assert.Equal(new[] { "Final", "Rain" }, all.Select(n => n.titleNw).ToArray());
                Assert.Null(all[1].titleTy);
                var one = Assert.Single(db.News_select(1));
                // The date comes back as the text YYYY-MM-DD of the current day, which is why it
                // is compared with Today.
                Assert.Equal(new[] { "ali", "Shorter", "Fuller", "d", "k", "b.jpg", Today, "Sport" },
                    new[] { one.username, one.detailNw, one.fullNw, one.tagDesc, one.tagKey, one.imageNw, one.dateNw, one.titleTy });
                Assert.Equal(0, one.hits);
                // publish follows the update's last argument, 0, not the insert's 1.
                Assert.Equal(0, one.publish);
            }
        }

        [Fact]
        public void Pages_InsertUpdateAndSelect()
        {
            using (var db = new DB116wEntities())
            {
                Assert.Equal(1, db.Page_Action(null, "About", "Who we are"));
                Assert.Equal(1, db.Page_Action(null, "Contact", "Write to us"));
                // Row 2 is updated in place, so the list keeps two pages with the new title
                // second.
                Assert.Equal(1, db.Page_Action(2, "Contact us", "Call us"));

                Assert.Equal(new[] { "About", "Contact us" }, db.page_select(null).Select(p => p.titlePg).ToArray());
                var page = Assert.Single(db.page_select(2));
                Assert.Equal("Call us", page.contentPg);
            }
        }

        [Fact]
        public void Products_InsertUpdateAndTheFourSelects()
        {
            using (var db = new DB116wEntities())
            {
                Assert.Equal(1, db.Product_Action(null, "Pen", "Blue", "A blue pen", 12.5m, 10, 0, "pen.jpg", 1));
                Assert.Equal(1, db.Product_Action(null, "Book", "Thick", "A thick book", 40m, 3, 0, null, 1));
                // The update sets hits, the seventh argument, to 5 and publish to 0;
                // Product_select still lists the product afterwards.
                Assert.Equal(1, db.Product_Action(1, "Red pen", "Red", "A red pen", 13.75m, 8, 5, "red.jpg", 0));

                var selected = db.Product_select(null).ToList();
                Assert.Equal(new[] { "Red pen", "Book" }, selected.Select(p => p.titlePr).ToArray());
                var pen = Assert.Single(db.Product_select(1));
                Assert.Equal(new object[] { "Red", "A red pen", 13.75m, 8, Today, 5, "red.jpg", 0 },
                    new object[] { pen.detailPr, pen.fullPr, pen.pricePr, pen.countPr, pen.datePr, pen.hitsPr, pen.imgPr, pen.publish });

                // These two selects give datePr as a nullable DateTime, unlike the text date of
                // Product_select, so only its Date part is compared with today.
                var all = db.SelectAllProduct().ToList();
                Assert.Equal(new[] { 1, 2 }, all.Select(p => p.IDpr).ToArray());
                Assert.Equal(40m, all[1].pricePr);
                Assert.Equal(DateTime.Now.Date, all[1].datePr.Value.Date);
                var book = Assert.Single(db.selectoneProduct(2));
                Assert.Equal(new object[] { "Book", "Thick", 3, DateTime.Now.Date }, new object[] { book.titlePr, book.detailPr, book.countPr, book.datePr.Value.Date });
            }
        }

        [Fact]
        public void Search_FindsNewsAndProductsByTitleOrDetail()
        {
            using (var db = new DB116wEntities())
            {
                db.News_Action(null, "ali", "Green city", "Trees planted", null, null, null, null, null, 1);
                db.News_Action(null, "ali", "Rain", "Cloudy", null, null, null, null, null, 1);
                db.Product_Action(null, "Pen", "A green pen", null, 1m, 1, 0, null, 1);

                // "green" finds the news by its title "Green city" and the product by its detail
                // "A green pen", so the match ignores case; the news hit comes first and each link
                // joins a type path with the row id.
                var hits = db.Search("green").ToList();
                Assert.Equal(new[] { "tbl_news|news|News/Details/1|1|Green city|Trees planted", "tbl_Product|product|Product/Details/1|1|Pen|A green pen" },
                    hits.Select(h => string.Join("|", h.tblName, h.typeSr, h.linkSr, h.IDsr, h.titleSr, h.detailsr)).ToArray());
                // A word found nowhere gives an empty result, not an error.
                Assert.Empty(db.Search("snow"));
            }
        }
    }
}
