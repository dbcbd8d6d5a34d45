/*
 * Seeds two products and a user, checks that user's login, adds one basket line per product and
 * prints the basket; login returning no row ends the program before any basket change.
 */
using System;
using System.Linq;
using StoredProcedureVS.Models;

// Fills a basket on the DB116w.db that the README creates, then prints its lines.
using (var db = new DB116wEntities())
{
    db.Product_Action(null, "Pen", "A blue pen", null, 12.5m, 100, 0, null, 1);
    db.Product_Action(null, "Notebook", "100 pages", null, 30m, 50, 0, null, 1);
    db.Users_Action(null, "ali", "secret", "ali@example.com", "Ali", "Rezaei", null, null, null, null, 1);

    if (!db.ValidateUsers("ali", "secret").Any())
    {
        Console.WriteLine("Login failed");
        return;
    }

    // Single throws unless the basket call yields exactly one row.
    db.Sabad_Action(null, 1, "ali", 2, 12.5m).Single();
    db.Sabad_Action(null, 2, "ali", 1, 30m).Single();
    foreach (var line in db.Sabad_select("ali"))
    {
        Console.WriteLine($"{line.idrow}. {line.titlePr} x {line.SumcountSa} at {line.priceSa} on {line.DateSa}");
    }
}
