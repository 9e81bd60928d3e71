/*
 * Tests the proxy against a temporary SQLite file. Before each test, the schema script runs and a
 * SecUser row for "ann" is inserted. One test covers inserting a license and then looking it up,
 * the other looks up email addresses.
 */
namespace veldevan.BusinessFacade.VisualMeeting.Tests
{
    using System;
    using System.IO;
    using Microsoft.Data.Sqlite;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [TestClass]
    public class VisualMeetingFacadeProxyTests
    {
        /// <summary>
        /// MSTest builds a new instance for each test, so each test gets its own new temporary
        /// file.
        /// </summary>
        private string ConnectionString = "Data Source=" + Path.GetTempFileName();

        private VisualMeetingFacadeProxy proxy = new VisualMeetingFacadeProxy();

        [TestInitialize]
        public void CreateDatabase()
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                // The path is taken relative to the test run's working directory, four levels up
                // into src. The schema and the insert run together in one command.
                SqliteCommand command = new SqliteCommand(File.ReadAllText("../../../../src/schema.sql") + "INSERT INTO SecUser VALUES (@LoginID, @Email);", connection);
                command.Parameters.AddWithValue("@LoginID", "ann");
                command.Parameters.AddWithValue("@Email", "ann@example.com");
                command.ExecuteNonQuery();
            }
        }

        [TestMethod]
        public void InsertedLicenseIsFound()
        {
            // Before any insert, the License table is empty, so the lookup returns null.
            Assert.IsNull(proxy.CheckIfExistLicense(ConnectionString));
            Assert.IsTrue(proxy.InsertLicense(ConnectionString, "KEY-1"));
            Assert.AreEqual("KEY-1", proxy.CheckIfExistLicense(ConnectionString));
        }

        [TestMethod]
        public void KnownLoginGivesEmail()
        {
            // GetSecUserEmail takes its connection string from this process-wide variable rather
            // than from an argument.
            Environment.SetEnvironmentVariable("SecConnectionString", ConnectionString);
            Assert.AreEqual("ann@example.com", proxy.GetSecUserEmail("ann"));
            // A login with no SecUser row yields null.
            Assert.IsNull(proxy.GetSecUserEmail("bob"));
        }
    }
}
