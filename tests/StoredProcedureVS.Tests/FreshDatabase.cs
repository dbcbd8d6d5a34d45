using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StoredProcedureVS.Tests
{
    /// <summary>
    /// Each test starts from a new DB116w.db made from src/DB116w.sql, the file that the
    /// DB116wEntities connection string opens.
    /// </summary>
    public abstract class FreshDatabase
    {
        /// <summary>
        /// The day that the procedures store as now, in the YYYY-MM-DD form of their text dates.
        /// </summary>
        protected static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        protected FreshDatabase()
        {
            File.Delete("DB116w.db");
            using (var connection = new SQLiteConnection("data source=DB116w.db"))
            using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DB116w.sql")), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
