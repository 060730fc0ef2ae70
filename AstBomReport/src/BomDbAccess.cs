/*
 * Reads and writes report-template data over ODBC for the BOM report code, and caches lookup
 * tables and configuration values in static fields. Each query opens its own connection to one of
 * several data sources. Those sources come from DataSources.getDBConnectionString, and report
 * locations map onto three of them. Init must run first: it registers the project database,
 * creates the advance and user access objects that most template methods call, and loads object
 * names and prompts. Lookups that mark templates as superseded, and the listing, deletion and
 * verification code, all rely on one convention: a row with ReportHeader = -1 whose Data column
 * holds the key of an older template row.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Data.Odbc;
using System.Windows;
using System.Windows.Forms;
using System.Collections.Generic;

#region New Astor related references

using DotNetRoots;
using DSCROOTSCOMLib;

#endregion

namespace AstBomReport
{

    /// <summary>
    /// Every member is static, so the caches and COM objects are shared by the whole process. Most
    /// caches are filled on first use and kept for the process lifetime; only ModelSelectionAppDic
    /// is cleared, when Init switches to a different project file.
    /// </summary>
    public static class BomDbAccess
    {
        #region Astor DLL references

        /// <summary>
        /// Created once by Init together with m_userProject; the kAdvance branches throughout the
        /// class call into it without a null check, so Init has to have run before them.
        /// </summary>
        public static DSCROOTSCOMLib.AdvanceProjectAccess m_advanceProject = null;
        public static DSCROOTSCOMLib.UserProjectAccess m_userProject = null;
        /// <summary>
        /// Replaced by Init whenever a different existing project file is passed, and set to null
        /// when the file is missing. Most kProject branches then skip the call and leave the
        /// caller's object unchanged.
        /// </summary>
        public static DSCROOTSCOMLib.Project m_project = null;

        #endregion

        #region Static Data

        /// <summary>
        /// Filled by Init from TemplateReportObjects in Key order. Rows with a null key or name are
        /// skipped, so an index here need not equal Key - 1. It stays null until Init runs.
        /// </summary>
        public static string[] SteelObjectNames = null;
        /// <summary>
        /// Maps prompt numbers to texts. ReadPrompts fills it once with GUI prompt rows numbered
        /// 27000 to 27199; getPrompt falls back to the caller's default for any number not loaded.
        /// </summary>
        private static Dictionary<int, string> PromptsDic = new Dictionary<int, string>();
        /// <summary>
        /// Maps SelectionApplication numbers to run names so getModelExtractList can show a name
        /// instead of a number. Init clears it on a project switch and fillModelSelectionAppDic
        /// refills it from the new project.
        /// </summary>
        private static Dictionary<int, string> ModelSelectionAppDic = new Dictionary<int, string>();

        #endregion

        #region Some db access (TokensCollection)

        /// <summary>
        /// Token row caches, one per eTokenType, filled by LoadTokensFromAstorProject. The detail
        /// collection can also carry rows appended from TemplateField_BomSpecific.
        /// </summary>
        public static DataRowCollection m_TokensCollection = null;
        public static DataRowCollection m_HeaderTokensCollection = null;
        public static DataRowCollection m_PictureTokensCollection = null;

        #endregion

        /// <summary>
        /// Path of the registered project database, or empty when none is registered. Init compares
        /// the requested path with it (ordinal, case-sensitive) to skip re-registering the same
        /// file.
        /// </summary>
        private static string m_strProjectDatabaseName = "";

        private static string m_strDefaultSumPlate = null;
        /// <summary>
        /// Built once and then served from m_strDefaultSumPlate, which is never empty after the
        /// first get. Example: if C300_TypeExtern is "AB%CD", the part before the first '%' is kept
        /// and the result is "AB%IThick". A value without '%', or an empty value, gives "%IThick".
        /// </summary>
        public static string DefaultSumPlate
        {
            get
            {
                if (string.IsNullOrEmpty(BomDbAccess.m_strDefaultSumPlate))
                {
                    m_strDefaultSumPlate = "%IThick";

                    string str = C300_TypeExtern;
                    // C300_TypeExtern can be the empty string when the config key is missing;
                    // IndexOf then returns -1 and the plain default stays.
                    if (str != null && str.IndexOf('%') > -1)
                    {
                        str = str.Substring(0, str.IndexOf('%'));
                        m_strDefaultSumPlate = str + "%IThick";
                    }
                }

                return m_strDefaultSumPlate;
            }
        }

        /// <summary>
        /// Null means not read yet. ReadDefaultStr returns "" for a missing key, and "" is cached
        /// too because only null triggers a read, so the query runs at most once.
        /// </summary>
        private static string m_DSCMode = null;
        public static bool DSCMode
        {
            get
            {
                if (m_DSCMode == null)
                {
                    m_DSCMode = BomDbAccess.ReadDefaultStr("ODBC_OwnerKey");
                }

                // Case-insensitive, so a stored "dsc" or "Dsc" also turns the mode on; an empty or
                // different value turns it off.
                return (0 == String.Compare(m_DSCMode, "DSC", StringComparison.InvariantCultureIgnoreCase));
            }
        }

        private static string m_strC40_MainpartMarkSeparator = null;
        /// <summary>
        /// Cached through an empty check, unlike DSCMode: a missing key yields "", which is queried
        /// again at every get until a value exists. C300_TypeExtern and C0_DSTVDrawingNo below
        /// behave the same way.
        /// </summary>
        public static string C40_MainpartMarkSeparator
        {
            get
            {
                if (string.IsNullOrEmpty(BomDbAccess.m_strC40_MainpartMarkSeparator))
                {
                    m_strC40_MainpartMarkSeparator = BomDbAccess.ReadDefaultStr("C40_MainpartMarkSeparator");
                }

                return m_strC40_MainpartMarkSeparator;
            }
        }

        private static string m_strC300_TypeExtern = null;
        public static string C300_TypeExtern
        {
            get
            {
                if (string.IsNullOrEmpty(BomDbAccess.m_strC300_TypeExtern))
                {
                    m_strC300_TypeExtern = BomDbAccess.ReadDefaultStr("C300_TypeExtern");
                }

                return m_strC300_TypeExtern;
            }
        }

        private static string m_strC0_DSTVDrawingNo = null;
        public static string C0_DSTVDrawingNo
        {
            get
            {
                if (string.IsNullOrEmpty(BomDbAccess.m_strC0_DSTVDrawingNo))
                {
                    m_strC0_DSTVDrawingNo = BomDbAccess.ReadDefaultStr("C0_DSTVDrawingNo");
                }

                return m_strC0_DSTVDrawingNo;
            }
        }

        /// <summary>
        /// -99999 marks the value as not read. ReadDefaultINT returns 0 for a missing key or any
        /// failure, and that 0 is cached like a real value.
        /// </summary>
        private static int m_nC0_BOMSuppressLastZeros = -99999;
        public static int C0_BOMSuppressLastZeros
        {
            get
            {
                if (-99999 == BomDbAccess.m_nC0_BOMSuppressLastZeros)
                {
                    m_nC0_BOMSuppressLastZeros = ReadDefaultINT("C0_BOMSuppressLastZeros");
                }

                return m_nC0_BOMSuppressLastZeros;
            }
        }

        #region DSTV CHARS

        private static DataRowCollection m_DstvObjects = null;
        /// <summary>
        /// Loaded once from TemplateDStVObjects. The query has no ORDER BY, so row order is
        /// whatever the data source returns.
        /// </summary>
        public static DataRowCollection DstvObjects
        {
            get
            {
                if (m_DstvObjects == null)
                {
                    using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
                    {
                        conn.Open();
                        string strQuery = "SELECT [Key],[RunName],[NameObject] FROM TemplateDStVObjects";
                        OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQuery, conn);
                        DataTable dataTable = new DataTable();
                        // Fill copies the rows into the DataTable, so the cached Rows stay usable
                        // after the using block closes the connection.
                        odbcDataAdapter.Fill(dataTable);
                        m_DstvObjects = dataTable.Rows;
                    }
                }

                return m_DstvObjects;
            }
        }

        private static DataRowCollection m_DstvPart = null;
        /// <summary>
        /// Loaded once with Key and RunName and no ORDER BY. getDstvPartName indexes these rows by
        /// position, so their order decides which name an enum value gets.
        /// </summary>
        public static DataRowCollection DstvPart
        {
            get
            {
                if (m_DstvPart == null)
                {
                    using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
                    {
                        conn.Open();
                        string strQuery = "SELECT [Key],[RunName] FROM [TemplateDStVPart]";
                        OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQuery, conn);
                        DataTable dataTable = new DataTable();
                        odbcDataAdapter.Fill(dataTable);
                        m_DstvPart = dataTable.Rows;
                    }
                }

                return m_DstvPart;
            }
        }

        /// <summary>
        /// The enum's integer value is used as a row position, not matched against the Key column.
        /// Example: value 2 with five rows returns the RunName of the third row. A value at or past
        /// the row count returns "". A DBNull RunName passes the null check and its ToString gives
        /// "".
        /// </summary>
        public static string getDstvPartName(eDstvPart _part)
        {
            int part = (int)_part;
            string partName = "";

            DataRowCollection rows = DstvPart;
            if (rows != null && rows.Count > part)
            {
                if (rows[part]["RunName"] != null)
                {
                    partName = rows[part]["RunName"].ToString();
                }
            }

            return partName;
        }

        /// <summary>
        /// One slot per part. Slot i holds the tags whose Part column is i + 1, built from a query
        /// ordered by Key.
        /// </summary>
        private static DstvTag[][] m_arrDstvTags = null;
        /// <summary>
        /// Runs the query only while the cache is empty; a later call returns at once.
        /// </summary>
        private static void readTemplateDStVTagTable()
        {
            if (m_arrDstvTags != null)
            {
                return;
            }

            m_arrDstvTags = new DstvTag[7][];

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
            {
                conn.Open();

                string strQuery = "SELECT [Key],[RunName],[Type],[Length],[Decimal],[Value],[Part],[Editable] FROM [TemplateDStVTag] ORDER BY [Key]";
                OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQuery, conn);
                DataTable dataTable = new DataTable();
                odbcDataAdapter.Fill(dataTable);

                // Seven passes, one per Part value: i = 0 filters "Part = 1", and i = 6 filters
                // "Part = 7". A Part value outside 1..7 is read but lands in no slot.
                for (int i = 0; i < 7; i++)
                {
                    int nPart = i + 1;
                    string strRowFilter = "Part = " + nPart.ToString();
                    DataRow[] drs = dataTable.Select(strRowFilter);
                    // A part with no rows gets a zero-length array, not null, so getDstvTagsAt can
                    // copy it without a check.
                    DstvTag[] dstvTags = new DstvTag[drs.Length];
                    for (int j = 0; j < drs.Length; j++)
                    {
                        dstvTags[j] = new DstvTag(drs[j]);
                    }

                    m_arrDstvTags[i] = dstvTags;
                }
            }
        }

        /// <summary>
        /// Creates a deep copy of the template dstv tags at specified dstv part.
        /// </summary>
        /// <param name="_part"></param>
        /// <returns></returns>
        public static DstvTag[] getDstvTagsAt(eDstvPart _part)
        {
            if (m_arrDstvTags == null)
            {
                readTemplateDStVTagTable();
            }

            // Indexed by the enum's integer value, so value v returns the tags whose Part column
            // is v + 1. Each cached tag is copied through the DstvTag copy constructor, so the
            // cached array is never handed out and a caller's edits cannot change later results.
            DstvTag[] dstvTags = m_arrDstvTags[(int)_part];
            DstvTag[] dstvDeepCopy = new DstvTag[dstvTags.Length];
            for (int i = 0; i < dstvTags.Length; i++)
            {
                dstvDeepCopy[i] = new DstvTag(dstvTags[i]);
            }

            return dstvDeepCopy;
        }

        #endregion

	#region some db access (ReportTemplates, ModelExtracts)

        /// <summary>
        /// kAdvance reads from the BOM templates source, kUser from the assembly marks source and
        /// kProject from the model extract source. Any other value gives an empty string, and the
        /// caller's Open then has nothing to connect to.
        /// </summary>
        private static string getConnectionStringFromReportLocation(eReportLocation loc)
        {
            switch (loc)
            {
                case (eReportLocation.kAdvance):
                    return DataSources.getDBConnectionString(eDataSources.kBOMTemplates);
                case (eReportLocation.kUser):
                    return DataSources.getDBConnectionString(eDataSources.kAssemblyMarks);
                case (eReportLocation.kProject):
                    return DataSources.getDBConnectionString(eDataSources.kModelExtract);
                default: return "";
            }
        }

        /// <summary>
        /// Writes the Memo of the first ExtractExample row, by Key, to a temp file whose name comes
        /// from settings. An existing file is reused without touching the database. The path is
        /// returned even when the table is empty and no file was written.
        /// </summary>
        public static string saveExtractExample()
        {
            string fileName = System.IO.Path.GetTempPath() + Properties.Settings.Default.XmlExtractExample;
            if ( !System.IO.File.Exists(fileName) ) //it's mandatory to remove it between runs, same of the styles file
            {
                using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
                {
                    conn.Open();

                    string strQuery = "SELECT Memo FROM ExtractExample ORDER BY [Key]";
                    OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                    OdbcDataReader reader = cmd.ExecuteReader();
                    // Only the first row is used; any further rows in ExtractExample are ignored.
                    if (reader.Read())
                    {
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fileName))
                        {
                            sw.Write(reader.GetString(0));
                        }
                    }
                    reader.Close();
                }

            }

            return fileName;
        }

        /// <summary>
        /// Returns the cached rows for the requested type when present. Otherwise it loads
        /// TemplateField, TemplateFieldHeader or TemplateFieldPicture ordered by RunName and caches
        /// the result. A type outside the three cases leaves collection as passed in.
        /// </summary>
        public static void LoadTokensFromAstorProject(eTokenType _type, ref DataRowCollection collection)
        {
            switch (_type)
            {
                case eTokenType.kTxtDetail:
                    {
                        if (m_TokensCollection != null)
                        {
                            collection = m_TokensCollection;
                            return;
                        }

                        DataTable dataTable = new DataTable();
                        using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
                        {
                            conn.Open();

                            string strQuery = "SELECT * FROM TemplateField ORDER BY RunName";
                            OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQuery, conn);
                            odbcDataAdapter.Fill(dataTable);
                            m_TokensCollection = dataTable.Rows;
                            collection = m_TokensCollection;
                        }

                        // BOM-specific rows are added only when the base table has rows and the
                        // template type is kNormal at this moment. Because the result is cached,
                        // the template type seen on the first detail load decides the set for the
                        // rest of the process.
                        if ((m_TokensCollection.Count > 0) && (BomModelExtractRepr.m_BomTemplateType == eTemplateType.kNormal))
                        {
                            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
                            {
                                conn.Open();

                                string strQuery = "SELECT * FROM TemplateField_BomSpecific ORDER BY RunName";
                                OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQuery, conn);
                                DataTable dataTable2 = new DataTable();
                                odbcDataAdapter.Fill(dataTable2);

                                for (int i = 0; i < dataTable2.Rows.Count; i++)
                                {
                                    // NewRow takes TemplateField's schema, but only Key, RunName
                                    // and DataField are copied. The other columns keep their
                                    // defaults. A source row with any of the three set to DBNull
                                    // is skipped, and its new row is never added.
                                    DataRow row = dataTable.NewRow();

                                    //if field or runName is <null>
                                    if ((dataTable2.Rows[i]["Key"] != System.DBNull.Value) &&
                                        (dataTable2.Rows[i]["RunName"] != System.DBNull.Value) &&
                                        (dataTable2.Rows[i]["DataField"] != System.DBNull.Value))
                                    {
                                        row["Key"] = dataTable2.Rows[i]["Key"];
                                        row["RunName"] = dataTable2.Rows[i]["RunName"];
                                        row["DataField"] = dataTable2.Rows[i]["DataField"];

                                        // m_TokensCollection is dataTable.Rows, so the added row
                                        // joins the cached table and is seen by every later detail
                                        // load.
                                        m_TokensCollection.Add(row);
                                    }
                                }
                                collection = m_TokensCollection;
                            }
                        }
                    }
                    break;

                case eTokenType.kTxtHeader:
                    {
                        if (m_HeaderTokensCollection != null)
                        {
                            collection = m_HeaderTokensCollection;
                            return;
                        }

                        using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
                        {
                            conn.Open();

                            string strQuery = "SELECT * FROM TemplateFieldHeader ORDER BY RunName";
                            OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQuery, conn);
                            DataTable dataTable = new DataTable();
                            odbcDataAdapter.Fill(dataTable);
                            m_HeaderTokensCollection = dataTable.Rows;
                            collection = m_HeaderTokensCollection;
                        }
                    }
                    break;

                case eTokenType.kPicture:
                    {
                        if (m_PictureTokensCollection != null)
                        {
                            collection = m_PictureTokensCollection;
                            return;
                        }

                        using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
                        {
                            conn.Open();

                            string strQuery = "SELECT * FROM TemplateFieldPicture ORDER BY RunName";
                            OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQuery, conn);
                            DataTable dataTable = new DataTable();
                            odbcDataAdapter.Fill(dataTable);
                            m_PictureTokensCollection = dataTable.Rows;
                            collection = m_PictureTokensCollection;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds an empty-valued attribute for each token row flagged DStV = 1 with a non-null
        /// Kernel. The attribute is named after the Kernel with every '%' removed, so "%Length%"
        /// becomes "Length".
        /// </summary>
        public static void FillEmptyTokens(ref BomLogicAttributeSet attrSet, bool bForHeader)
        {
            eTokenType _type = bForHeader ? eTokenType.kTxtHeader : eTokenType.kTxtDetail;
            // The rows go to a local, so a header call leaves the cached detail token rows alone.
            DataRowCollection tokens = null;
            LoadTokensFromAstorProject(_type, ref tokens);

            foreach (DataRow row in tokens)
            {
                // The DBNull checks come first because && stops before the unbox; the (int) cast
                // requires the DStV column to hold Int32 values.
                if ((row["DStV"] != DBNull.Value) && (row["Kernel"] != DBNull.Value) && ((int)row["DStV"] == 1))
                {
                    string strKey = (string)row["Kernel"];
                    strKey = strKey.Replace("%", "");
                    attrSet.AddAttr(strKey, "");
                }
            }
        }

        /// <summary>
        /// Reads every TemplateMapping row from the assembly marks source. A null name or kernel
        /// becomes "". The array grows by one per row, so its length equals the rows read, and an
        /// empty table gives a zero-length array, never null.
        /// </summary>
        public static BomDbRunnameValuePair[] getMappingsRunNameList()
        {
            BomDbRunnameValuePair[] templatesList = new BomDbRunnameValuePair[0];

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kAssemblyMarks)))
            {
                conn.Open();

                string strQuery = "SELECT RunName,Kernel FROM TemplateMapping";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                int nIndex = 0;
                while (reader.Read())
                {
                    string templateName = "";
                    string templateKernel = "";
                    if (!reader.IsDBNull(0)) { templateName = reader[0].ToString(); }
                    if (!reader.IsDBNull(1)) { templateKernel = reader[1].ToString(); }

                    Array.Resize(ref templatesList, nIndex + 1);
                    templatesList[nIndex] = new BomDbRunnameValuePair(templateName, templateKernel);
                    nIndex++;
                }
                reader.Close();
            }

            return templatesList;
        }

        /// <summary>
        /// Returns the key of the first ReportTypes row in the project source whose RunName matches
        /// exactly, or -1 when there is none or the key is null.
        /// </summary>
        public static int getReportTypeKeyFromProject(string reportTypeName)
        {
            int nTypeKey = -1;

            // Doubling single quotes keeps the name a single SQL literal, so "it's" is sent as
            // 'it''s'.
            reportTypeName = reportTypeName.Replace("'", "''");

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kModelExtract)))
            {
                conn.Open();

                string strQuery = "SELECT [Key] FROM ReportTypes WHERE RunName='" + reportTypeName + "'";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    nTypeKey = reader.GetInt32(0);
                }
                reader.Close();
            }

            return nTypeKey;
        }
        /// <summary>
        /// Copies the report type of an advance or user template into the project database unless a
        /// type with the same run name is already there. It returns the project-side key, or -1 for
        /// kProject, for a missing template row or for a null Type.
        /// </summary>
        public static int saveReportTypeToProject(eReportLocation location, long templateKey)
        {
            int nRepTypeKey = -1;

            if (location == eReportLocation.kProject)
            {
                return nRepTypeKey;
            }

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuery = "SELECT [Type] FROM ReportTemplates WHERE [Key]=" + templateKey.ToString();
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                if ((reader.Read()) && (!reader.IsDBNull(0)))
                {
                    int repTypeKey = reader.GetInt32(0);
                    DSCROOTSCOMLib.ReportType rType = new DSCROOTSCOMLib.ReportType();

                    if (location == eReportLocation.kAdvance)
                    {
                        // rType is handed to the access object, and the code afterwards reads
                        // rType.sRunName and saves rType, so it relies on this call having filled
                        // it.
                        m_advanceProject.getReportTypeByKey(ref repTypeKey, rType);
                    }
                    else
                    {
                        m_userProject.getReportTypeByKey(ref repTypeKey, rType);
                    }

                    int nExistingTypeKey = getReportTypeKeyFromProject(rType.sRunName);
                    if (nExistingTypeKey == -1)
                    {
                        int res = 0;
                        // Key is reset to -1, the value CreateReportType also treats as a type
                        // with no stored row, before saving into the project. The key read back
                        // afterwards is returned.
                        rType.Key = -1;
                        rType.Save(m_project, ref res);

                        nRepTypeKey = rType.Key;
                    }
                    else
                    {
                        //project must be forced to reopen for a fresh reading
                        nRepTypeKey = nExistingTypeKey;
                    }
                }

                reader.Close();
            }

            return nRepTypeKey;
        }

        /// <summary>
        /// Inserts a placeholder ModelExtracts row with Key 0 and RunName '-'. Any failure is
        /// swallowed, so a call where the row cannot be added has no visible effect.
        /// </summary>
        public static void insertZeroKeyModelExtract()
        {
            using (OdbcConnection mextractConn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kModelExtract)))
            {
                mextractConn.Open();
                string strQueryInsert = "Insert Into [ModelExtracts] ([Key],[Runname]) Values(0,'-')";
                OdbcCommand cmdMExtr = new OdbcCommand(strQueryInsert, mextractConn);
                try
                {
                    cmdMExtr.ExecuteNonQuery();
                }
                catch { }
            }
        }

        /// <summary>
        /// Same find-or-create as the location overload, but starts from a bare run name and saves
        /// a new ReportType carrying only that name.
        /// </summary>
        public static int saveReportTypeToProject(string typeName)
        {
            int nRepTypeKey = -1;

            int nExistingTypeKey = getReportTypeKeyFromProject(typeName);
            if (nExistingTypeKey == -1)
            {
                DSCROOTSCOMLib.ReportType rType = new DSCROOTSCOMLib.ReportType();
                int res = 0;
                rType.Key = -1;
                rType.sRunName = typeName;
                rType.Save(m_project, ref res);

                nRepTypeKey = rType.Key;
            }
            else
            {
                //project must be forced to reopen for a fresh reading
                nRepTypeKey = nExistingTypeKey;
            }

            return nRepTypeKey;
        }

        /// <summary>
        /// Lists report categories of the given location ordered by name. A null key becomes -1 and
        /// a null name becomes "", and an empty table yields a zero-length array.
        /// </summary>
        public static BomDbKeyNamePair[] GetReportCategories(eReportLocation location)
        {
            BomDbKeyNamePair[] categories = new BomDbKeyNamePair[0];

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuery = "SELECT [Key],RunName FROM ReportCategories ORDER BY RunName";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();

                int nIndex = 0;
                while (reader.Read())
                {
                    int catId = -1;
                    string catName = "";
                    if (!reader.IsDBNull(0)) { catId = reader.GetInt32(0); }
                    if (!reader.IsDBNull(1)) { catName = reader[1].ToString(); }

                    Array.Resize(ref categories, nIndex + 1);
                    categories[nIndex] = new BomDbKeyNamePair(catId, catName);
                    nIndex++;
                }
                reader.Close();
            }

            return categories;
        }

        /// <summary>
        /// Same listing as GetReportCategories but over ReportTypes, restricted to those whose
        /// Category equals key.
        /// </summary>
        public static BomDbKeyNamePair[] GetReportTypesByCategory(eReportLocation location, int key)
        {
            BomDbKeyNamePair[] types = new BomDbKeyNamePair[0];

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuery = "SELECT [Key],RunName FROM ReportTypes WHERE Category=" + key.ToString() + " ORDER BY RunName";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();

                int nIndex = 0;
                while (reader.Read())
                {
                    int catId = -1;
                    string catName = "";
                    if (!reader.IsDBNull(0)) { catId = reader.GetInt32(0); }
                    if (!reader.IsDBNull(1)) { catName = reader[1].ToString(); }

                    Array.Resize(ref types, nIndex + 1);
                    types[nIndex] = new BomDbKeyNamePair(catId, catName);
                    nIndex++;
                }
                reader.Close();
            }

            return types;
        }

        /// <summary>
        /// Lists templates of one type but hides any template that a newer row supersedes. For each
        /// row, a second query looks for a ReportHeader = -1 row whose Data equals this key.
        /// Example: row 10 and a row 25 with ReportHeader -1 and Data 10 leave only 25 in the list,
        /// if 25 has the same type.
        /// </summary>
        public static BomDbKeyNamePair[] GetTemplatesByType(eReportLocation location, int type)
        {
            BomDbKeyNamePair[] templates = new BomDbKeyNamePair[0];

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQueryTemplates = "SELECT [Key],RunName FROM ReportTemplates WHERE Type=" + type.ToString() + " ORDER BY RunName";
                OdbcCommand cmdTemplates = new OdbcCommand(strQueryTemplates, conn);
                OdbcDataReader readerTemplates = cmdTemplates.ExecuteReader();

                int nIndex = 0;
                while (readerTemplates.Read())
                {
                    int tempId = -1;
                    string tempName = "";
                    if (!readerTemplates.IsDBNull(0)) { tempId = readerTemplates.GetInt32(0); }
                    if (!readerTemplates.IsDBNull(1)) { tempName = readerTemplates[1].ToString(); }

                    string strQueryIsOld = "SELECT [Key] FROM ReportTemplates WHERE Data=" + tempId.ToString() + " AND ReportHeader=-1";
                    OdbcCommand cmdIsOld = new OdbcCommand(strQueryIsOld, conn);
                    OdbcDataReader readerIsOld = cmdIsOld.ExecuteReader();
                    // No superseding row was found, so this template is kept; rows that have one
                    // are dropped without advancing nIndex.
                    if (!readerIsOld.Read())
                    {
                        Array.Resize(ref templates, nIndex + 1);
                        templates[nIndex] = new BomDbKeyNamePair(tempId, tempName);
                        nIndex++; 
                    }
                    readerIsOld.Close();
                }
                readerTemplates.Close();
            }

            return templates;
        }

        /// <summary>
        /// Same superseded-row filter as GetTemplatesByType, applied to every template of the
        /// location regardless of type.
        /// </summary>
        public static BomDbKeyNamePair[] GetTemplatesList(eReportLocation location)
        {
            BomDbKeyNamePair[] templates = new BomDbKeyNamePair[0];

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQueryTemplates = "SELECT [Key],RunName FROM ReportTemplates ORDER BY RunName";
                OdbcCommand cmdTemplates = new OdbcCommand(strQueryTemplates, conn);
                OdbcDataReader readerTemplates = cmdTemplates.ExecuteReader();

                int nIndex = 0;
                while (readerTemplates.Read())
                {
                    int tempId = -1;
                    string tempName = "";
                    if (!readerTemplates.IsDBNull(0)) { tempId = readerTemplates.GetInt32(0); }
                    if (!readerTemplates.IsDBNull(1)) { tempName = readerTemplates[1].ToString(); }

                    string strQueryIsOld = "SELECT [Key] FROM ReportTemplates WHERE Data=" + tempId.ToString() + " AND ReportHeader=-1";
                    OdbcCommand cmdIsOld = new OdbcCommand(strQueryIsOld, conn);
                    OdbcDataReader readerIsOld = cmdIsOld.ExecuteReader();
                    if (!readerIsOld.Read())
                    {
                        Array.Resize(ref templates, nIndex + 1);
                        templates[nIndex] = new BomDbKeyNamePair(tempId, tempName);
                        nIndex++; 
                    }                    
                    readerIsOld.Close();
                }
                readerTemplates.Close();
            }

            return templates;
        }

        /// <summary>
        /// Fills template from the store of the given location. For kProject with no registered
        /// project, template keeps whatever it held. In both cases the Xml is then rewritten.
        /// </summary>
        public static void getTemplateByKey(eReportLocation location, int nKey, ref DSCROOTSCOMLib.Template template)
        {
            switch (location)
            {
                case eReportLocation.kAdvance:
                    m_advanceProject.getTemplateByKey(ref nKey, template);
                    break;
                case eReportLocation.kUser:
                    m_userProject.getTemplateByKey(ref nKey, template);
                    break;
                case eReportLocation.kProject:
                    if (m_project != null)
                    {
                        m_project.getTemplateByKey(nKey, template);
                    }
                    break;
            }

            if (template != null)
            {
                #region format Steel Log Item Date dd.mm.yy -> dd.MM.yy

                string strOldDateFormat = "dd.mm.yy";
                string strNewDateFormat = "dd.MM.yy";

                // In .NET date patterns "mm" means minutes and "MM" means month, so this makes
                // stored day.month.year patterns show the month. Replace is case-sensitive, so
                // text already in the "dd.MM.yy" form is not changed.
                template.Xml = template.Xml.Replace(strOldDateFormat, strNewDateFormat);

                #endregion
            }
        }

        /// <summary>
        /// Returns the Category of the report type with the given key. Category is preset to -1, so
        /// -1 comes back when no branch runs or when the lookup leaves it unchanged. For kProject
        /// without a registered project, it asks the advance store instead.
        /// </summary>
        public static int getTemplateCategory(eReportLocation location, int lReportTypeKey)
        {
            DSCROOTSCOMLib.ReportType rtCounter = new DSCROOTSCOMLib.ReportType();

            rtCounter.Category = -1;

            switch (location)
            {
                case eReportLocation.kAdvance:
                    m_advanceProject.getReportTypeByKey(ref lReportTypeKey, rtCounter);
                    break;
                case eReportLocation.kUser:
                    m_userProject.getReportTypeByKey(ref lReportTypeKey, rtCounter);
                    break;
                case eReportLocation.kProject:
                    if (m_project != null)
                    {
                        m_project.getReportTypeByKey(lReportTypeKey, rtCounter);
                    }
                    else
                    {
                        m_advanceProject.getReportTypeByKey(ref lReportTypeKey, rtCounter);
                    }
                    break;
            }

            return rtCounter.Category;
        }

        /// <summary>
        /// Same dispatch as getTemplateByKey but by run name, and without the date-pattern rewrite;
        /// for kProject without a project, template is left unchanged.
        /// </summary>
        public static void getTemplateByName(eReportLocation location, string strName, ref DSCROOTSCOMLib.Template template)
        {
            switch (location)
            {
                case eReportLocation.kAdvance:
                    m_advanceProject.getTemplateByName(ref strName, template);
                    break;
                case eReportLocation.kUser:
                    m_userProject.getTemplateByName(ref strName, template);
                    break;
                case eReportLocation.kProject:
                    if (m_project != null)
                    {
                        m_project.getTemplateByName(strName, template);
                    }
                    break;

            }
        }

        /// <summary>
        /// Without a registered project this returns without touching model, so the caller sees
        /// whatever model already held.
        /// </summary>
        public static void getModelExtractByKey(int keyMExtract, DSCROOTSCOMLib.ModelExtract model)
        {
            if (m_project == null)
            {
                return;
            }

            m_project.getModelExtractByKey(keyMExtract, model);
        }

        /// <summary>
        /// Lists model extracts ordered by Date. The numeric SelectionApplication is turned into a
        /// name through ModelSelectionAppDic. A null column gives "", but a number missing from the
        /// dictionary gives null, because TryGetValue sets the out value to null on a miss.
        /// </summary>
        public static BomDbModelExtractData[] getModelExtractList()
        {
            BomDbModelExtractData[] extractList = new BomDbModelExtractData[0];

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kModelExtract)))
            {
                conn.Open();

                string strQueryExtracts = "SELECT [Key],FileName,SelectionApplication,Date FROM ModelExtracts ORDER BY [Date]";
                OdbcCommand cmdExtracts = new OdbcCommand(strQueryExtracts, conn);
                OdbcDataReader readerExtracts = cmdExtracts.ExecuteReader();

                int nIndex = 0;
                while (readerExtracts.Read())
                {
                    int extrId = -1;
                    string extrFName = "";
                    int extrSelApp = -1;
                    string extrSelAppName = "";
                    string extrDate = "";
                    if (!readerExtracts.IsDBNull(0)) { extrId = readerExtracts.GetInt32(0); }
                    if (!readerExtracts.IsDBNull(1)) { extrFName = readerExtracts[1].ToString(); }
                    if (!readerExtracts.IsDBNull(2)) { extrSelApp = readerExtracts.GetInt32(2); ModelSelectionAppDic.TryGetValue(extrSelApp, out extrSelAppName); }
                    if (!readerExtracts.IsDBNull(3)) { extrDate = readerExtracts[3].ToString(); }

                    Array.Resize(ref extractList, nIndex + 1);
                    extractList[nIndex] = new BomDbModelExtractData(extrId, extrFName, extrSelAppName, extrDate);
                    nIndex++;
                }
                readerExtracts.Close();
            }

            return extractList;
        }

        /// <summary>
        /// Finds the newer template that supersedes oldKey, meaning the row with ReportHeader = -1
        /// and Data = oldKey. It returns that row's key, or -1 if there is none; with several
        /// matches, the first row read wins.
        /// </summary>
        public static int FindNewTemplateKey(eReportLocation location, long oldKey)
        {
            int newKey = -1;

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQueryGetKey = "SELECT [Key] FROM ReportTemplates WHERE Data=" + oldKey.ToString() + " AND ReportHeader=-1";
                OdbcCommand cmdGetKey = new OdbcCommand(strQueryGetKey, conn);
                OdbcDataReader readerGetKey = cmdGetKey.ExecuteReader();
                if (readerGetKey.Read() && !readerGetKey.IsDBNull(0))
                {
                    newKey = readerGetKey.GetInt32(0);
                }
                readerGetKey.Close();
            }

            return newKey;
        }

        /// <summary>
        /// Returns 1 unless the store call throws, which yields 0. kProject without a registered
        /// project also returns 1 even though subTemplate was not filled.
        /// </summary>
        public static int getSubTemplateByKey(eReportLocation location, int keyTemplate, DSCROOTSCOMLib.SubTemplate subTemplate)
        {
            int nRet = 1; //OK

            try
            {
                switch (location)
                {
                    case eReportLocation.kAdvance:
                        m_advanceProject.getSubTemplateByKey(ref keyTemplate, subTemplate);
                        break;
                    case eReportLocation.kUser:
                        m_userProject.getSubTemplateByKey(ref keyTemplate, subTemplate);
                        break;
                    case eReportLocation.kProject:
                        if (m_project != null)
                        {
                            m_project.getSubTemplateByKey(keyTemplate, subTemplate);
                        }
                        break;
                }
            }
            catch
            {
                nRet = 0; //FAILED
            }

            return nRet;
        }

        public static int SaveTemplate(eReportLocation location, DSCROOTSCOMLib.Template template)
        {
            int nRet = 1;

            // The limit below is 5 × 61440 = 307200, compared with the Xml length in characters. A
            // 307199-character template is saved; one of 307200 is refused with a message and 0 is
            // returned.
            long MaxReportTemplateSize = 1024 * 60;  // 60 KBytes
            if ((template.Xml.Length) < (5 * MaxReportTemplateSize))
            {
                switch (location)
                {
                    case eReportLocation.kAdvance:
                        {
                            template.SaveToAdvance(m_userProject, out nRet);
                        }
                        break;
                    case eReportLocation.kUser:
                        {
                            template.SaveToUser(m_userProject, out nRet);
                        }
                        break;
                    case eReportLocation.kProject:
                        {
                            // Without a registered project nothing is saved and nRet keeps its
                            // initial 1.
                            if (m_project != null)
                            {
                                // template.Category is used as a report type key here: the type is
                                // fetched from the user store and pushed into the project database
                                // before the template is saved, so the template's type exists
                                // there.
                                int reportTypeKey = template.Category;
                                DSCROOTSCOMLib.ReportType reportType = new DSCROOTSCOMLib.ReportType();

                                m_userProject.getReportTypeByKey(ref reportTypeKey, reportType);
                                SaveReportType(reportType, location);

                                template.Save(m_project, ref nRet);
                            }
                        }
                        break;
                }
            }
            else
            {
                // getPrompt gives the loaded text for 27140 or the English default; {0} is filled
                // with the template's run name.
                string strPromptTemplate = String.Format(getPrompt(27140, "Template '{0}' was not saved because it's size exceed the storage capacity!"), template.sRunName);
                System.Windows.Forms.MessageBox.Show(strPromptTemplate, getPrompt(27060, "Save template"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                nRet = 0;
            }
            return nRet;
        }

        /// <summary>
        /// Only acts for kProject. It inserts a ReportTypes row with the same Key, RunName and
        /// Category when no row with that key exists. The project is reopened only when the insert
        /// succeeded; an existing row or a failed insert leaves the project as it is.
        /// </summary>
        private static void SaveReportType(DSCROOTSCOMLib.ReportType repType, eReportLocation location)
        {
            if (location != eReportLocation.kProject)
            {
                return;
            }

            //!!ASTOR bug, During the next calls to IProject.reopenDatabase the REportType will be lost
            //If we don't push it in the model.

            bool bSaved = false;

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuery = "SELECT [Key] FROM ReportTypes WHERE [Key]=" + repType.Key.ToString();
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                bool repRefExists = reader.Read();
                reader.Close();
                if (!repRefExists)
                {
                    // Quotes are doubled so a run name holding an apostrophe stays one SQL
                    // literal.
                    string strRepType = repType.sRunName.Replace("'","''");
                    strQuery = "INSERT INTO ReportTypes ([Key],[RunName],[Category]) VALUES (" + repType.Key.ToString() + ", '" + strRepType + "', " + repType.Category.ToString() + ")";
                    cmd = new OdbcCommand(strQuery, conn);

                    try
                    {
                        cmd.ExecuteNonQuery();
                        bSaved = true;
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }
            }

            if (bSaved)
            {
                //new reporttype additions will be reflected in our model only after we reopen the project.
                m_project.reopenDatabase();
            }

        }

        /// <summary>
        /// Not cached: every call queries the named table again and returns the rows of a new
        /// DataTable ordered by DisplayText. strTableName is placed straight into the SQL, so it
        /// must be a plain table name.
        /// </summary>
        public static System.Data.DataRowCollection LoadTokensFormatFromAstorProject(string strTableName)
        {
            DataTable dataTable = new DataTable();
            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
            {
                conn.Open();

                string strQueryTemplates = "SELECT [Key],DisplayText,OutputFormat FROM " + strTableName + " ORDER BY DisplayText";
                OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(strQueryTemplates, conn);
                odbcDataAdapter.Fill(dataTable);
            }

            return dataTable.Rows;
        }

        #endregion

        #region Some db access (Config)

        /// <summary>
        /// Returns the Value of the first Default_STR row with the given key, or "" when there is
        /// no row or the value is null. Unlike ReadDefaultINT, errors from opening or querying
        /// reach the caller.
        /// </summary>
        private static string ReadDefaultStr(string defaultName)
        {
            string str = "";

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kConfigurator)))
            {
                conn.Open();

                string strQuery = "SELECT [Key], [Value] FROM " +
                    "Default_STR WHERE [Key] = '" + defaultName + "'";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                if (reader.Read() && (!reader.IsDBNull(1)))
                {
                    str = reader.GetString(1);
                }

                reader.Close();
            }

            return str;
        }

        /// <summary>
        /// Returns 0 when the key is missing or anything fails, since every exception from Open
        /// through reading is swallowed. With several matching rows the loop keeps overwriting, so
        /// the last row read wins.
        /// </summary>
        private static int ReadDefaultINT(string sKey)
        {
            int nValue = 0;

            string sTblName = "Default_INT";

            string strQuery = "SELECT " + sTblName + ".Value" +
                                " FROM " + sTblName +
                                " WHERE " + sTblName + ".Key = '" + sKey + "'";

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kConfigurator)))
            {
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);

                try
                {
                    conn.Open();

                    OdbcDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        nValue = reader.GetInt32(0);
                    }
                    reader.Close();
                }
                catch (System.Exception)
                {
                }
            }
            return nValue;
        }

        /// <summary>
        /// Returns the RunName of the first row whose DataField matches tokenName, or null when
        /// none matches or tokenName is empty. A value containing ".." is cut to the text after its
        /// last '/', so "../../Part/Weight" matches "Weight"; a path without ".." is compared
        /// whole.
        /// </summary>
        public static string GetTokenDisplayString(string tokenName, ref System.Data.DataRowCollection tokens)
        {
            string tokenDisplayString = null;

            if (!string.IsNullOrEmpty(tokenName))
            {
                foreach (DataRow row in tokens)
                {
                    // DBNull is not null, so such rows still pass; their ToString gives "", which
                    // only matches a token that trims to "".
                    if (row["DataField"] != null)
                    {
                        string rowDataField = row["DataField"].ToString();
                        string tqDataField = tokenName;

                        #region remove navigational expressions..

                        if (rowDataField.IndexOf("..") >= 0)
                        {
                            int nLastSlash = rowDataField.LastIndexOf("/");
                            if (nLastSlash >= 0)
                            {
                                rowDataField = rowDataField.Substring(nLastSlash + 1);
                            }
                        }

                        if (tqDataField.IndexOf("..") >= 0)
                        {
                            int nLastSlash = tqDataField.LastIndexOf("/");
                            if (nLastSlash >= 0)
                            {
                                tqDataField = tqDataField.Substring(nLastSlash + 1);
                            }
                        }

                        #endregion

                        if (rowDataField == tqDataField)
                        {
                            tokenDisplayString = row["RunName"].ToString();
                            break;
                        }
                    }
                }
            }

            return tokenDisplayString;
        }

        /// <summary>
        /// Reverse of GetTokenDisplayString: an exact, case-sensitive match on RunName returns that
        /// row's DataField text, with DBNull giving "". It returns null when nothing matches or
        /// tokenDisplay is empty.
        /// </summary>
        public static string GetTokenByDisplayString(string tokenDisplay, ref System.Data.DataRowCollection tokens)
        {
            string _string = null;

            if (!String.IsNullOrEmpty(tokenDisplay))
            {
                foreach (DataRow row in tokens)
                {
                    if ((row["RunName"] != null) && (row["RunName"].ToString() == tokenDisplay))
                    {
                        _string = row["DataField"].ToString();
                        break;
                    }
                }
            }

            return _string;
        }

         /// <summary>
         /// Despite returning an int, this gives the key of the first template with that run name,
         /// or -1 when there is none, so callers test for -1 rather than for true or false.
         /// </summary>
         public static int templateNameExists(eReportLocation location, string reportName)
        {
            int nRet = -1;

            reportName = reportName.Replace("'", "''");

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuery = "SELECT [Key] FROM ReportTemplates " +
                    "WHERE Runname='" + reportName + "'";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                if (reader.Read() && (!reader.IsDBNull(0)))
                {
                    nRet = reader.GetInt32(0);
                }

                reader.Close();
            }

            return nRet;
        }

        /// <summary>
        /// Looks only in the project's Reports table, which is why RemoveTemplateFromDatabase runs
        /// it only for kProject templates.
        /// </summary>
        public static bool IsTemplateReferencedByReports(int nTemplateKey)
        {
            bool bRet = false;

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kModelExtract)))
            {
                conn.Open();

                string strQuery = "SELECT [Key] FROM Reports WHERE ReportTemplate=" + nTemplateKey.ToString();
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                bRet = reader.Read();
                reader.Close();
            }

            return bRet;
        }

        /// <summary>
        /// Deletes a template, its older paired row and its XmlData record. It refuses, with a
        /// message, when a kProject template or its older row is still used by a report. Steps run
        /// in order: check, delete older row, delete XmlData row, delete this row. A failing step
        /// logs and returns false, and earlier deletes stay done. A missing row returns false.
        /// </summary>
        public static bool RemoveTemplateFromDatabase(eReportLocation location, int templateNewKey)
        {
            // fetch status message
            string strMessage = getPrompt(27108, "Referenced by a report - delete canceled");

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuerySelect = "select RunName,ReportHeader,PageHeader,ReportFooter,PageFooter,Data,Xml from ReportTemplates Where Key=" + templateNewKey.ToString();
                OdbcCommand cmdSelect = new OdbcCommand(strQuerySelect, conn);
                OdbcDataReader readerSelect = cmdSelect.ExecuteReader();
                if (readerSelect.Read())
                {
                    string reportName = readerSelect.GetString(0);
                    // Column 5 is Data, the key of the older row this one supersedes, and column 6
                    // is Xml, the key of the XmlData record.
                    int templateOldKey = readerSelect.GetInt32(5);
                    int xmlKey = readerSelect.GetInt32(6);
                    // Closed before the reference checks; IsTemplateReferencedByReports opens its
                    // own connection.
                    readerSelect.Close();

                    //Check if still referenced by other reports, if yes, than show a message with error and return
                    if ((location == eReportLocation.kProject) && IsTemplateReferencedByReports(templateNewKey))
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, reportName);
                        return false;
                    }

                    // The new row is checked for references before the old row is removed.
                    if (templateOldKey > 0)
                    {
                        //Check if still referenced by other reports, if yes, than show a message with error and return
                        if ((location == eReportLocation.kProject) && IsTemplateReferencedByReports(templateOldKey))
                        {
                            System.Windows.Forms.MessageBox.Show(strMessage, reportName);
                            return false;
                        }

                        // delete the old template
                        strQuerySelect = "DELETE FROM ReportTemplates WHERE [Key]=" + templateOldKey.ToString();
                        cmdSelect = new OdbcCommand(strQuerySelect, conn);

                        try
                        {
                            // Reopens the connection if its state is no longer Open before running
                            // the delete; the XmlData and final deletes below check the same way.
                            if (conn.State != ConnectionState.Open)
                            {
                                conn.Open();
                            }

                            cmdSelect.ExecuteNonQuery();
                        }
                        catch (System.Exception ex)
                        {
                            System.Console.WriteLine(ex.Message);
                            return false;
                        }
                    }

                    // delete the XmlData record
                    strQuerySelect = "DELETE FROM XmlData WHERE [Key]=" + xmlKey.ToString();
                    cmdSelect = new OdbcCommand(strQuerySelect, conn);

                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }

                        cmdSelect.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                        return false;
                    }

                    //remove the NEW template also, since we don't know who is using it.
                    strQuerySelect = "DELETE FROM ReportTemplates WHERE [Key]=" + templateNewKey.ToString();
                    cmdSelect = new OdbcCommand(strQuerySelect, conn);

                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }

                        cmdSelect.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                        return false;
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes one ModelExtracts row by key. Every error, including a failed Open, is swallowed
        /// and nothing is returned, so callers cannot tell whether a row was removed.
        /// </summary>
        public static void removeModelExtractRecord(int keyMExtract)
        {
            string strQueryDelete = "DELETE FROM ModelExtracts WHERE [Key]= " + keyMExtract.ToString();

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kModelExtract)))
            {
                OdbcCommand cmd = new OdbcCommand(strQueryDelete, conn);
                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Two lookups on one connection: the template's Type, then that type's RunName. The pair
        /// starts as (-1, "error"). With no template row, the second query runs with key -1, so the
        /// name stays "error" unless a report type actually has key -1.
        /// </summary>
        public static BomDbKeyNamePair getTypeOfTemplate(eReportLocation location, int templateKey)
        {
            BomDbKeyNamePair unknownTemplateType = new BomDbKeyNamePair(-1, "error");

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuery = "select Type from ReportTemplates Where Key=" + templateKey + "";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();
                if ((reader.Read()) && (!reader.IsDBNull(0)))
                {
                    unknownTemplateType.id = reader.GetInt32(0);
                }
                reader.Close();

                strQuery = "SELECT RunName FROM ReportTypes WHERE [Key]=" + unknownTemplateType.id + "";
                cmd = new OdbcCommand(strQuery, conn);
                reader = cmd.ExecuteReader();
                if ((reader.Read()) && (!reader.IsDBNull(0)))
                {
                    unknownTemplateType.Name = reader.GetString(0);
                }
                reader.Close();
            }

            return unknownTemplateType;
        }

        /// <summary>
        /// Same two-step lookup as getTypeOfTemplate but returns the type's Category, or -1 when
        /// either step finds nothing. getTemplateCategory, by contrast, starts from a report type
        /// key.
        /// </summary>
        public static int getCategoryOfTemplate(eReportLocation location, int templateKey)
        {
            int templateCategory = -1;

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuery = "SELECT [Type] FROM ReportTemplates WHERE [Key]=" + templateKey + "";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();

                int unknownTemplateType = -1;
                if ((reader.Read()) && (!reader.IsDBNull(0)))
                {
                    unknownTemplateType = reader.GetInt32(0);
                }
                reader.Close();

                strQuery = "SELECT Category FROM ReportTypes WHERE [Key]=" + unknownTemplateType.ToString() + "";
                cmd = new OdbcCommand(strQuery, conn);
                reader = cmd.ExecuteReader();
                if ((reader.Read()) && (!reader.IsDBNull(0)))
                {
                    templateCategory = reader.GetInt32(0);
                }
                reader.Close();
            }

            return templateCategory;
        }

        /// <summary>
        /// Looks the type up by name in the chosen store. A Key of -1 afterwards is treated as not
        /// found, and the type is then given the category and name and saved to that store. The
        /// returned Key is either the existing one or the one assigned by the save.
        /// </summary>
        public static int CreateReportType(eReportLocation location, int templateType, string templateTypeName, int templateCategory)
        {
            DSCROOTSCOMLib.ReportType repType = new DSCROOTSCOMLib.ReportType();

            //we might have already something in the templatetype, but we believe that we have all repTypes from db already
            switch (location)
            {
                case eReportLocation.kAdvance:
                    m_advanceProject.getReportTypeByName(ref templateTypeName, repType);
                    break;
                case eReportLocation.kUser:
                    m_userProject.getReportTypeByName(ref templateTypeName, repType);
                    break;
                case eReportLocation.kProject:
                    m_project.getReportTypeByName(templateTypeName, repType);
                    break;
            }

            if (repType.Key == -1)
            {
                repType.Category = templateCategory;
                repType.sRunName = templateTypeName;

                int resp = -1;

                switch (location)
                {
                    case eReportLocation.kAdvance:
                        repType.SaveToAdvance(m_userProject, ref resp);
                        break;
                    case eReportLocation.kUser:
                        repType.SaveToUser(m_userProject, ref resp);
                        break;
                    case eReportLocation.kProject:
                        repType.Save(m_project, ref resp);
                        break;
                }
            }

            return repType.Key;
        }

        /// <summary>
        /// Builds one UPDATE that copies the source template's "Deutsch" column and every non-null
        /// column after it, by position, onto the target row. Example: columns Key, RunName,
        /// Deutsch, A, B with A null give "SET [Deutsch] = '…',[B] = '…' WHERE [Key] = target". It
        /// returns null when the source has no "Deutsch" column.
        /// </summary>
        public static string buildUpdateReportTranslationSQL(eReportLocation location, int _sourceKey, int _targetKey)
        {
            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuerySelect = "SELECT * FROM ReportTemplates WHERE [Key] =" + _sourceKey.ToString();
                OdbcCommand cmdSelect = new OdbcCommand(strQuerySelect, conn);
                OdbcDataReader readerSelect = cmdSelect.ExecuteReader();
                readerSelect.Read();

                string updateString = "Update [ReportTemplates] SET ";
                int nGermanFieldPos = -1;

                bool bFirstField = true;
                for (int nIndexGl = 0; nIndexGl < readerSelect.FieldCount; nIndexGl++)
                {
                    // Columns before "Deutsch" are skipped. Once it is found the position is set,
                    // so every later column is taken in turn, and "Deutsch" itself is included
                    // when it is not null.
                    if (nGermanFieldPos == -1)
                    {
                        if (String.Compare(readerSelect.GetName(nIndexGl), "Deutsch") == 0)
                        {
                            nGermanFieldPos = nIndexGl;
                        }
                        else
                        {
                            continue; //don't update while we don't have german.
                        }
                    }

                    if (!readerSelect.IsDBNull(nIndexGl))
                    {
                        if (bFirstField)
                            bFirstField = false;
                        else
                            updateString += ',';

                        updateString += '[';
                        updateString += readerSelect.GetName(nIndexGl);
                        updateString += "] = ";

                        updateString += "'";
                        // GetString requires a text column, and doubling quotes keeps each value
                        // one SQL literal.
                        string sGermanText = readerSelect.GetString(nIndexGl);
                        updateString += sGermanText.Replace("'", "''");
                        updateString += "'";
                    }
                }

                updateString += " WHERE [Key] = ";
                updateString += _targetKey.ToString();

                readerSelect.Close();

                if (-1 != nGermanFieldPos)
                {
                    //return list of updates
                    return updateString;
                }
            }

            return null;
        }

        /// <summary>
        /// Runs each statement from buildUpdateReportTranslationSQL on one shared connection. A
        /// failing statement is skipped and the remaining ones still run.
        /// </summary>
        public static void copyReportTranslation(eReportLocation location, string[] updSQLArr)
        {
            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                foreach (string strQueryUpdate in updSQLArr)
                {
                    OdbcCommand cmdUpdate = new OdbcCommand(strQueryUpdate, conn);
                    try
                    {
                        cmdUpdate.ExecuteNonQuery();
                    }
                    catch
                    {
                        string msg = "ERROR copying translation\n UPDATE SQL=";
                        msg += strQueryUpdate;
                    }
                }
            }

        }

        /// <summary>
        /// Deletes all templates of the listed types except the ReportHeader = -1 rows. Example:
        /// types 3 and 7 give "DELETE FROM [ReportTemplates] WHERE ([Type]=3 OR [Type]=7) AND
        /// [ReportHeader]&lt;&gt;-1". An empty array returns before connecting, and errors are only
        /// written to the console.
        /// </summary>
        public static void deleteOldRptOnDrawing(eReportLocation location, int[] typeArr)
        {
            if (typeArr.Length == 0)
            {
                return;
            }

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuerySelect = "DELETE FROM [ReportTemplates] WHERE ([Type]=";

                int nIndexGl;
                for (nIndexGl = 0; nIndexGl < typeArr.Length; nIndexGl++)
                {
                    if (nIndexGl != 0)
                    {
                        strQuerySelect += " OR [Type]=";
                    }
                    strQuerySelect += typeArr[nIndexGl];
                }
                strQuerySelect += ") AND [ReportHeader]<>-1";

                OdbcCommand cmdSelect = new OdbcCommand(strQuerySelect, conn);
                try
                {
                    cmdSelect.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
            }
        }

        #endregion  

        #region Project and Report templates verification
        /// <summary>
        /// Registers the project database when the file exists and differs from the one already
        /// registered, and drops the project when the file is missing. The advance and user access
        /// objects, object names and prompts are loaded only on the first call,
        /// because a later call returns once m_advanceProject is set.
        /// </summary>
        public static void Init(string projectFullPathName)
        {
            //if project is not valid report this to the user.
            if (File.Exists(projectFullPathName))
            {
                // An exact, case-sensitive string compare, so the same file reached through a
                // differently written path is registered again.
                if (projectFullPathName != m_strProjectDatabaseName)
                {
                    m_project = new DSCROOTSCOMLib.Project();
                    m_project.registProject(projectFullPathName);
                    m_strProjectDatabaseName = projectFullPathName;
                    // Clearing forces fillModelSelectionAppDic to reload names from the newly
                    // registered project.
                    ModelSelectionAppDic.Clear();
                }
            }
            else
            {
                m_project = null;
                m_strProjectDatabaseName = "";
            }

            // The selection application names are those of the project switched to.
            fillModelSelectionAppDic();

            // Any later call returns here, after the project switch.
            if (m_advanceProject != null) { return; }

            m_advanceProject = new AdvanceProjectAccess();
            m_userProject = new UserProjectAccess();

            #region Filling the Types of Rep. objects

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kBOMTemplates)))
            {
                conn.Open();

                string strQuery = "SELECT [Key],RunName FROM TemplateReportObjects ORDER BY [Key]";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();

                int nIndex = 0;
                // Rebuilt from scratch so the array holds exactly the rows read on this call.
                SteelObjectNames = new string[0];
                while (reader.Read())
                {
                    if ((!reader.IsDBNull(0)) && (!reader.IsDBNull(1)))
                    {
                        Array.Resize(ref SteelObjectNames, nIndex + 1);
                        SteelObjectNames[nIndex] = reader.GetString(1);
                        nIndex++;

                        // Keys are 1-based while kEnumObjectTypes values are compared 0-based, so
                        // Key n matches the member whose value is n - 1. Keys with no matching
                        // case only go into SteelObjectNames.
                        switch (reader.GetInt32(0) - 1)
                        {
                            case (int)kEnumObjectTypes.COT:
                                BomDerivedDocumentsObjects.strIssuedDrawings = reader.GetString(1);
                                break;
                            case (int)kEnumObjectTypes.MAINPART:
                                BomDerivedDocumentsObjects.strMainPartObjects = reader.GetString(1);
                                break;
                            case (int)kEnumObjectTypes.SINGLEPART:
                                BomDerivedDocumentsObjects.strSinglePartObjects = reader.GetString(1);
                                break;
                            case (int)kEnumObjectTypes.GAD:
                                BomDerivedDocumentsObjects.strNotIssuedDrawings = reader.GetString(1);
                                break;
                            case (int)kEnumObjectTypes.OVERVIEW:
                                BomDerivedDocumentsObjects.strOverviewObjects = reader.GetString(1);
                                break;
                        }
                    }
                }
                reader.Close();
            }

            #endregion

            ReadPrompts();
        }

        /// <summary>
        /// Loads once: a filled dictionary returns at once, but an empty query result leaves it
        /// empty and the next call queries again. A repeated ErrorNumber would make Add throw.
        /// </summary>
        public static void ReadPrompts()
        {
            if (PromptsDic.Count != 0) { return; }

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kErrorMessages)))
            {
                conn.Open();

                string strQuery = "SELECT ErrorNumber,ErrorText FROM ErrorMessages WHERE ErrorClass='GUI' AND ErrorType = 'PRP' AND ErrorNumber>=27000 AND ErrorNumber<27200";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    if (!reader.IsDBNull(1))
                    {
                        PromptsDic.Add(reader.GetInt32(0), reader.GetString(1));
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Also returns early when no model extract connection string is available. A repeated key
        /// in ModelSelectionApplications would make Add throw, and rows with a null name are
        /// skipped.
        /// </summary>
        public static void fillModelSelectionAppDic()
        {
            //no point in filling this either if it's already loaded or the projectconnection is not set.
            if (ModelSelectionAppDic.Count != 0 || m_project == null) { return; }

            string strConnString = DataSources.getDBConnectionString(eDataSources.kModelExtract);
            if (String.IsNullOrEmpty(strConnString))
            {
                return;
            }

            using (OdbcConnection conn = new OdbcConnection(strConnString))
            {
                conn.Open();

                string strQuery = "SELECT [Key], RunName FROM ModelSelectionApplications;";
                OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                OdbcDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    if (!reader.IsDBNull(1))
                    {
                        ModelSelectionAppDic.Add(reader.GetInt32(0), reader.GetString(1));
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Until ReadPrompts has run, or for any number outside the loaded range, every call
        /// returns _strDefault unchanged.
        /// </summary>
        public static string getPrompt(int _key, string _strDefault)
        {
            string _sValue = _strDefault;

            if (PromptsDic.ContainsKey(_key))
            {
                PromptsDic.TryGetValue(_key, out _sValue);
            }

            return _sValue;
        }

        /// <summary>
        /// Checks each row with ReportHeader = -1 and a Data value, and writes findings to a log
        /// next to the executable. It flags a Data value shared by several such rows, a Data key
        /// whose row is itself -1, and a missing older row. It returns true when any problem was
        /// found.
        /// </summary>
        public static bool verifyReportTemplatesTableValidity(eReportLocation location)
        {
            string logFile = System.Windows.Forms.Application.StartupPath + "\\verifyReportTemplatesTableValidity.txt";
            //if it exists, delete it (from last run check), create a new log, and just return.

            if (File.Exists(logFile)) { File.Delete(logFile); }

            StreamWriter srWriter = new System.IO.StreamWriter(logFile);

            bool bError = false;

            using (OdbcConnection conn = new OdbcConnection(getConnectionStringFromReportLocation(location)))
            {
                conn.Open();

                string strQuerySelect = "SELECT [Key],RunName,ReportHeader,Data FROM ReportTemplates ORDER BY RunName";
                OdbcCommand cmdSelect = new OdbcCommand(strQuerySelect, conn);
                OdbcDataReader readerSelect = cmdSelect.ExecuteReader();

                while (readerSelect.Read())
                {
                    int templateOldKey = -1;
                    // A null ReportHeader is left at -1, so such a row is treated as a newer row;
                    // a null Data stays -1 and the row is skipped.
                    int headerFlag = -1;

                    if (!readerSelect.IsDBNull(2)) { headerFlag = readerSelect.GetInt32(2); }
                    if (!readerSelect.IsDBNull(3)) { templateOldKey = readerSelect.GetInt32(3); }

                    if ((headerFlag == -1) && (templateOldKey != -1))
                    {
                        string strQuerySelectXml = "SELECT [Key],RunName,ReportHeader,Data FROM ReportTemplates WHERE Data=" + templateOldKey.ToString();
                        OdbcCommand cmdSelectXml = new OdbcCommand(strQuerySelectXml, conn);
                        OdbcDataReader readerSelectXml = cmdSelectXml.ExecuteReader();

                        int countV1 = 0;
                        while (readerSelectXml.Read())
                        {                          
                            int headerFlagXml = -1;
                            
                            if (!readerSelectXml.IsDBNull(2)) { headerFlagXml = readerSelectXml.GetInt32(2); }

                            if (headerFlagXml == -1)
                            {
                                countV1++;
                            }
                        }
                        readerSelectXml.Close();
                        // More than one ReportHeader = -1 row pointing at the same older key is
                        // logged; a single one is the expected pairing.
                        if (countV1 > 1)
                        {
                            bError = true;
                            srWriter.WriteLine("There are more new templates with the same Data = " + templateOldKey.ToString());
                        }

                        // This query and the one after it select the same row, the one whose Key
                        // equals Data. If that row is itself -1, both the new-to-new and the
                        // missing-old messages are logged for it.
                        string strQuerySelectNew = "SELECT [Key],RunName,ReportHeader,Data FROM ReportTemplates WHERE [key]=" + templateOldKey.ToString();
                        OdbcCommand cmdSelectNew = new OdbcCommand(strQuerySelectNew, conn);
                        OdbcDataReader readerSelectNew = cmdSelectNew.ExecuteReader();

                        while (readerSelectNew.Read())
                        {
                            int headerFlagNew = -1;
                            
                            if (!readerSelectNew.IsDBNull(2)) { headerFlagNew = readerSelectNew.GetInt32(2); }

                            if (headerFlagNew == -1)
                            {
                                bError = true;
                                srWriter.WriteLine("There are new templates which point to the new template with Data = " + templateOldKey.ToString());
                            }
                        }
                        readerSelectNew.Close();

                        string strQuerySelectOld = "SELECT [Key],RunName,ReportHeader,Data FROM ReportTemplates WHERE [key]=" + templateOldKey.ToString();
                        OdbcCommand cmdSelectOld = new OdbcCommand(strQuerySelectOld, conn);
                        OdbcDataReader readerSelectOld = cmdSelectOld.ExecuteReader();

                        bool bOldExist = false;
                        while (readerSelectOld.Read())
                        {
                            int headerFlagOld = -1;

                            if (!readerSelectOld.IsDBNull(2)) { headerFlagOld = readerSelectOld.GetInt32(2); }

                            if (headerFlagOld != -1)
                            {
                                bOldExist = true;
                            }

                        }
                        readerSelectOld.Close();
                        if (!bOldExist)
                        {
                            srWriter.WriteLine("Old template don't exist for template with Data = " + templateOldKey.ToString());
                            bError = true;
                        }
                    }
                }
                readerSelect.Close();
            }

            srWriter.WriteLine("Verification finished.");
            srWriter.Flush();
            srWriter.Close();

            return bError;
        }
        #endregion

        #region Type class

        /// <summary>
        /// Asks ProfileTypeClass first. On an empty answer, it takes the section name up to its
        /// first digit, trimmed, and looks that TypeName up in ProfileTypeClassDefinition, using
        /// the table's second column. Example: "XY 120" gives "XY". A name starting with a digit
        /// skips the lookup and yields "".
        /// </summary>
        public static string getProfileTypeClass(string _sectionName)
        {
            //access astor helper.. slower than storing here
            string strClass = ProfileTypeClass.getClass(_sectionName);

            //if parsed class is empty, try to get it from database using the first part of the section name.
            if (strClass.Length == 0)
            {
                string sPossibleTypeName = "";
                for (int nIndex = 0; nIndex < _sectionName.Length; nIndex++)
                {
                    if (Char.IsDigit(_sectionName[nIndex]))
                    {
                        break;
                    }
                    else
                    {
                        sPossibleTypeName += _sectionName[nIndex];
                    }

                }

                if (sPossibleTypeName.Length != 0)
                {
                    sPossibleTypeName = sPossibleTypeName.Trim();

                    //not valid yet, connect to database to resolve the correct class.
                    using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kSystem)))
                    {
                        conn.Open();

                        string strQuery = "SELECT * FROM ProfileTypeClassDefinition WHERE [TypeName] ='" + sPossibleTypeName.Replace("'", "''") + "'";
                        OdbcCommand cmd = new OdbcCommand(strQuery, conn);
                        OdbcDataReader reader = cmd.ExecuteReader();
                        if (reader.Read() && (!reader.IsDBNull(1)))
                        {
                            strClass = reader.GetString(1);
                        }
                    }
                }
            }

            return strClass;
        }

        #endregion

        #region Bitmap of beam sawing

        /// <summary>
        /// Picks the web or flange bitmap column and matches rows on the signs of both angles,
        /// which are -1, 0 or 1. Example: angles -12.5 and 0 look up signs -1 and 0. A null class
        /// is sent as "". It returns "" when nothing is found.
        /// </summary>
        public static string getBeamSawBitmapFileName(bool bWeb, double dAngle1, double dAngle2, string strProfTypeClass)
        {
            string strFileName = "";
            string strBmpColumn = (bWeb ? "[WebFileName]" : "[FlangeFileName]");
            string strSelect = "SELECT " + strBmpColumn + " FROM [SawCutBitmaps]" +
                " WHERE [AngleSign1] = " + (Math.Sign(dAngle1)).ToString() +
                " AND [AngleSign2] = " + (Math.Sign(dAngle2)).ToString() +
                " AND [ProfileTypeClass]='" + (strProfTypeClass ?? "").Replace("'", "''") + "'";

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kLogDescription)))
            {
                conn.Open();

                OdbcCommand cmd = new OdbcCommand(strSelect, conn);

                OdbcDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                    {
                        strFileName = reader.GetString(0);
                    }
                }
                else
                {
                    strSelect = "SELECT " + strBmpColumn + " FROM [SawCutBitmaps]" +
                        " WHERE [AngleSign1] = " + (Math.Sign(dAngle1)).ToString() +
                        " AND [AngleSign2] = " + (Math.Sign(dAngle2)).ToString() +
                        " AND [ProfileTypeClass]='#'";

                    cmd = new OdbcCommand(strSelect, conn);

                    reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        if (!reader.IsDBNull(0))
                        {
                            strFileName = reader.GetString(0);
                        }
                    }
                }
            }

            return strFileName;
        }

        #endregion

        #region Prompt from UPS
        /// <summary>
        /// Starts with the fallback text "UPS PRP " plus the key, which is returned when no UPS
        /// prompt row exists or anything fails; with several rows, the last one read wins.
        /// </summary>
        public static string getUPSPrompt(long nKey)
        {
            string strValue = "UPS PRP " + nKey.ToString();
            string strTableName = "ErrorMessages";
            string strSelect = "SELECT " + strTableName + ".ErrorText"
                            + " FROM " + strTableName
                            + " WHERE " + strTableName + ".ErrorNumber = " + nKey
                            + " AND " + strTableName + ".ErrorClass = 'UPS' AND " + strTableName + ".ErrorType = 'PRP'";

            using (OdbcConnection conn = new OdbcConnection(DataSources.getDBConnectionString(eDataSources.kErrorMessages)))
            {
                OdbcCommand cmd = new OdbcCommand(strSelect, conn);
                try
                {
                    conn.Open();
                    OdbcDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        strValue = reader.GetString(0);
                    }
                    reader.Close();
                }
                catch (System.Exception)
                {
                }
            }
            return strValue;
        }
        #endregion
    } //class BomDbAccess
} //namespace AstBomReport
