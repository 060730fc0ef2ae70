// Stand-in for the host's .NET roots library (DotNetRoots): reads the host's databases, each a
// SQLite file in one folder, the environment variable HOST_DATABASES (default data/bin).
using System;
using System.Data.Odbc;
using System.IO;

namespace DotNetRoots
{
    public static class DataSources
    {
        public static string Folder
        {
            get { return Environment.GetEnvironmentVariable("HOST_DATABASES") ?? "data/bin"; }
        }

        public static OdbcConnection Open(string database)
        {
            var connection = new OdbcConnection("Driver=SQLite3;Database=" + Path.Combine(Folder, database + ".db"));
            connection.Open();
            return connection;
        }
    }

    public static class DbUtils
    {
        /// <summary>The text of a prompt of the host's prompt database, or "" when it has none.</summary>
        public static string getUPSPrompt(long number)
        {
            using (OdbcConnection connection = DataSources.Open("Prompts"))
            using (var command = new OdbcCommand("SELECT Text FROM Prompts WHERE Number = ?", connection))
            {
                command.Parameters.AddWithValue("Number", number);
                return Convert.ToString(command.ExecuteScalar());
            }
        }
    }

    namespace DSCAutomation
    {
        /// <summary>The host's database session: where new user keys of the rules tables start.</summary>
        public static class dbReaderUtility
        {
            public static int ODBCNewValueStart = 100000;
            public static bool isDeveloper = false;
            public static int RangeStart = 0;
            public static int RangeEnd = 0;

            /// <summary>The stand-in holds no open database, so there is nothing to reopen.</summary>
            public static void reopenDatabase()
            {
            }
        }
    }
}
