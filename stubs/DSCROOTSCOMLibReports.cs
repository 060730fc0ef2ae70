// Stand-in for the host's roots library (DSCROOTSCOMLib), the part 007 uses: the report
// templates, report types, sub-templates, model extracts and reports of the three template
// databases (Advance, user, project; reached through DotNetRoots.DataSources), the host's
// database start-up and install language, XSL transforms, and the update-request objects a
// report hands back.
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Xml.Xsl;
using DotNetRoots;

namespace DSCROOTSCOMLib
{
    public interface RootsDBConnector { void initAdvanceDBConnections(); }

    public class RootsDBConnectorClass : RootsDBConnector
    {
        /// <summary>The stand-in opens its databases per call: nothing to prepare.</summary>
        public void initAdvanceDBConnections() { }
    }

    public interface AdvanceInfo { int InstallationLangId { get; } }

    public class AdvanceInfoClass : AdvanceInfo
    {
        /// <summary>The language of the installation: English (United States).</summary>
        public int InstallationLangId { get { return 1033; } }
    }

    public class Template
    {
        public int Key = -1, Category = -1, Data = -1, ReportHeader = -1, PageHeader = -1, PageFooter = -1, ReportFooter = -1;
        public string Xml = "", sRunName = "";

        public void Save(Project project, ref int res) { res = ReportTables.SaveTemplate(ReportTables.Project, this); }
        public void SaveToAdvance(UserProjectAccess access, out int res) { res = ReportTables.SaveTemplate(ReportTables.Advance, this); }
        public void SaveToUser(UserProjectAccess access, out int res) { res = ReportTables.SaveTemplate(ReportTables.User, this); }
    }

    public class ReportType
    {
        public int Key = -1, Category = -1;
        public string sRunName = "";

        public void Save(Project project, ref int res) { res = ReportTables.SaveReportType(ReportTables.Project, this); }
        public void SaveToAdvance(UserProjectAccess access, ref int res) { res = ReportTables.SaveReportType(ReportTables.Advance, this); }
        public void SaveToUser(UserProjectAccess access, ref int res) { res = ReportTables.SaveReportType(ReportTables.User, this); }
    }

    public class SubTemplate
    {
        public string Xml = "";
    }

    public interface IModelExtract
    {
        int Key { get; set; }
        string sFilenameOrURL { get; set; }
    }

    public class ModelExtract : IModelExtract
    {
        public int Key { get; set; } = -1;
        public string sFilenameOrURL { get; set; } = "";
    }

    public class Report
    {
        public int Key = -1, ModelExtract, Template, Status;
        public string sFilenameOrURL = "", sRunName = "";
        public DateTime Date;

