// Stand-in for the host's .NET roots library (DotNetRoots): reads the host's databases, each a
// SQLite file in one folder, the environment variable HOST_DATABASES (default data/bin).
using System;
using System.Data.Odbc;
using System.IO;

namespace DotNetRoots
{
    /// <summary>The host's data sources.</summary>
    public enum eDataSources { kBOMTemplates, kModelExtract, kErrorMessages, kConfigurator, kAssemblyMarks, kSystem, kLogDescription }

    public static class DataSources
    {
        // The project database that the host registered (DSCROOTSCOMLib.Project.registProject).
        internal static string ProjectDatabase;

        /// <summary>
        /// The ODBC connection string of a data source: its file &lt;Folder&gt;/&lt;name without k&gt;.db, the
        /// registered project's file for kModelExtract; "" when that file does not exist.
        /// </summary>
        public static string getDBConnectionString(eDataSources source)
        {
            string file = source == eDataSources.kModelExtract && ProjectDatabase != null
                ? ProjectDatabase : Path.Combine(Folder, source.ToString().Substring(1) + ".db");
            return File.Exists(file) ? "Driver=SQLite3;Database=" + file : "";
        }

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

    public static class ProfileTypeClass
    {
        /// <summary>The stand-in has no profile catalogue of its own: every section's class is unknown ("").</summary>
        public static string getClass(string sectionName)
        {
            return "";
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
