using System;
using System.IO;
using Telverel.Print.DBUtility;
using Xunit;

namespace Telverel.Tests
{
    /// <summary>
    /// Gives each test a fresh database file made from the shipped schema. DbHelperOleDb's
    /// connection string is shared, so the database tests run one at a time.
    /// </summary>
    [Collection("database")]
    public abstract class Database : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "telverel-" + Guid.NewGuid().ToString("N") + ".db");

        protected Database()
        {
            DbHelperOleDb.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            foreach (string statement in File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Telverel.Print.sql")).Split(';'))
            {
                if (statement.Contains("CREATE")) DbHelperOleDb.ExecuteSql(statement);
            }
        }

        public void Dispose()
        {
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(file);
        }
    }
}