        /// <summary>Records the report in the project's Reports table under a new key.</summary>
        public void Save(Project project, ref int res)
        {
            using (OdbcConnection connection = ReportTables.Open(ReportTables.Project))
            {
                Key = ReportTables.NextKey(connection, "Reports");
                ReportTables.Execute(connection, "INSERT INTO Reports ([Key], RunName, ReportTemplate, ModelExtract, FileName, Status, [Date]) VALUES (?, ?, ?, ?, ?, ?, ?)",
                    Key, sRunName, Template, ModelExtract, sFilenameOrURL, Status, Date.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            res = 1;
        }
    }

    /// <summary>The templates of one location, looked up by key or name; keys and names come back by reference.</summary>
    public class LocationAccess
    {
        private readonly Func<string> m_Connection;

        internal LocationAccess(Func<string> connection) { m_Connection = connection; }

        public void getTemplateByKey(ref int key, Template template) { template.Key = key; ReportTables.ReadTemplate(m_Connection(), "[Key]", key, template); }
        public void getTemplateByName(ref string name, Template template) { ReportTables.ReadTemplate(m_Connection(), "RunName", name, template); }
        public void getReportTypeByKey(ref int key, ReportType type) { ReportTables.ReadReportType(m_Connection(), "[Key]", key, type); }
        public void getReportTypeByName(ref string name, ReportType type) { ReportTables.ReadReportType(m_Connection(), "RunName", name, type); }
        public void getSubTemplateByKey(ref int key, SubTemplate subTemplate) { subTemplate.Xml = ReportTables.ReadXml(m_Connection(), key); }
    }

    public class AdvanceProjectAccess : LocationAccess
    {
        public AdvanceProjectAccess() : base(() => ReportTables.Advance) { }
    }

    public class UserProjectAccess : LocationAccess
    {
        public UserProjectAccess() : base(() => ReportTables.User) { }
    }

    /// <summary>The model's project database; the same lookups, by value.</summary>
    public class Project
    {
        private readonly LocationAccess m_Access = new LocationAccess(() => ReportTables.Project);

        /// <summary>Makes the project database at this path the one kModelExtract reaches.</summary>
        public void registProject(string path) { DataSources.ProjectDatabase = path.Replace('\\', '/'); }
        public void reopenDatabase() { }

        public void getTemplateByKey(int key, Template template) { m_Access.getTemplateByKey(ref key, template); }
        public void getTemplateByName(string name, Template template) { m_Access.getTemplateByName(ref name, template); }
        public void getReportTypeByKey(int key, ReportType type) { m_Access.getReportTypeByKey(ref key, type); }
        public void getReportTypeByName(string name, ReportType type) { m_Access.getReportTypeByName(ref name, type); }
        public void getSubTemplateByKey(int key, SubTemplate subTemplate) { m_Access.getSubTemplateByKey(ref key, subTemplate); }

        public void getModelExtractByKey(int key, ModelExtract extract)
        {
            using (OdbcConnection connection = ReportTables.Open(ReportTables.Project))
            using (OdbcCommand command = ReportTables.Command(connection, "SELECT FileName FROM ModelExtracts WHERE [Key] = ?", key))
            {
                object file = command.ExecuteScalar();
                if (file == null)
                    return;
                extract.Key = key;
                extract.sFilenameOrURL = Convert.ToString(file);
            }
        }
    }

    internal static class ReportTables
    {
        internal static string Advance { get { return DataSources.getDBConnectionString(eDataSources.kBOMTemplates); } }
        internal static string User { get { return DataSources.getDBConnectionString(eDataSources.kAssemblyMarks); } }
        internal static string Project { get { return DataSources.getDBConnectionString(eDataSources.kModelExtract); } }

        internal static OdbcConnection Open(string connectionString)
        {
            OdbcConnection connection = new OdbcConnection(connectionString);
            connection.Open();
            return connection;
        }

        internal static OdbcCommand Command(OdbcConnection connection, string sql, params object[] values)
        {
            OdbcCommand command = new OdbcCommand(sql, connection);
            foreach (object value in values)
                command.Parameters.AddWithValue("p" + command.Parameters.Count, value ?? DBNull.Value);
            return command;
        }

        internal static void Execute(OdbcConnection connection, string sql, params object[] values)
        {
            using (OdbcCommand command = Command(connection, sql, values))
                command.ExecuteNonQuery();
        }

        internal static int NextKey(OdbcConnection connection, string table)
        {
            using (OdbcCommand command = Command(connection, "SELECT COALESCE(MAX([Key]), 0) + 1 FROM " + table))
                return Convert.ToInt32(command.ExecuteScalar());
        }

        private static int Int(OdbcDataReader reader, int i) { return reader.IsDBNull(i) ? -1 : Convert.ToInt32(reader.GetValue(i)); }
        private static string Text(OdbcDataReader reader, int i) { return reader.IsDBNull(i) ? "" : reader.GetString(i); }

        /// <summary>A template by key or name; one that is not there reads as Category -1 and Xml "".</summary>
        internal static void ReadTemplate(string connectionString, string column, object value, Template template)
        {
            template.Category = -1;
            template.Xml = "";
            using (OdbcConnection connection = Open(connectionString))
            using (OdbcCommand command = Command(connection, "SELECT t.[Key], t.RunName, t.[Type], t.ReportHeader, t.PageHeader, t.ReportFooter, t.PageFooter, t.Data, x.Xml " +
                "FROM ReportTemplates t LEFT JOIN XmlData x ON x.[Key] = t.Xml WHERE t." + column + " = ?", value))
            using (OdbcDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return;
                template.Key = Int(reader, 0);
                template.sRunName = Text(reader, 1);
                template.Category = Int(reader, 2);
                template.ReportHeader = Int(reader, 3);
                template.PageHeader = Int(reader, 4);
                template.ReportFooter = Int(reader, 5);
                template.PageFooter = Int(reader, 6);
                template.Data = Int(reader, 7);
                template.Xml = Text(reader, 8);
            }
        }

        /// <summary>Writes a template and its layout; Key -1 stores it under a new key, written back.</summary>
        internal static int SaveTemplate(string connectionString, Template template)
        {
            using (OdbcConnection connection = Open(connectionString))
            {
                object xmlKey = null;
                if (template.Key != -1)
                {
                    using (OdbcCommand command = Command(connection, "SELECT Xml FROM ReportTemplates WHERE [Key] = ?", template.Key))
                        xmlKey = command.ExecuteScalar();
                }
                bool exists = xmlKey != null;
                if (xmlKey == null || xmlKey is DBNull)
                {
                    xmlKey = NextKey(connection, "XmlData");
                    Execute(connection, "INSERT INTO XmlData ([Key], Xml) VALUES (?, ?)", xmlKey, template.Xml);
                }
                else
                    Execute(connection, "UPDATE XmlData SET Xml = ? WHERE [Key] = ?", template.Xml, xmlKey);
                object[] values = { template.sRunName, template.Category, template.ReportHeader, template.PageHeader, template.ReportFooter, template.PageFooter, template.Data, xmlKey, 0 };
                if (template.Key == -1)
                    template.Key = NextKey(connection, "ReportTemplates");
                values[8] = template.Key;
                Execute(connection, exists
                    ? "UPDATE ReportTemplates SET RunName = ?, [Type] = ?, ReportHeader = ?, PageHeader = ?, ReportFooter = ?, PageFooter = ?, Data = ?, Xml = ? WHERE [Key] = ?"
                    : "INSERT INTO ReportTemplates (RunName, [Type], ReportHeader, PageHeader, ReportFooter, PageFooter, Data, Xml, [Key]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", values);
            }
            return 1;
        }

        /// <summary>A report type by key or name; one that is not there reads as Key -1.</summary>
        internal static void ReadReportType(string connectionString, string column, object value, ReportType type)
        {
            type.Key = -1;
            using (OdbcConnection connection = Open(connectionString))
            using (OdbcCommand command = Command(connection, "SELECT [Key], RunName, Category FROM ReportTypes WHERE " + column + " = ?", value))
            using (OdbcDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return;
                type.Key = Int(reader, 0);
                type.sRunName = Text(reader, 1);
                type.Category = Int(reader, 2);
            }
        }

        internal static int SaveReportType(string connectionString, ReportType type)
        {
            using (OdbcConnection connection = Open(connectionString))
            {
                if (type.Key == -1)
                {
                    type.Key = NextKey(connection, "ReportTypes");
                    Execute(connection, "INSERT INTO ReportTypes ([Key], RunName, Category) VALUES (?, ?, ?)", type.Key, type.sRunName, type.Category);
                }
                else
                    Execute(connection, "UPDATE ReportTypes SET RunName = ?, Category = ? WHERE [Key] = ?", type.sRunName, type.Category, type.Key);
            }
            return 1;
        }

        /// <summary>A legacy sub-template's layout by key; a missing one throws.</summary>
        internal static string ReadXml(string connectionString, int key)
        {
            using (OdbcConnection connection = Open(connectionString))
            using (OdbcCommand command = Command(connection, "SELECT Xml FROM XmlData WHERE [Key] = ?", key))
            {
                object xml = command.ExecuteScalar();
                if (xml == null)
                    throw new ArgumentException("No sub-template " + key);
                return Convert.ToString(xml);
            }
        }
    }

    /// <summary>Applies an XSL file, looked up in searchPath, to an XML file.</summary>
    public class XsltUtils
    {
        public string searchPath = "";

        public void transform(string xmlPath, string xslName, string resultPath)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(Path.Combine(searchPath, xslName));
            transform.Transform(xmlPath, resultPath);
        }
    }

    public interface UpdReqUsedObj
    {
        string ObjectId { get; set; }
        int HasGeometryTokens { get; set; }
        void addToken(string token);
    }

    /// <summary>An object a report used, with the tokens it read.</summary>
    public class UpdReqUsedObjClass : UpdReqUsedObj
    {
        public readonly List<string> Tokens = new List<string>();
        public string ObjectId { get; set; }
        public int HasGeometryTokens { get; set; }
        public void addToken(string token) { Tokens.Add(token); }
    }

    /// <summary>What a report hands back to the host: its template, the selection and the objects it used.</summary>
    public class UpdReqDerivedObject
    {
        public readonly List<string> SelectionObjs = new List<string>();
        public readonly List<UpdReqUsedObj> UsedObjs = new List<UpdReqUsedObj>();
        public int TemplateKey { get; set; }
        public int TemplateLocation { get; set; }
        public void AddSelectionObj(string id) { SelectionObjs.Add(id); }
        public void AddUsedObj(UpdReqUsedObj usedObject) { UsedObjs.Add(usedObject); }
    }

    public class UpdReqDerivedObjectClass : UpdReqDerivedObject { }
}
