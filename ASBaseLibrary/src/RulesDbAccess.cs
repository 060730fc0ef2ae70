/*
 * Keeps one shared ODBC connection to a rules database and uses it to read a table's column
 * layout. The Connection getter builds the connection on first use. It takes a folder from a
 * registry value, reads a connection string from an XML configuration file under that folder, and
 * falls back to fixed defaults where these are missing. It then opens the connection whenever it
 * is closed or broken. GetColumns goes through that getter, so it always works on the same shared
 * connection.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using ASBaseLibrary.My;

namespace ASBaseLibrary
{
    public class RulesDbAccess
    {
        /// <summary>
        /// Null until the first Connection access, and set back to null when setup fails before any
        /// connection string is assigned.
        /// </summary>
        public static System.Data.Odbc.OdbcConnection ThisConnection;

        public static OdbcConnection Connection
        {
            get
            {
                try
                {
                    if (RulesDbAccess.ThisConnection == null)
                    {
                        RulesDbAccess.ThisConnection = new OdbcConnection();
                        // Convert.ToString turns a missing value (null) into an empty string, so
                        // the fallback below covers both a missing and an empty value.
                        string dataPath = Convert.ToString(MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Welvidex\\AdvanceSteel\\2009\\Environment", "DataPath", null));
                        if (dataPath == "")
                            dataPath = "C:\\Documents and Settings\\All Users\\Application Data\\Graitec\\AdvanceSteel\\2009\\";
                        // A separator is added only when the path lacks one, so "D:\Data" and
                        // "D:\Data\" both give "D:\Data\Configuration\DatabaseConfiguration.xml".
                        string filename = !(dataPath.EndsWith("\\")) ? dataPath + "\\Configuration\\DatabaseConfiguration.xml" : dataPath + "Configuration\\DatabaseConfiguration.xml";
                        DataSet dataSet = new DataSet();
                        // This throws if the file is absent; ThisConnection is then dropped
                        // below so that the next access sets it up again.
                        using (FileStream fileStream = new FileStream(filename, FileMode.Open))
                            dataSet.ReadXml(fileStream);
                        // Only the first table of the XML is searched, and the first row matching
                        // both Platform and Name wins.
                        foreach (DataRow row in dataSet.Tables[0].Rows)
                        {
                            if (row["Platform"].ToString() == "x64" && row["Name"].ToString() == "AstorRules")
                            {
                                RulesDbAccess.ThisConnection.ConnectionString = row["Value"].ToString();
                                break;
                            }
                        }
                        // When no row matched, a fixed default string is used, so the string is
                        // never empty past this point.
                        if (string.IsNullOrEmpty(RulesDbAccess.ThisConnection.ConnectionString))
                            RulesDbAccess.ThisConnection.ConnectionString = "DRIVER={Advance ODBC Driver};UID=;PWD=;DBQ=C:\\Documents and Settings\\All Users\\Application Data\\Graitec\\AdvanceSteel\\2009\\Steel\\Data\\AstorRules.mdb";
                    }
                    // Other states, such as an already open connection, are returned unchanged.
                    if (RulesDbAccess.ThisConnection.State == ConnectionState.Broken || RulesDbAccess.ThisConnection.State == ConnectionState.Closed)
                        RulesDbAccess.ThisConnection.Open();
                    return RulesDbAccess.ThisConnection;
                }
                catch (Exception ex)
                {
                    // A setup that failed before a connection string was set is done again on the
                    // next access.
                    if (string.IsNullOrEmpty(RulesDbAccess.ThisConnection.ConnectionString))
                        RulesDbAccess.ThisConnection = null;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns the columns of the filled result, or null when the query yields no table.
        /// </summary>
        internal static DataColumnCollection GetColumns(string TableName)
        {
            DataColumnCollection dataColumnCollection = null;
            try
            {
                OdbcConnection connection = RulesDbAccess.Connection;
                // Passing the connection lets the builder use the driver's quote characters, so
                // names with spaces or reserved words still form a valid query.
                string selectCommandText = "SELECT * FROM " + new OdbcCommandBuilder().QuoteIdentifier(TableName, connection);
                OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(selectCommandText, connection);
                DataSet dataSet = new DataSet();
                odbcDataAdapter.Fill(dataSet);
                if (dataSet.Tables.Count > 0)
                    dataColumnCollection = dataSet.Tables[0].Columns;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataColumnCollection;
        }
    }
}
