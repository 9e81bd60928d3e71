/*
 * Runs single-value SQLite queries. Each public method hands a connection string, SQL text and at
 * most one parameter value to Execute, then casts the scalar it returns. GetSecUserEmail takes its
 * connection string from the SecConnectionString environment variable rather than from the caller.
 */
namespace veldevan.BusinessFacade.VisualMeeting
{
    using System;
    using Microsoft.Data.Sqlite;

    public class VisualMeetingFacade
    {
        public string CheckIfExistLicense(string ConnectionString)
        {
            // Yields null while the License table has no rows.
            return (string)Execute(ConnectionString, "SELECT License FROM License", null);
        }

        public bool InsertLicense(string ConnectionString, string License)
        {
            // changes() counts the rows inserted by the preceding INSERT, so a result of 1 means
            // true.
            return (long)Execute(ConnectionString, "INSERT INTO License VALUES (@Value); SELECT changes()", License) == 1;
        }

        public string GetSecUserEmail(string LoginID)
        {
            return (string)Execute(Environment.GetEnvironmentVariable("SecConnectionString"), "SELECT Email FROM SecUser WHERE LoginID = @Value", LoginID);
        }

        private object Execute(string ConnectionString, string Sql, string Value)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                SqliteCommand command = new SqliteCommand(Sql, connection);
                // The parameter is always added, even for SQL that does not use it.
                command.Parameters.AddWithValue("@Value", Value);
                // Only the SELECT produces rows, so its first column is returned.
                return command.ExecuteScalar();
            }
        }
    }
}
