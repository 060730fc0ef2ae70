/*
 * Loads one bill-of-materials report template by key, reads its report options into fields, and
 * turns any older template that was stored as separate header, detail and footer pieces into one
 * ActiveReports layout, which is then saved. A run goes through ShowBom, which first calls
 * ProcessModelExtract: the extract XML may pass through an XSL transform, and BomModelExtractRepr
 * then turns it into processed report XML and a tree of grouped items. ShowBom binds that XML to
 * an ActiveReport3, rebinds group sections, runs the report, and then shows, saves or exports the
 * result. While sections are formatted, handlers write rows into a spreadsheet workbook when
 * exporting, and they record which field tokens were printed for each model object id. After the
 * output step, findAllUsedTokens, or findAllDstvUsedTokens for DSTV templates, turns those records
 * into update-request tokens held in m_UpdDerivedObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.DataSources;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.SpreadBuilder;
using DSCROOTSCOMLib;

namespace AstBomReport
{
    /// <summary>
    /// Holds one report template and its model extract, and drives the whole run: converting legacy
    /// templates, loading the layout, binding it to the processed extract XML, rendering or
    /// exporting, and recording which model objects and tokens the report used.
    /// </summary>
    public class BomTemplate : IDisposable
    {
        // constants
        const double EPS = 0.1f;

        /// <summary>
        /// Target path for saving. ShowBom saves the RDF document here, and for DSTV templates it
        /// writes the DSTV text to this path with ".rdf" replaced by the DSTV extension. The viewer
        /// form can also set it after it is closed.
        /// </summary>
        string m_SavedFilePath;
        /// <summary>
        /// Model name with any trailing ".dwg" removed by the constructor. It is used as a folder
        /// name under m_strModelDirectory, and for exports it is cut at its first '.' to name the
        /// export folder.
        /// </summary>
        string m_strModelName;
        /// <summary>
        /// Folder that holds the model folder. The extract path and all export paths in ShowBom
        /// start from here.
        /// </summary>
        string m_strModelDirectory;
        // counters for naming
        int m_nCounter = 0;
        // report object
        ActiveReport3 rpt = new ActiveReport3();
        /// <summary>
        /// Created only for DSTV templates, in the constructor, so it stays null for every other
        /// template. It supplies the output extension and the bolt-explosion option, and it is
        /// passed by reference to the DSTV writer.
        /// </summary>
        public BomDstvTemplate m_DstvTemplate;
        // report template
        DSCROOTSCOMLib.Template m_Template = new DSCROOTSCOMLib.Template();
        /// <summary>
        /// One buffer shared by all the legacy sub-template readers. Each getOld...Def call loads a
        /// new sub-template into it and overwrites its Xml, so each reader must finish with the
        /// text before the next reader runs.
        /// </summary>
        DSCROOTSCOMLib.SubTemplate tmpSubTemplate = new DSCROOTSCOMLib.SubTemplate();
        /// <summary>
        /// Units read from the template XML in the constructor, then passed by reference to both
        /// the DSTV writer and the XML writer during extract processing.
        /// </summary>
        public BomUnits m_BomUnits = new BomUnits();
        // model extract
        DSCROOTSCOMLib.ModelExtract m_ModelExtract = new DSCROOTSCOMLib.ModelExtract();
        /// <summary>
        /// Number of legacy data levels, set by readLevelInfo. Only getOldDetailDef reads it, when
        /// it splices the sub-level sections into the main block.
        /// </summary>
        int m_nLevels = 1;
        /// <summary>
        /// Data level where the report starts. The value 2 means the assembly level is skipped. It
        /// is set from the StartLevel node by readReportTypeInfo, or by readLevelInfo during legacy
        /// conversion.
        /// </summary>
        int m_nStartLevel = 1;
        /// <summary>
        /// Report type. It selects the recordset pattern, the group rebinding done in
        /// makeNecessaryTemplateAdjustemens, whether the template counts as an assembly list, and
        /// several token translations. It becomes kDstv for DSTV templates.
        /// </summary>
        eTemplateType m_nTemplateType = eTemplateType.kNormal;
        /// <summary>
        /// Passed to the extract processing. readReportTypeInfo clears it only for structured or
        /// main-parts lists that start at level 2.
        /// </summary>
        bool m_bAssemblyLevelPresent = true;
        string m_strSumBeam = "%IName";
        /// <summary>
        /// Default summary pattern for plates. readReportTypeInfo can replace it with the SumPlate
        /// node, or, when that node is missing, with a pattern built from the external type string.
        /// </summary>
        string m_strSumPlate = BomDbAccess.DefaultSumPlate;
        string m_strSumGrating = "%IName";
        /// <summary>
        /// Storage location of the template. Every database call for this template and its
        /// sub-templates uses it, and IsReadOnly tests it.
        /// </summary>
        eReportLocation m_Location;
        /// <summary>
        /// Name of the XSL file applied to the extract before processing. An empty value skips the
        /// transform. It is read from the template's XSL node, or set by setNewXSLFile.
        /// </summary>
        string m_strXSL = "";
        /// <summary>
        /// Category read from the database in LoadTemplate. It is compared with kDstvReportTemplate
        /// for IsDstvTemplate, and with 3 to choose table snapping in upgradeReport and
        /// doCosmeticsOnReport. The default 1 applies until LoadTemplate runs.
        /// </summary>
        int m_nTemplateCategory = 1;
        /// <summary>
        /// Operation code compared with eReportLocation values. It chooses printing, RDF saving or
        /// one of the exports in ShowBom, and it turns spreadsheet writing on or off in
        /// PrintToSpreadBuilder.
        /// </summary>
        long m_lOperation;
        /// <summary>
        /// Becomes true when any NodesD block holds an IPNum key. The flag is passed to the extract
        /// processing, which then takes position numbers from the main part.
        /// </summary>
        bool m_bUseIPNumFromMp = false;
        /// <summary>
        /// Bit set of steel object kinds the report shows. Bit n stands for eSteelObjects value n
        /// (see IsItemPresent). It can be set by DSTV defaults or by the template's VisibleItems
        /// node.
        /// </summary>
        public int m_nPresentItemMask = 0;
        /// <summary>
        /// Mapping tokens found in the layout, keyed by their running index as a string ("0", "1",
        /// ...). FillModelExtractRepr receives it by reference.
        /// </summary>
        Dictionary<string, Object> m_TemplateMappings = new Dictionary<string, Object>();
        /// <summary>
        /// DSTV text produced by writeDstv during ProcessModelExtract. When a DSTV template is
        /// saved as RDF, ShowBom writes this text to disk.
        /// </summary>
        public string m_strDstvResult = "";
        /// <summary>
        /// Root of the grouped items returned by the extract writers. findAllUsedTokens walks it to
        /// map each used object id to its main part and quantity flag.
        /// </summary>
        public BomLogicGroupTop m_LogicGroupTop;

        /// <summary>
        /// Collects the selection objects and the used-object records for one run. ShowBom replaces
        /// it at the start of each run, and UpdDerivedObject returns it to callers.
        /// </summary>
        UpdReqDerivedObject m_UpdDerivedObject = new UpdReqDerivedObject();
        /// <summary>
        /// Workbook created only when the operation is the spreadsheet export. PrintToSpreadBuilder
        /// writes every cell into its first sheet.
        /// </summary>
        Workbook m_sbExcel;
        /// <summary>
        /// Row offset where the next formatted section starts in the spreadsheet. Each call of
        /// PrintToSpreadBuilder moves it down by the number of distinct rows in that section.
        /// </summary>
        int m_CurrLine;
        /// <summary>
        /// Sorted left edges of every control seen so far. Each one becomes a spreadsheet column.
        /// </summary>
        double[] m_colsPositions;
        /// <summary>
        /// Set by Dispose(bool), so that a later call releases nothing a second time.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Licence string given to rpt.SetLicense just before each ActiveReports run.
        /// </summary>
        private string m_strLicence;
        /// <summary>
        /// One list per section that holds "_ ... _" tokens. Element 0 is the section name and the
        /// rest are the DataFields of the token controls.
        /// </summary>
        ArrayList[] m_SectionTokens;
         /// <summary>
         /// Object ids seen while rendering, each with the tokens shown for it. Filled by
         /// Detail_Format and consumed after the run.
         /// </summary>
         UpdReqUsedObjData[] m_UpdReqObjData;

        /// <summary>
        /// Key -1 means "use the first template of type 3 at this location"; if there is none, the
        /// object is left without a template and isValid() is false. lExtract -1 leaves the model
        /// extract empty. A trailing ".dwg" is stripped from the model name so it can be used as a
        /// folder name.
        /// </summary>
        public BomTemplate(int nTemplateKey, eReportLocation _Location, int lExtract, string strDirectory, string strName, long lOperation,string strLicence)
        {
            // Clears the shared token cache so tokens left from an earlier template are not
            // reused.
            BomDbAccess.m_TokensCollection = null;

            // The licence is stored before any early return, so even a template that fails to load
            // keeps it.
            m_strLicence = strLicence;

            // Starts empty. getTokens4EachSection appends one list for each section that holds
            // tokens when ShowBom runs.
            m_SectionTokens = new ArrayList[0];

            // Starts empty. Detail_Format and addTokensForItemsInAssembly grow it one entry at a
            // time.
            m_UpdReqObjData = new UpdReqUsedObjData[0];

            if (nTemplateKey == -1)
            {
                BomDbKeyNamePair[] Templates = BomDbAccess.GetTemplatesByType(_Location, 3);
                if (Templates.Length == 0)
                {
                    return;
                }
                // The first entry is taken in the order the database returns; no other choice is
                // made among several type-3 templates.
                nTemplateKey = Templates[0].id;
            }
            if (strName.EndsWith(".dwg",StringComparison.InvariantCultureIgnoreCase))
            {
                // Removes the four characters of ".dwg". The comparison ignores case, so for
                // example "Frame.DWG" becomes "Frame".
                strName = strName.Remove(strName.Length - 4);
            }
            m_strModelName = strName;
            m_strModelDirectory = strDirectory;
            m_Location = _Location;
            m_lOperation = lOperation;
            // Units, sorting and type info below all read m_Template.Xml, so they must run only
            // after the template has loaded, and after any legacy conversion.
            if (LoadTemplate(nTemplateKey, _Location) == false)
                return;
            // Units and both sorting objects are read from the same template Xml, with the DSTV
            // flag choosing which layout of that Xml is read.
            m_BomUnits.ReadUnits(m_Template.Xml, IsDstvTemplate);
            BomItem.Sorting = new BomSorting(m_Template.Xml, IsDstvTemplate, false);
            // The last argument picks the set: false for item sorting and true for main-part
            // sorting. Both are stored in static members, so they affect all items and main parts,
            // not only this template's.
            BomMainPart.MPSorting = new BomSorting(m_Template.Xml, IsDstvTemplate, true);
            // For DSTV templates this returns at once. The block below then sets the template type
            // and the item mask instead.
            readReportTypeInfo();
            if (IsDstvTemplate)
            {
                // The DSTV settings object reads its options from the same template Xml. ShowBom
                // later uses its extension, and the bolt option is used just below.
                m_DstvTemplate = new BomDstvTemplate(m_Template.Xml);
                m_nTemplateType = eTemplateType.kDstv;
                // The seven additions set bits 0, 2, 3, 4, 7, 1 and 6, which gives a mask of 223.
                // IsItemPresent then reports eSteelObjects values 0, 1, 2, 3, 4, 6 and 7 as
                // present.
                m_nPresentItemMask = 1;
                m_nPresentItemMask += 4;
                m_nPresentItemMask += 8;
                m_nPresentItemMask += 16;
                m_nPresentItemMask += 128;
                m_nPresentItemMask += 2;
                m_nPresentItemMask += 64;
                // The bolt option adds bit 5 (value 32) for holes only, or bit 13 (value 8192) for
                // holes and loose items. Any other value leaves the mask at 223.
                switch (m_DstvTemplate.UseExplodedBoltAssemblies)
                {
                    case (int)eExplodeBoltAssemblyOptions.kIntoHolesOnly:
                        m_nPresentItemMask += 32;
                        break;
                    case (int)eExplodeBoltAssemblyOptions.kIntoHolesAndLoose:
                        m_nPresentItemMask += 8192;
                        break;
                }
            }
            if (-1 != lExtract)
            {
                BomDbAccess.getModelExtractByKey(lExtract, m_ModelExtract);
            }
        }

        public int TemplateKey
        {
            get
            {
                // Reads the key straight from the COM template. LoadTemplate sets it to -1 when it
                // rejects a template, and the legacy conversion sets it to -1 before saving.
                return m_Template.Key;
            }
        }

        public string TemplateRunName
        {
            get
            {
                // Run name of the loaded template. A converted legacy template has a space added
                // to the end of it.
                return m_Template.sRunName;
            }
        }

        /// <summary>
        /// Predefined reports can only be edited in DSC mode.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return ((m_Location == eReportLocation.PredefinedReports) && !BomDbAccess.DSCMode);
            }
        }

        public string SavedFilePath
        {
            set
            {
                m_SavedFilePath = value;
            }
            get
            {
                return m_SavedFilePath;
            }
        }

        public string ModelName
        {
            get
            {
                return m_strModelName;
            }
        }

        public string ModelDirectory
        {
            get
            {
                return m_strModelDirectory;
            }
        }

        public bool IsDstvTemplate
        {
            get
            {
                // DSTV status depends only on the category number looked up in LoadTemplate. Until
                // then, the default category 1 is compared.
                return m_nTemplateCategory == (int)eTemplateCategory.kDstvReportTemplate;
            }
        }

        // To perpetuate ARDocument::Document object
        public DataDynamics.ActiveReports.Document.Document ARDocument
        {
            get
            {
                // rpt is replaced by ShowBom, readTemplateMappings, upgradeReport and
                // doCosmeticsOnReport. This returns the document of whichever report object was
                // assigned last.
                return rpt.Document;
            }
        }

        public eReportLocation Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                m_Location = value;
            }
        }

        public string Licence
        {
            get
            {
                return m_strLicence;
            }
        }

        /// <summary>
        /// Structured and main-parts lists bind to SItem records; every other type binds to item
        /// records.
        /// </summary>
        public string RecordsetPattern
        {
            get
            {
                if (m_nTemplateType == eTemplateType.kStructuredList || m_nTemplateType == eTemplateType.kMainPartsList)
                {
                    return "//SItem";
                }
                return "//item";
            }
        }

        /// <summary>
        /// Turns the extract file into the processed report XML. Returns false only when the file
        /// does not exist. The XSL step is optional: if the transform yields no file, the raw
        /// extract is used. The temporary transform output is deleted afterwards.
        /// </summary>
        public bool ProcessModelExtract(string _extractFilePath)
        {
            // Stays false only when the extract file is missing, since every other path below
            // reaches the assignment to true.
            bool retVal = false;

            if (File.Exists(_extractFilePath))
            {
                bool bTemporaryXML = false;
                string transformedXmlPath = _extractFilePath;

                // The transform runs only when an XSL name is set. An empty name uses the extract
                // file directly.
                if (string.IsNullOrEmpty(m_strXSL) == false)
                {
                    // TransformXSL always returns the temporary path, even after a failed
                    // transform, so the existence check below is the only sign of success.
                    transformedXmlPath = TransformXSL(_extractFilePath, m_strXSL);
                    if (File.Exists(transformedXmlPath) == false)
                    {
                        transformedXmlPath = _extractFilePath;
                    }
                    else
                    {
                        bTemporaryXML = true;
                    }
                }

                // The mapping tokens must be collected before FillModelExtractRepr, which receives
                // them by reference.
                readTemplateMappings();

                // The mask, template type, assembly flag, IPNum flag and summary patterns all come
                // from the constructor and readReportTypeInfo. Both the possibly transformed path
                // and the raw extract path are passed.
                BomModelExtractRepr.FillModelExtractRepr(transformedXmlPath, _extractFilePath, m_nPresentItemMask, m_nTemplateType, m_bAssemblyLevelPresent, m_bUseIPNumFromMp, m_strSumBeam, m_strSumPlate, m_strSumGrating, ref m_TemplateMappings);

                // Selection objects found during extract processing are copied into this run's
                // tracker, so they are reported together with the used objects.
                foreach (string strSelGroupID in BomModelExtractRepr.m_SelectionObjs)
                {
                    m_UpdDerivedObject.AddSelectionObj(strSelGroupID);
                }

                // The run name is passed on after the extract has been read, just before the DSTV
                // or XML output is written.
                BomModelExtractRepr.SetTemplateName(m_Template.sRunName);

                if (IsDstvTemplate)
                {
                    // The DSTV trackers are static, so they are cleared here to keep results from
                    // an earlier run out of this one.
                    BomDstvGlobalItemTracker.resetAll();
                    BomUpdReqUsedObjDataTracker.resetAll();
                    m_LogicGroupTop = BomModelExtractRepr.writeDstv(ref m_BomUnits, ref m_DstvTemplate, out m_strDstvResult);
                }
                else
                {
                    // Non-DSTV path. Summary names are filled first, then WriteXml writes the
                    // processed data and returns the root group that findAllUsedTokens walks
                    // later.
                    BomModelExtractRepr.FillSummaryNameForGlobalObjects(ref m_BomUnits);
                    m_LogicGroupTop = BomModelExtractRepr.WriteXml(ref m_BomUnits);
                }

                // Success is reported once processing has run, even when the XSL step failed and
                // the raw extract was used instead.
                retVal = true;

                // Only the temporary transform output is deleted. The extract file itself is never
                // removed here.
                if (bTemporaryXML && File.Exists(transformedXmlPath))
                    File.Delete(transformedXmlPath);
            }
            return retVal;
        }

        /// <summary>
        /// Reads report options from the template's ReportType XML into fields. Nodes that are
        /// missing keep their field defaults. Does nothing for DSTV templates or an empty template.
        /// Int32.Parse throws if StartLevel, Type or VisibleItems is not numeric.
        /// </summary>
        void readReportTypeInfo()
        {
            if (isValid() == false || IsDstvTemplate == true)
            {
                return;
            }
            // A null XmlResolver keeps the parser from loading external entities or DTDs
            // referenced by the template text.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(m_Template.Xml);
            XmlNodeList vNodeList = doc.SelectNodes("//StartLevel");

            if (vNodeList.Count != 0)
            {
                // For each option only the first matching node anywhere in the document is read,
                // whatever its parent.
                m_nStartLevel = Int32.Parse(vNodeList[0].InnerXml);
            }
            vNodeList = doc.SelectNodes("//Type");
            if (vNodeList.Count != 0)
            {
                // The number is cast straight to eTemplateType, so a value outside the enum is
                // kept and simply matches none of the known types.
                m_nTemplateType = (eTemplateType)Int32.Parse(vNodeList[0].InnerXml);
            }
            if (m_nTemplateType == eTemplateType.kStructuredList || m_nTemplateType == eTemplateType.kMainPartsList)
            {
                // A list that starts at level 2 has no assembly level in its data.
                if (m_nStartLevel == 2)
                {
                    m_bAssemblyLevelPresent = false;
                }
            }
            vNodeList = doc.SelectNodes("//SumBeam");
            if (vNodeList.Count != 0)
            {
                m_strSumBeam = vNodeList[0].InnerXml;
            }
            vNodeList = doc.SelectNodes("//SumPlate");
            if (vNodeList.Count != 0)
            {
                m_strSumPlate = vNodeList[0].InnerXml;
            }
            else
            {
                // With no SumPlate node, the external type string before its first '%' becomes a
                // prefix. For example "PL%x" gives "PL%IThick". A string without '%', or a null
                // one, leaves the default.
                string typeExtern = BomDbAccess.C300_TypeExtern;
                if (typeExtern != null)
                    if (typeExtern.IndexOf('%') > -1)
                    {
                        typeExtern = typeExtern.Substring(0, typeExtern.IndexOf('%'));
                        m_strSumPlate = typeExtern + "%IThick";
                    }
            }
            vNodeList = doc.SelectNodes("//SumGrating");
            if (vNodeList.Count != 0)
            {
                m_strSumGrating = vNodeList[0].InnerXml;
            }

            // The shared steel object names are filled from the first template only while the
            // array is empty. Index j follows node order.
            if (BomDbAccess.SteelObjectNames.Length == 0)
            {
                vNodeList = doc.SelectNodes("//ObjectNames/Object");
                if (vNodeList.Count > 0)
                {
                    // The array gets one slot per Object node. A node without a name attribute
                    // leaves its slot null, so the indexes still follow node order.
                    BomDbAccess.SteelObjectNames = new string[vNodeList.Count];
                    for (int j = 0; j < vNodeList.Count; j++)
                    {
                        XmlAttribute attr;
                        attr = BomUtils.FindAttributeByName(vNodeList[j].Attributes, "name");
                        if (attr != null)
                        {
                            BomDbAccess.SteelObjectNames[j] = attr.InnerXml;
                        }
                    }
                }
            }

            vNodeList = doc.SelectNodes("//NodesD");
            foreach (XmlNode node in vNodeList)
            {
                // Every NodesD block is searched, not only the first, and the comparison ignores
                // case, so "ipnum" also counts.
                XmlNodeList vKeysList = node.SelectNodes("Key");
                foreach (XmlNode vKey in vKeysList)
                {
                    // An IPNum key in any NodesD block makes position numbers come from the main
                    // part.
                    if(vKey.InnerXml.Length > 0 && (vKey.InnerXml.ToUpper() == "IPNUM"))
                    {
                        m_bUseIPNumFromMp = true;
                    }
                }
            }

            vNodeList = doc.SelectNodes("//XSL");
            if (vNodeList.Count != 0)
            {
                // Sets the transform used by ProcessModelExtract. A missing XSL node leaves the
                // value empty, so no transform runs.
                m_strXSL = vNodeList[0].InnerXml;
            }
            vNodeList = doc.SelectNodes("//VisibleItems");
            if (vNodeList.Count != 0)
            {
                // VisibleItems replaces the whole mask rather than adding bits. For example a
                // value of 5 makes only eSteelObjects 0 and 2 present.
                m_nPresentItemMask = Int32.Parse(vNodeList[0].InnerXml);
            }
        }

        /// <summary>
        /// Loads the template by key. A template with category -1 that has a real key is treated as
        /// not found; its key is set to -1 and false is returned. A non-DSTV template whose
        /// ReportHeader is not -1 is a legacy split template. Its converted copy is used if one
        /// exists; otherwise it is converted now. DSTV templates never use the split sub-templates.
        /// </summary>
        bool LoadTemplate(int nTemplateKey, eReportLocation _Location)
        {
            // m_Template is passed by reference, so the lookup may put a different COM object into
            // the field.
            BomDbAccess.getTemplateByKey(_Location, nTemplateKey, ref m_Template);
            if (m_Template.Category == -1 && m_Template.Key != -1)
            {
                m_Template.Key = -1;
                return false;
            }
            // The category is looked up with m_Location, which the constructor set to the same
            // value as _Location just before this call.
            m_nTemplateCategory = BomDbAccess.getTemplateCategory(m_Location, m_Template.Category);
            if (!IsDstvTemplate)
            {
                if (m_Template.ReportHeader != -1)
                {
                    // The key found here is loaded in place of the legacy template, so its split
                    // sub-templates are not read or converted again.
                    int nNewKey = BomDbAccess.FindNewTemplateKey(m_Location, m_Template.Key);
                    if (nNewKey == -1)
                    {
                        // A failed conversion ends the load with false. On success, m_Template
                        // already holds the merged layout, and isValid decides the result.
                        if (ImportTemplateXmlSeparatedDefinition() == -1)
                        {
                            return(false);
                        }
                    }
                    else
                    {
                        BomDbAccess.getTemplateByKey(m_Location, nNewKey, ref m_Template);
                    }
                }
            }
            else
            {
                // All four part keys are set to -1, so DSTV templates are never treated as split
                // templates.
                m_Template.ReportHeader = m_Template.PageHeader = m_Template.PageFooter = m_Template.ReportFooter = -1;
            }
            // The final result depends only on whether the template Xml text is non-empty.
            return isValid();
        }

        /// <summary>
        /// Writes the result to TemporaryXML.xml beside the extract and returns that path even if
        /// the transform failed. Callers check that the file exists before using it. The COM object
        /// is released on both paths.
        /// </summary>
        string TransformXSL(string modelExtractPath, string strXSL)
        {
            DSCROOTSCOMLib.XsltUtils xslu = new DSCROOTSCOMLib.XsltUtils();
            // The search path is taken from the registry before the transform runs.
            xslu.searchPath = RegistryUtility.XSLTPath;
            // The output file name is fixed, so each run writes over the output of the previous
            // run in the same extract folder.
            string resultFilePath = Path.GetDirectoryName(modelExtractPath) + "\\TemporaryXML.xml";
            try
            {
                // Transform errors are swallowed. The caller then finds either no file or whatever
                // the transformer managed to write.
                xslu.transform(modelExtractPath, strXSL, resultFilePath);
            }
            catch (Exception)
            {
                // do nothing - transfrom is completed with error
            }
            if (System.Runtime.InteropServices.Marshal.IsComObject(xslu))
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xslu);
            // The path is returned even when no file was written; ProcessModelExtract checks that
            // the file exists before it uses it.
            return resultFilePath;
        }

        public DSCROOTSCOMLib.Template getTemplate()
        {
            return m_Template;
        }

        /// <summary>
        /// Returns the layout without ReportType, ScriptLanguage properties or Script nodes.
        /// ActiveReports is given only the layout part, and the scripts are dropped so they cannot
        /// run. The stored template is not modified.
        /// </summary>
        public static string getTemplateXmlWithoutReportType(string strOrigXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(strOrigXml);
            XmlNodeList vResultNodeList;

            // Only ReportType nodes are removed from the layout here; all other settings in the
            // layout are kept.
            vResultNodeList = doc.SelectNodes("//ActiveReportsLayout");
            foreach (XmlNode node in vResultNodeList)
            {
                XmlNodeList tmpResultNodeList;
                // "//ReportType" is document-wide, so RemoveChild succeeds only for ReportType
                // nodes that are direct children of this layout node.
                tmpResultNodeList = node.SelectNodes("//ReportType");
                foreach (XmlNode childNode in tmpResultNodeList)
                {
                    node.RemoveChild(childNode);
                }
            }
            // A Property node is removed when any of its attribute values equals "ScriptLanguage",
            // so the attribute name itself does not matter.
            XmlNodeList vu3PropertiesNodeList = doc.SelectNodes("//Property");
            foreach (XmlNode node in vu3PropertiesNodeList)
            {
                foreach (XmlAttribute attr in node.Attributes)
                {
                    if (attr.Value == "ScriptLanguage")
                    {
                        node.ParentNode.RemoveChild(node);
                    }
                }
            }
            XmlNodeList vu3ScriptNodeList = doc.SelectNodes("//Script");
            foreach (XmlNode node in vu3ScriptNodeList)
            {
                // Every Script node is removed wherever it appears, so no script reaches
                // ActiveReports through this method.
                node.ParentNode.RemoveChild(node);
            }
            return doc.InnerXml;
        }

        public ModelExtract getModelExtract()
        {
            return m_ModelExtract;
        }

        /// <summary>
        /// Rebinds group sections for non-normal report types according to the data levels present.
        /// When there is no assembly level, the second group header and the next footer after it
        /// are removed. With two or more group headers and an assembly level, the first header is
        /// bound three levels up. With one header, the first header is rebound to "../MGroup" and
        /// its three-level-up paths are cut to one level.
        /// </summary>
        void makeNecessaryTemplateAdjustemens()
        {
            if (m_nTemplateType == eTemplateType.kNormal)
            {
                return;
            }

            // The assembly level is tested on the extract processing result, not on
            // m_bAssemblyLevelPresent, which only shapes that processing.
            if (!BomModelExtractRepr.isAssemblyLevelPresent())
            {
                int iNumberOfHeaders = 0;
                foreach (Section pSection in rpt.Sections)
                {
                    if (pSection.Type == SectionType.GroupHeader)
                    {
                        iNumberOfHeaders++;
                    }
                }
                // Example: sections ReportHeader, GroupHeader A, GroupHeader B, Detail,
                // GroupFooter b, GroupFooter a. Header B is removed, the search starts at Detail,
                // and footer b, the first footer found there, is removed too.
                if (iNumberOfHeaders > 1)
                {
                    bool bIsFirstAppeared = false;
                    int i = 0;
                    for (i = 0; i < rpt.Sections.Count; i++)
                    {
                        if (rpt.Sections[i].Type == SectionType.GroupHeader)
                        {
                            if (bIsFirstAppeared)
                            {
                                // RemoveAt shifts the sections, so i now points at the section
                                // after the removed header. The footer search starts there.
                                rpt.Sections.RemoveAt(i);
                                break;
                            }
                            else
                            {
                                bIsFirstAppeared = true;
                            }
                        }
                    }
                    int j = 0;
                    for (j = i; j < rpt.Sections.Count; j++)
                    {
                        if (rpt.Sections[j].Type == SectionType.GroupFooter)
                        {
                            rpt.Sections.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
            // Although it is called the last section index, this holds the index of the first
            // group header, because it is set only while it is still -1.
            int iLastSectionIndex = -1;
            int iNumberOfGroupHeaders = 0;
            for (int i = 0; i < rpt.Sections.Count; i++)
            {
                if (rpt.Sections[i].Type == SectionType.GroupHeader)
                {
                    iNumberOfGroupHeaders++;
                    if (iLastSectionIndex == -1)
                    {
                        iLastSectionIndex = i;
                    }
                }
            }
            // This runs after any removal above. A two-header layout without an assembly level now
            // has one header, so it goes to the single-header branch below.
            if (iNumberOfGroupHeaders > 1 && iLastSectionIndex >= 0)
            {
                GroupHeader groupHeader = (GroupHeader)rpt.Sections[iLastSectionIndex];
                string strDataField = groupHeader.DataField;
                if (strDataField != null)
                {
                    if (BomModelExtractRepr.isAssemblyLevelPresent())
                    {
                        // With an assembly level, the outer header groups by the assembly node
                        // three levels above the current record.
                        groupHeader.DataField = "../../../MAssembly";
                        foreach (ARControl control in rpt.Sections[iLastSectionIndex].Controls)
                        {
                            string strDataFieldCtrl = control.DataField;
                            if (strDataFieldCtrl != null)
                            {
                                // Relative fields that are not already two levels up get "../../"
                                // added so they keep pointing at the same node. For example
                                // "../MName" becomes "../../../MName".
                                if (-1 == strDataFieldCtrl.IndexOf("../../") && -1 != strDataFieldCtrl.IndexOf(".."))
                                {
                                    control.DataField = "../../" + control.DataField;
                                }
                            }
                        }
                    }
                }
            }

            // With one header, it groups by the node one level up. Paths three levels deep in that
            // header and in every group footer are shortened by one "../../".
            if (iNumberOfGroupHeaders == 1 && iLastSectionIndex >= 0)
            {
                GroupHeader groupHeader = (GroupHeader)rpt.Sections[iLastSectionIndex];
                string strDataField = groupHeader.DataField;
                if (strDataField != null)
                {
                    groupHeader.DataField = "../MGroup";
                    foreach (ARControl control in rpt.Sections[iLastSectionIndex].Controls)
                    {
                        string strDataFieldCtrl = control.DataField;

                        if (strDataFieldCtrl != null)
                        {
                            if (-1 != strDataFieldCtrl.IndexOf("../../../"))
                            {
                                // Drops the leading "../../" (6 characters). For example
                                // "../../../MName" becomes "../MName".
                                control.DataField = control.DataField.Substring(6);
                            }
                        }
                    }
                }

                // All group footers are adjusted, not only the one paired with the single header.
                for (int i = 0; i < rpt.Sections.Count; i++)
                {
                    if (rpt.Sections[i].Type == SectionType.GroupFooter)
                    {
                        foreach (ARControl control in rpt.Sections[i].Controls)
                        {
                            string strDataFieldCtrl = control.DataField;

                            if (strDataFieldCtrl != null)
                            {
                                if (-1 != strDataFieldCtrl.IndexOf("../../../"))
                                {
                                    control.DataField = control.DataField.Substring(6);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides text boxes that are almost zero width and widens them to 1.1 so the layout engine
        /// accepts them. Lines whose ends differ in Y by less than EPS are made exactly horizontal.
        /// Returns true if anything changed.
        /// </summary>
        bool removeZeroWidthControls(ref ActiveReport3 ar)
        {
            bool bChanged = false;
            Int32 numberOfReportSections = ar.Sections.Count;
            for (int i = 0; i < numberOfReportSections; i++)
            {
                Int32 numberOfReportControls = ar.Sections[i].Controls.Count;

                for (int j = 0; j < numberOfReportControls; j++)
                {
                    ARControl ctl = ar.Sections[i].Controls[j];
                    if (ctl.ToString() == "DataDynamics.ActiveReports.TextBox")
                    {
                        DataDynamics.ActiveReports.TextBox text = (DataDynamics.ActiveReports.TextBox)ctl;
                        // Width 0.04 or less counts as zero. For example, a box 0.03 wide becomes
                        // 1.1 wide and hidden, so it takes space but prints nothing.
                        if (text.Width <= 0.04)
                        {
                            text.Width = 1.1f;
                            text.Visible = false;
                            bChanged = true;
                        }
                    }

                    if (ctl.ToString() == "DataDynamics.ActiveReports.Line")
                    {
                        DataDynamics.ActiveReports.Line vLine = (DataDynamics.ActiveReports.Line)ctl;
                        double diff = Math.Abs(vLine.Y1 - vLine.Y2);

                        // A difference of 0 is already horizontal. A difference of 0.05 makes Y1
                        // equal to Y2. A difference of 0.2 is kept as a sloped line.
                        if (diff > 0 && diff < EPS)
                        {
                            vLine.Y1 = vLine.Y2;
                            bChanged = true;
                        }
                    }
                }
            }
            return bChanged;
        }

        /// <summary>
        /// Runs the report for the current operation. By default the extract is
        /// Extracts\DetailDwgExtract.xml under the model folder; it can also be the extract named
        /// in the database or a saved example. DSTV templates skip ActiveReports and either write
        /// the DSTV text or show the viewer. The used-object tokens are recorded after the output
        /// step.
        /// </summary>
        public void ShowBom(eModelExtractOptions _option)
        {
            // Default extract path, used for any option other than the two handled below. For
            // example directory "C:\M" and model "Hall" give
            // C:\M\Hall\Extracts\DetailDwgExtract.xml.
            string modelExtractPath = ModelDirectory + "\\" + ModelName + "\\Extracts\\DetailDwgExtract.xml";
            switch (_option)
            {
                case eModelExtractOptions.kUseFromDb:
                    // Uses the file name stored in the extract record loaded by the constructor.
                    // With lExtract -1 that record was never filled.
                    modelExtractPath = ModelDirectory + "\\" + ModelName + "\\Extracts\\" + m_ModelExtract.sFilenameOrURL;
                    break;
                case eModelExtractOptions.kUseExtractExample:
                    // The example extract is saved by the database layer, and its returned path is
                    // used instead of the model folder.
                    modelExtractPath = BomDbAccess.saveExtractExample();
                    break;
            }

            // A new tracker per run, so objects from an earlier run are not reported again.
            m_UpdDerivedObject = new UpdReqDerivedObject();
            // Both the DSTV path and the ActiveReports path depend on the processed data and the
            // item tree built here, so this runs before either branch.
            ProcessModelExtract(modelExtractPath);
            if (IsDstvTemplate)
            {
                // For DSTV, saving as RDF writes only the DSTV text. Every other operation shows
                // the viewer with this template.
                if (m_lOperation == (int)eReportLocation.kSaveAsRdf)
                {
                    if (!string.IsNullOrEmpty(SavedFilePath))
                    {
                        // The DSTV output goes next to the chosen .rdf path, with the DSTV
                        // extension in place of ".rdf". Write errors are ignored.
                        string strSavingResult = SavedFilePath.Replace(".rdf", "." + m_DstvTemplate.Extension);
                        try
                        {
                            // The writer overwrites any existing file of that name, and it is
                            // closed right after the single write.
                            StreamWriter wr = new StreamWriter(strSavingResult);
                            wr.Write(m_strDstvResult);
                            wr.Close();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                else
                {
                    frmViewerForm frm = new frmViewerForm(this);
                    frm.ShowDialog();
                    // The viewer may save the report; the path it saved to is kept on the
                    // template.
                    m_SavedFilePath = frm.SavedFileFullPath;
                }
                // DSTV token collection reads the static tracker filled by writeDstv, so it runs
                // after output, like the non-DSTV path.
                findAllDstvUsedTokens();

                
                return;
            }

            // Page width in millimetres written into metafile comments. It stays 10 unless the
            // operation is printing.
            double dfPageSize = 10;
            string strDef = getTemplateXmlWithoutReportType(m_Template.Xml);
            // The layout text is encoded as UTF-16 bytes so LoadLayout can read it from a stream.
            // The same buffer is reused for rpt1.
            byte[] BufferForXmlDefinition = Encoding.Unicode.GetBytes(strDef);
            MemoryStream msXml = new MemoryStream(BufferForXmlDefinition);
            // A fresh report for each run, so handlers attached in an earlier run are not attached
            // to the same object again.
            rpt = new ActiveReport3();
            // rpt1 loads the same layout bytes as rpt, but only rpt is bound, run and exported.
            ActiveReport3 rpt1 = new ActiveReport3();
            try
            {
                rpt.LoadLayout(msXml);
                // rpt1 gets a second stream over the same buffer, so its load starts at position
                // 0.
                MemoryStream msXml1 = new MemoryStream(BufferForXmlDefinition);
                rpt1.LoadLayout(msXml1);
                
                string rsPattern = "//item";
                // The recordset pattern follows what the extract processing decided, not the
                // template type property.
                if (BomModelExtractRepr.isTemplateStructured())
                {
                    rsPattern = "//SItem";
                }
                XMLDataSource xmlDS = new XMLDataSource();
                // The report binds to the processed XML path, not to the extract file given to
                // ProcessModelExtract.
                xmlDS.FileURL = BomUtils.GetProcessXMLFullPath();
                // Each record is one node matching the pattern, so every detail line is one item
                // or one SItem node.
                xmlDS.RecordsetPattern = rsPattern;
                rpt.DataSource = xmlDS;

                // Must follow LoadLayout and setting the data source, because it edits
                // rpt.Sections and checks the processed data for an assembly level.
                makeNecessaryTemplateAdjustemens();

                // These steps change the layout, so they must run before section tokens and column
                // positions are collected.
                removeZeroWidthControls(ref rpt);

                // Tokens are gathered after the adjustments, so sections removed above add
                // nothing. Each list holds a section's name followed by the DataFields of its
                // token controls.
                getTokens4EachSection(ref rpt, ref m_SectionTokens);

                // Columns are collected again for each run. Sections with a Format handler add
                // their left edges here, and the spreadsheet writer may add more during the run.
                m_colsPositions = new double[0];
                // Runs inside rpt.Run, after the page changes below. For the 100 by 100 inch
                // printing page, a landscape swap changes nothing.
                rpt.ReportStart += new EventHandler(ReportStartFnc);

                if (m_lOperation == (int)eReportLocation.kExportToExcel)
                {
                    // One sheet is added, and PrintToSpreadBuilder writes every cell into
                    // Sheets[0].
                    m_sbExcel = new Workbook();
                    m_sbExcel.Sheets.AddNew();
                }

            foreach (Section sec in rpt.Sections)
            {
                switch (sec.Type)
                {
                    case SectionType.ReportHeader:
                        // Left edges from every section are gathered before the run, so the column
                        // widths below can be set from them.
                        UpdateSectionColPositions(sec);
                        sec.Format += new EventHandler(FormatReportHeader);
                        break;
                    case SectionType.ReportFooter:
                        UpdateSectionColPositions(sec);
                        sec.Format += new EventHandler(FormatReportFooter);
                        break;
                    case SectionType.PageHeader:
                        UpdateSectionColPositions(sec);
                        sec.Format += new EventHandler(FormatPageHeader);
                        break;
                    case SectionType.PageFooter:
                        UpdateSectionColPositions(sec);
                        sec.Format += new EventHandler(FormatPageFooter);
                        break;
                    case SectionType.Detail:
                        // An empty detail section gets zero height so it adds no blank rows. It
                        // also gets no spreadsheet handler.
                        if (sec.Controls.Count == 0)
                        {
                            // The Detail_Format handler is still attached to this section by the
                            // loop further down.
                            sec.Height = 0.0f;
                        }
                        else
                        {
                            sec.Format += new EventHandler(FormatDetail);
                            UpdateSectionColPositions(sec);
                        }
                        break;
                    case SectionType.GroupHeader:
                        UpdateSectionColPositions(sec);
                        sec.Format += new EventHandler(FormatGroupHeader);
                        break;
                    case SectionType.GroupFooter:
                        UpdateSectionColPositions(sec);
                        sec.Format += new EventHandler(FormatGroupFooter);
                        break;
                }
            }

            if (m_lOperation == (int)eReportLocation.kExportToExcel)
            {

                // Widths are set from the gaps between neighbouring column edges. Positions are in
                // inches and the spreadsheet uses twips, which are 1440 per inch. For example,
                // edges at 0.5 and 1.75 give 1800.
                for (int i = 0; i < m_colsPositions.Length - 1; i++)
                {
                    // The last edge has no right neighbour, so n edges give n-1 widths, and the
                    // last column keeps the sheet's default width.
                    int width = (int)(1440*(m_colsPositions[i + 1] - m_colsPositions[i]));
                    m_sbExcel.Sheets[0].Columns((short)i).Width = width;
                }
            }


                rpt.Document.Printer.PrinterName = "";
                // For metafile export the printable width in millimetres is taken from the real
                // page before the page is enlarged. The side used depends on orientation. That
                // value is written into each metafile.
                if (m_lOperation == (int)eReportLocation.kPrinting)
                {
                    if (rpt.PageSettings.Orientation == PageOrientation.Landscape)
                    {
                        // Landscape takes PaperHeight. For example 11.69 inches gives 296.9 mm,
                        // and a portrait PaperWidth of 8.27 inches gives 210.06; both are cut to
                        // whole numbers when the metafile comment is built.
                        dfPageSize = 25.4 * rpt.PageSettings.PaperHeight;
                    }
                    else
                    {
                        dfPageSize = 25.4 * rpt.PageSettings.PaperWidth;
                    }
                // A custom 100 × 100 inch page, so the whole report stays on one page instead of
                // breaking at the paper size.
                rpt.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize is measured in hundredths of an inch, so 10000 by 10000 matches the
                // 100-inch PaperHeight and PaperWidth set below.
                rpt.Document.Printer.PaperSize = new PaperSize("VeryBigPageSize", 10000, 10000);
                    rpt.PageSettings.PaperHeight = 100f;
                    rpt.PageSettings.PaperWidth = 100f;

                    // The print width fills the enlarged page. For example, margins of 1 on each
                    // side give a print width of 98.
                    rpt.PrintWidth = 100f - rpt.PageSettings.Margins.Left - rpt.PageSettings.Margins.Right;
                }

            // The licence is set after all layout and page changes and just before the handlers
            // are attached and the report runs.
            rpt.SetLicense(m_strLicence);

            for (int i = 0; i < rpt.Sections.Count; i++) 
            {
                // Every section records which model objects and tokens it printed. This handler is
                // added on top of the per-type format handlers.
                rpt.Sections[i].Format += new EventHandler(Detail_Format);
            }

            // The saw-list fields and handlers are attached only if a detail picture uses them.
            // This happens after the data source is set, because the fetch handler reads
            // rpt.DataSource.
            AddEvents();

                // Runs synchronously. Everything below reads the finished document.
                rpt.Run(false);
            }
            catch (DataDynamics.ActiveReports.ReportException ex)
            {
                // A report error is shown in a message box and the run ends. Nothing is output,
                // and used tokens are not collected for this run.
                string str = ex.Message;
                MessageBox.Show(ex.Message);
                msXml.Close();
                return;
            }

            switch (m_lOperation)
            {
                // Writes each page as its own metafile, using the screen device context of a
                // temporary form as the reference.
                case (int)eReportLocation.kExportToGrwmf:
                    {
                        // Metafiles need a reference device context. The device context of the
                        // temporary form's Graphics is used for every page and released after the
                        // last one.
                        Form frVar = new Form();
                        System.Drawing.Graphics g = frVar.CreateGraphics();
                        IntPtr ipMFHwnd = g.GetHdc();

                            //delete previous GRWMF file
                        for (int i = 0; i < 100; i++)
                        {
                            string strOldMetafilePath = BomUtils.GetGrWmfTempFullPath(i);
                            if (File.Exists(strOldMetafilePath))
                            {
                                File.Delete(strOldMetafilePath);
                            }
                            else
                            {
                                break;
                            }
                        }

                        for (int i = 0; i < rpt.Document.Pages.Count; i++)
                        {
                            string strMetafilePath = BomUtils.GetGrWmfTempFullPath(i);

                            // Page i is written to the temporary path for index i, so the files
                            // keep the page order.
                            Metafile vMf = new Metafile(strMetafilePath, ipMFHwnd);
                            Graphics vGr = Graphics.FromImage(vMf);
                            // Page sizes are scaled by 1000 to give the drawing rectangle.
                            RectangleF vRect = new RectangleF(0, 0, rpt.Document.Pages[i].Width * 1000, rpt.Document.Pages[i].Height * 1000);
                            // Each metafile carries a comment of "GRTC" plus the page width in mm,
                            // zero-padded to four digits. For example 210 becomes "GRTC0210". When
                            // not printing, the width stays at 10, giving "GRTC0010".
                            int width = (int)dfPageSize;
                            string strWidth = width.ToString();
                            while (strWidth.Length < 4)
                            {
                                strWidth = strWidth.Insert(0, "0");
                            }
                            strWidth = strWidth.Insert(0, "GRTC");

                            // The comment text is ASCII, so for example "GRTC0210" is stored as
                            // eight bytes.
                            char[] comStr = strWidth.ToCharArray();
                            byte[] comByte = new ASCIIEncoding().GetBytes(comStr);
                            vGr.AddMetafileComment(comByte);

                            // The page is drawn into the scaled rectangle, and both the Graphics
                            // and the Metafile are disposed before the next page starts.
                            rpt.Document.Pages[i].Draw(vGr, vRect);
                            vGr.Dispose();
                            vMf.Dispose();
                        }
                        g.ReleaseHdc(ipMFHwnd);
                        g.Dispose();
                        frVar.Dispose();
                    }
                    break;

                case (int)eReportLocation.kSaveAsRdf:
                    {
                        if (!string.IsNullOrEmpty(SavedFilePath))
                        {
                            // Saved in AR20 RDF format only when a path was set. An empty path
                            // writes nothing.
                            rpt.Document.Save(SavedFilePath, RdfFormat.AR20);
                        }
                    }
                    break;

                case (int)eReportLocation.kExportToExcel:
                    // Exports go to <model dir>\<model name before its first '.'>\BOM\. The first
                    // free name numbered 1 to 999 is used; if all are taken, nothing is written.
                    string strDir = m_strModelDirectory + "\\";
                    // The model name is cut at its first '.'. For example "Hall.v2" gives the
                    // folder "Hall", and "Hall" stays as it is.
                    if (m_strModelName.IndexOf(".") > -1)
                    {
                        strDir += m_strModelName.Substring(0, m_strModelName.IndexOf('.'));
                    }
                    else
                    {
                        strDir += m_strModelName;
                    }
                    strDir += "\\BOM\\";

                    string strFileName = strDir + "XlsExport";
                    int iCount = 0;
                    // Example: if XlsExport1.xls and XlsExport2.xls exist, XlsExport3.xls is
                    // written.
                    for (iCount = 1; iCount < 1000; iCount++)
                    {
                        strFileName = strDir + "XlsExport" + iCount.ToString() + ".xls";
                        if (File.Exists(strFileName) == false)
                        {
                            break;
                        }
                    }
                    // When all 999 names are taken, ShowBom returns here, before
                    // findAllUsedTokens, so no used objects are recorded for this run.
                    if (iCount == 1000)
                    {
                        return;
                    }
                    try
                    {
                        m_sbExcel.Save(strFileName);
                        // Prompt texts are looked up by number, with the English text passed as
                        // the second argument.
                        string strPrompt = BomDbAccess.getPrompt(27111, "Spreadsheet has been saved to");
                        string strCapt = BomDbAccess.getPrompt(27099, "Report export");
                        MessageBox.Show(strPrompt + " " + strFileName, strCapt, MessageBoxButtons.OK);
                    }
                    catch
                    {
                        // Any save error is reported as the file being open.
                        MessageBox.Show(strFileName + " is already open !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;

                case (int)eReportLocation.kExportToHtml:
                    // strDir was declared in the spreadsheet case but is assigned again here, so
                    // no value carries over from that case.
                    strDir = m_strModelDirectory + "\\";
                    if (m_strModelName.IndexOf(".") > -1)
                    {
                        strDir += m_strModelName.Substring(0, m_strModelName.IndexOf('.'));
                    }
                    else
                    {
                        strDir += m_strModelName;
                    }
                    strDir += "\\BOM\\";

                    string strHtmlFileName = strDir + "HtmlExport";
                    int iCountHtml = 0;
                    for (iCountHtml = 1; iCountHtml < 1000; iCountHtml++)
                    {
                        strHtmlFileName = strDir + "HtmlExport" + iCountHtml.ToString() + ".html";
                        if (File.Exists(strHtmlFileName) == false)
                        {
                            break;
                        }
                    }
                    // Same limit as the spreadsheet export: with all 999 names taken, the method
                    // returns before token collection.
                    if (iCountHtml == 1000)
                    {
                        return;
                    }
                    // The name was checked to be free just above, so the HTML export writes a new
                    // file in the BOM folder.
                    HtmlExport html = new HtmlExport();
                    html.Export(rpt.Document, strHtmlFileName);
                    break;

                case (int)eReportLocation.kExportToTxt:
                    strDir = m_strModelDirectory + "\\";
                    if (m_strModelName.IndexOf(".") > -1)
                    {
                        strDir += m_strModelName.Substring(0, m_strModelName.IndexOf('.'));
                    }
                    else
                    {
                        strDir += m_strModelName;
                    }
                    strDir += "\\BOM\\";

                    // Text export names also include the template key, for example
                    // TextExport_12_1.txt.
                    string strTxtFileName = strDir + "TextExport_" + TemplateKey.ToString() ;
                    int iCountTxt = 0;
                    for (iCountTxt = 1; iCountTxt < 1000; iCountTxt++)
                    {
                        strTxtFileName = strDir + "TextExport_" + TemplateKey.ToString() + "_" + iCountTxt.ToString() + ".txt";
                        if (File.Exists(strTxtFileName) == false)
                        {
                            break;
                        }
                    }
                    if (iCountTxt == 1000)
                    {
                        return;
                    }
                    // Text export writes the whole finished document to the numbered file.
                    DataDynamics.ActiveReports.Export.Text.TextExport txt = new DataDynamics.ActiveReports.Export.Text.TextExport();
                    txt.Export(rpt.Document, strTxtFileName);
                    break;
                default:
                    {
                        // Any other operation code, kPrinting included, opens the viewer with this
                        // template and keeps the path the viewer saved to.
                        frmViewerForm frm = new frmViewerForm(this);
                        frm.ShowDialog();
                        m_SavedFilePath = frm.SavedFileFullPath;
                    }
                    break;
            }
            // The layout stream is closed only after all output is finished.
            msXml.Close();
            // Used tokens can only be collected after the run, because Detail_Format fills
            // m_UpdReqObjData while sections are formatted.
            findAllUsedTokens(ref m_LogicGroupTop);
        }
 
        /// <summary>
        /// For landscape, width and height are swapped at report start. For portrait, the print
        /// width is set to the paper width minus both margins.
        /// </summary>
        void ReportStartFnc(object sender, EventArgs eArgs)
        {
            if (rpt.PageSettings.Orientation == PageOrientation.Landscape)
            {
                // Example: 8.5 by 11 in landscape becomes PaperWidth 11 and PaperHeight 8.5.
                float tmp = rpt.PageSettings.PaperWidth;
                rpt.PageSettings.PaperWidth = rpt.PageSettings.PaperHeight;
                rpt.PageSettings.PaperHeight = tmp;
            }
            else
            {
                // Example: paper width 8.5 with left and right margins of 1 gives a print width of
                // 6.5.
                rpt.PrintWidth = rpt.PageSettings.PaperWidth - (rpt.PageSettings.Margins.Left + rpt.PageSettings.Margins.Right);
            }
        }

        void FormatDetail(object sender, EventArgs eArgs)
        {
            // The detail handler only writes the spreadsheet. Token recording for the same section
            // is done by the separate Detail_Format handler.
            PrintToSpreadBuilder((Section)sender, eArgs);
        }

        /// <summary>
        /// Only for spreadsheet export. Each control goes to the cell at (row of its Top within the
        /// section + m_CurrLine, column of its Left). m_CurrLine then moves down by the number of
        /// distinct rows in the section.
        /// </summary>
        void PrintToSpreadBuilder(Section senderSection, EventArgs eArgs)
        {
            if (m_lOperation != (int)eReportLocation.kExportToExcel)
            {
                return;
            }

            // Rows are computed again for each formatted instance of the section, from the tops of
            // its controls.
            double[] rowsPositions = GetSectionLinesPositions(senderSection);
            for (int i = 0; i < senderSection.Controls.Count; i++)
            {
                int iLine = 0;
                int iColumn = -1;

                // The rows come from the same controls with the same tolerance, so every control
                // finds a row within EPS of its Top.
                for (int j = 0; j < rowsPositions.Length; j++)
                {
                    if (Math.Abs(senderSection.Controls[i].Top - rowsPositions[j]) <= EPS)
                    {
                        iLine = j;
                        break;
                    }
                }

                // The first column edge within EPS of the control's Left is used.
                for (int j = 0; j < m_colsPositions.Length; j++)
                {
                    if (Math.Abs(senderSection.Controls[i].Left - m_colsPositions[j]) <= EPS)
                    {
                        iColumn = j;
                        break;
                    }
                }

                // A Left that matches no known column is added in sorted order. This shifts the
                // indexes of all later columns for the rest of the export.
                if (iColumn == -1)
                {
                    for (int j = 0; j < m_colsPositions.Length; j++)
                    {
                        if (senderSection.Controls[i].Left < m_colsPositions[j])
                        {
                            iColumn = j;
                            break;
                        }
                    }

                    if (iColumn == -1)
                    {
                        iColumn = m_colsPositions.Length;
                    }
                    // Example: columns [0.5, 2.0] and Left 1.0 give index 1, and the array becomes
                    // [0.5, 1.0, 2.0].
                    Array.Resize<double>(ref m_colsPositions, m_colsPositions.Length + 1);
                    if (m_colsPositions.Length > 1)
                    {
                        for (int j = m_colsPositions.Length - 2; j >= iColumn; j--)
                        {
                            m_colsPositions[j + 1] = m_colsPositions[j];
                        }
                    }
                    m_colsPositions[iColumn] = senderSection.Controls[i].Left;
                }

                // Only controls whose type name contains "TextBox" write cells. Pictures, lines
                // and labels are placed but write nothing.
                string strType = senderSection.Controls[i].GetType().ToString();
                if (strType.IndexOf("TextBox") > -1)
                {
                    DataDynamics.ActiveReports.TextBox curTextControl = (DataDynamics.ActiveReports.TextBox)senderSection.Controls[i];
                    //00022 write down the text if it is visible, not null, width>0 and length >0

                    if (curTextControl.Text != null && curTextControl.Visible && curTextControl.Width > EPS && curTextControl.Text.Length > 0)
                    {
                        m_sbExcel.Sheets[0].Cell(iLine + m_CurrLine, iColumn).SetValue(curTextControl.Text);
                    }
                    // The font is copied even when no text is written, so an empty or hidden box
                    // still styles its cell.
                    m_sbExcel.Sheets[0].Cell(iLine + m_CurrLine, iColumn).FontName = curTextControl.Font.Name;
                    m_sbExcel.Sheets[0].Cell(iLine + m_CurrLine, iColumn).FontSize = (double)curTextControl.Font.Size;
                    m_sbExcel.Sheets[0].Cell(iLine + m_CurrLine, iColumn).FontBold = curTextControl.Font.Bold;
                }
            }
            // Example: a section with tops 0.0 and 0.3 that starts at row 5 writes rows 5 and 6
            // and leaves m_CurrLine at 7.
            m_CurrLine += rowsPositions.Length;
        }

        /// <summary>
        /// Returns array of values - all different Y1 and Y2 co-ordinate value of controls presented on the given section
        /// </summary>
        /// <param name="senderSection"></param>
        /// <returns></returns>
        double[] GetSectionLinesPositions(Section senderSection)
        {
            // Distinct control tops, sorted ascending. Tops within EPS of an existing entry are
            // merged into it. For example, tops 0.0, 0.05 and 0.3 give [0.0, 0.3].
            double[] rowsPositions = new double[0];
            for (int i = 0; i < senderSection.Controls.Count; i++)
            {
                bool bAlreadyAdded = false;
                for (int j = 0; j < rowsPositions.Length; j++)
                {
                    if (Math.Abs(senderSection.Controls[i].Top - rowsPositions[j]) <= EPS)
                    {
                        bAlreadyAdded = true;
                        break;
                    }
                }

                if (!bAlreadyAdded)
                {

                    // The insert position starts at the end and moves to the first larger entry,
                    // which keeps the array sorted.
                    int iIndex = 0;
                    if (rowsPositions.Length > 0)
                    {
                        iIndex = rowsPositions.Length;
                    }

                    for (int j = 0; j < rowsPositions.Length; j++)
                    {
                        if (rowsPositions[j] > senderSection.Controls[i].Top)
                        {
                            iIndex = j;
                            break;
                        }
                    }

                    // Grows the array by one and shifts the entries from the insert position one
                    // place right.
                    Array.Resize<double>(ref rowsPositions, rowsPositions.Length + 1);
                    if (rowsPositions.Length > 1)
                    {
                        for (int j = rowsPositions.Length - 2; j >= iIndex; j--)
                        {
                            rowsPositions[j + 1] = rowsPositions[j];
                        }
                    }
                    rowsPositions[iIndex] = senderSection.Controls[i].Top;
                }
            }
            return rowsPositions;
        }

        /// <summary>
        /// Fill the array with all different X co-ordinate values. Insertion is passed out using one simple 
        /// INSERT sorting - the values are arranged ascendly
        /// </summary>
        /// <param name="senderSection"></param>
        void UpdateSectionColPositions(Section senderSection)
        {
            // Works on the shared column array, so edges from earlier sections stay and new edges
            // are merged in.
            double[] colsPositions = m_colsPositions;

            for (int i = 0; i < senderSection.Controls.Count; i++)
            {
                bool bAlreadyAdded = false;
                for (int j = 0; j < colsPositions.Length; j++)
                {
                    if (Math.Abs(senderSection.Controls[i].Left - colsPositions[j]) <= EPS)
                    {
                        bAlreadyAdded = true;
                        break;
                    }
                }

                if (!bAlreadyAdded)
                {
                    int iIndex = 0;
                    if (colsPositions.Length > 0)
                    {
                        iIndex = colsPositions.Length;
                    }

                    for (int j = 0; j < colsPositions.Length; j++)
                    {
                        if (colsPositions[j] > senderSection.Controls[i].Left)
                        {
                            iIndex = j;
                            break;
                        }
                    }
                    // Example: [0.0, 3.0] with Left 3.05 adds nothing, because 3.05 is within EPS
                    // of 3.0, while Left 1.5 gives [0.0, 1.5, 3.0].
                    Array.Resize<double>(ref colsPositions, colsPositions.Length + 1);
                    if (colsPositions.Length > 1)
                    {
                        for (int j = colsPositions.Length - 2; j >= iIndex; j--)
                        {
                            colsPositions[j + 1] = colsPositions[j];
                        }
                    }
                    colsPositions[iIndex] = senderSection.Controls[i].Left;
                }
            }
            // The resized array is stored back, since Array.Resize creates a new array each time.
            m_colsPositions = colsPositions;
        }

        /// <summary>
        /// Pictures in the report header load their image from the file path stored in Tag. A file
        /// that is missing or unreadable leaves the picture empty.
        /// </summary>
        void FormatReportHeader(object sender, EventArgs eArgs)
        {
            ReportHeader reportH = (ReportHeader)sender;
            // internal function used for loading pictures from files
            foreach (ARControl control in reportH.Controls)
            {
                string strType = control.GetType().ToString();
                if (strType.IndexOf("Picture") >= 0)
                {
                    Picture picture = (Picture)control;
                    String strPicPath = (string)picture.Tag;
                    if (strPicPath != null && strPicPath.Length > 0)
                    {
                        try
                        {
                            // The image file is opened each time the report header is formatted.
                            picture.Image = new Bitmap(strPicPath);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // The header is also written to the spreadsheet when exporting, after its pictures are
            // loaded.
            PrintToSpreadBuilder(reportH, eArgs);
        }

        void FormatReportFooter(object sender, EventArgs eArgs)
        {
            PrintToSpreadBuilder((Section)sender, eArgs);
        }

        void FormatPageHeader(object sender, EventArgs eArgs)
        {
            PrintToSpreadBuilder((Section)sender, eArgs);
        }

        void FormatPageFooter(object sender, EventArgs eArgs)
        {
            PrintToSpreadBuilder((Section)sender, eArgs);
        }

        /// <summary>
        /// The bookmark joins the texts of group fields that name the assembly, main part or
        /// summary, for example "A1 - B12". No bookmark is added when none of them has text.
        /// </summary>
        public void FormatGroupHeader(object sender, EventArgs eArgs)
        {
            string strBookmark = "";
            Section group = (Section)sender;
            foreach (ARControl control in group.Controls)
            {
                // Only text boxes count; other controls with matching DataFields add nothing to
                // the bookmark.
                if (control is DataDynamics.ActiveReports.TextBox)
                {
                    DataDynamics.ActiveReports.TextBox cControl = (DataDynamics.ActiveReports.TextBox)control;

                    if(cControl.DataField != null)
                    {
                        //00066  "../MAssembly" field equals to whole logic group name in case of sublogic groups
                        //       there is no need to search for "../MGroup" - all sublogic groups except the lowest level
                        //       have higher level name in the begigning.

                        if (cControl.DataField.IndexOf("MNum") > -1 ||
                            cControl.DataField.IndexOf("MName") > -1 ||
                            cControl.DataField.IndexOf("AssMain") > -1 ||
                            cControl.DataField.IndexOf("MAssembly") > -1 ||
                            cControl.DataField.IndexOf("SSummary") > -1)
                        {

                            if (strBookmark.Length == 0)
                            {
                                strBookmark += cControl.Text;
                            }
                            else
                            {
                                strBookmark += " - " + cControl.Text;
                            }
                        }
                    }
                }
            }
            // Only a non-empty text gets a bookmark, so groups whose named fields are all empty
            // have none.
            if (strBookmark.Length > 0)
            {
                group.AddBookmark(strBookmark);
            }
            // Group headers are written to the spreadsheet after the bookmark is added.
            PrintToSpreadBuilder((Section)sender, eArgs);
        }

        public void FormatGroupFooter(object sender, EventArgs eArgs)
        {
            PrintToSpreadBuilder((Section)sender, eArgs);
        }

        public bool isValid()
        {
            // Used throughout as the check that a template is loaded. A null or empty Xml means
            // there is none.
            return (string.IsNullOrEmpty(m_Template.Xml) == false);
        }

        /// <summary>
        /// Reads the legacy level layout by plain string splitting. Levels = number of
        /// "&lt;NodesD&gt;" tags; for example two tags give 2. SubLevels 0 forces one level, and
        /// StartLevel 2 is stored. This must run before getOldDetailDef, which depends on both
        /// values.
        /// </summary>
        void readLevelInfo()
        {
            if (isValid() == false)
            {
                return;
            }

            string[] strTmpArrayVar;
            string[] result;
            string srcString = m_Template.Xml;
            string[] delimiter = new string[] { "<NodesD>" };
            strTmpArrayVar = srcString.Split(delimiter, StringSplitOptions.None);
            if (strTmpArrayVar.Length > 0)
            {
                // With no "<NodesD>" at all, the split gives one piece and m_nLevels becomes 0.
                m_nLevels = strTmpArrayVar.Length - 1;
            }

            srcString = m_Template.Xml;
            delimiter = new string[] { "<SubLevels>" };
            strTmpArrayVar = srcString.Split(delimiter, StringSplitOptions.None);
            if (strTmpArrayVar.Length > 1)
            {
                srcString = strTmpArrayVar[1];
                string[] delimiter1 = new string[] { "</SubLevels>" };
                result = srcString.Split(delimiter1, StringSplitOptions.None);
                // Only the exact text "0" between the tags counts; "00" or "0" with spaces does
                // not.
                if (result.Length > 0 && result[0] == "0")
                {
                    m_nLevels = 1;
                }
            }
            srcString = m_Template.Xml;
            delimiter = new string[] { "<StartLevel>" };
            strTmpArrayVar = srcString.Split(delimiter, StringSplitOptions.None);
            if (strTmpArrayVar.Length > 1)
            {
                srcString = strTmpArrayVar[1];
                string[] delimiter1 = new string[] { "</StartLevel>" };
                result = srcString.Split(delimiter1, StringSplitOptions.None);
                // Only the exact text "2" is stored. Any other value keeps the current start
                // level.
                if (result[0] == "2")
                {
                    m_nStartLevel = 2;
                }
            }
        }

        /// <summary>
        /// Legacy sub-templates are stored as Detail sections. Renaming the type to the target
        /// section lets them merge into one layout. The result keeps everything before
        /// "&lt;/Sections&gt;", so the report header also carries the layout's opening part.
        /// </summary>
        string getOldReportHeaderDef()
        {
            string strResult = null;
            // The sub-template must be found (a non-zero result) and have text. Otherwise null is
            // returned, which adds nothing when the parts are joined.
            if (BomDbAccess.getSubTemplateByKey(m_Location, m_Template.ReportHeader, tmpSubTemplate) != 0 && tmpSubTemplate.Xml.Length > 0)
            {
                // Both capitalisations of the quoted "Detail" section type are renamed, so the
                // header keeps only header sections.
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"Detail\"", "\"ReportHeader\"");
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"detail\"", "\"ReportHeader\"");
                string strTemplateHeader = tmpSubTemplate.Xml;
                string[] strTmpArrayVar;
                string[] delimiter = new string[] { "</Sections>" };
                strTmpArrayVar = strTemplateHeader.Split(delimiter, StringSplitOptions.None);
                // Piece [0] is used. Without "</Sections>" that is the whole text.
                strResult = UpdateOldTokens(strTmpArrayVar[0]);
            }
            return strResult;
        }

        string getOldPageHeaderDef()
        {
            string strResult = null;
            if (BomDbAccess.getSubTemplateByKey(m_Location, m_Template.PageHeader, tmpSubTemplate) != 0 && tmpSubTemplate.Xml.Length != 0)
            {
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"Detail\"", "\"PageHeader\"");
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"detail\"", "\"PageHeader\"");
                string strTemplateHeader = tmpSubTemplate.Xml;
                string[] strTmpArrayVar;
                string[] delimiter = new string[] { "<Sections>" };
                // Only the sections between the two tags are kept, so the page header merges into
                // the layout opened by the report header piece.
                strTmpArrayVar = strTemplateHeader.Split(delimiter, StringSplitOptions.None);
                if (strTmpArrayVar.Length > 1)
                {
                    string[] strTmpArrayVar1;
                    string srcString = strTmpArrayVar[1];
                    string[] delimiter1 = new string[] { "</Sections>" };
                    strTmpArrayVar1 = srcString.Split(delimiter1, StringSplitOptions.None);
                    strResult = UpdateOldTokens(strTmpArrayVar1[0]);
                }
                else
                {
                    // Without "<Sections>", the whole sub-template text is used.
                    strResult = UpdateOldTokens(strTmpArrayVar[0]);
                }
            }
            return strResult;
        }

        /// <summary>
        /// Legacy data sections get group headers bound to "../MGroup". For start level 2, the
        /// sections after the "&lt;&lt;&lt;reportlevel&gt;&gt;&gt;" marker are used. For start
        /// level 1 with two levels, the sub-level sections are put between the first and third
        /// "&lt;Section" pieces of the main block.
        /// </summary>
        string getOldDetailDef()
        {
            string strResult = null;
            if (BomDbAccess.getSubTemplateByKey(m_Location, m_Template.Data, tmpSubTemplate) != 0 && tmpSubTemplate.Xml.Length != 0)
            {
                // Each GroupKeepTogether attribute gets a DataField in front of it, so every
                // legacy group header groups by ../MGroup.
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("GroupKeepTogether", "DataField=\"../MGroup\" GroupKeepTogether");
                string strTemplateHeader = tmpSubTemplate.Xml;
                string[] strTmpArrayVar;
                string[] delimiter = new string[] { "<Sections>" };
                strTmpArrayVar = strTemplateHeader.Split(delimiter, StringSplitOptions.None);
                // Piece [1] must exist. A detail sub-template without "<Sections>" throws here,
                // and ImportTemplateXmlSeparatedDefinition catches that as a failed conversion.
                string srcString = strTmpArrayVar[1];
                string[] delimiter1 = new string[] { "</Sections>" };
                string[] strTmpArrayVar1 = srcString.Split(delimiter1, StringSplitOptions.None);
                string strTempDetails = strTmpArrayVar1[0];
                if (m_nStartLevel == 2)
                {
                    string[] strTmpArrayVar2;
                    delimiter1 = new string[] { "<<<reportlevel>>>" };
                    // The marker divides the main block from the sub-level block, and the sections
                    // are read from the part after it.
                    strTmpArrayVar2 = tmpSubTemplate.Xml.Split(delimiter1, StringSplitOptions.None);
                    srcString = strTmpArrayVar2[1];
                    delimiter = new string[] { "<Sections>" };
                    strTmpArrayVar2 = srcString.Split(delimiter, StringSplitOptions.None);
                    srcString = strTmpArrayVar2[1];
                    delimiter1 = new string[] { "</Sections>" };
                    strTmpArrayVar2 = srcString.Split(delimiter1, StringSplitOptions.None);
                    strTempDetails = strTmpArrayVar2[0];
                }
                if (m_nStartLevel == 1 && m_nLevels == 2)
                {
                    string[] strTmpArrayVar2;
                    delimiter = new string[] { "<<<reportlevel>>>" };
                    strTmpArrayVar2 = tmpSubTemplate.Xml.Split(delimiter, StringSplitOptions.None);
                    srcString = strTmpArrayVar2[1];
                    delimiter = new string[] { "<Sections>" };
                    strTmpArrayVar2 = srcString.Split(delimiter, StringSplitOptions.None);
                    string strSubDetails = strTmpArrayVar2[1];
                    delimiter1 = new string[] { "</Sections>" };
                    strTmpArrayVar2 = strSubDetails.Split(delimiter1, StringSplitOptions.None);
                    strSubDetails = strTmpArrayVar2[0];

                    // Splitting removes the "<Section" text itself, so it is written back in front
                    // of each piece that is kept.
                    delimiter = new string[] { "<Section" };
                    string[] strTmpArr = strTempDetails.Split(delimiter, StringSplitOptions.None);
                    // "<Section" pieces: [0] is before the first section, [1] is the group header
                    // and [3] the part after the detail, so the sub-level block replaces piece
                    // [2].
                    strTempDetails = "<Section " + strTmpArr[1] + strSubDetails + "<Section " + strTmpArr[3];
                }
                // The chosen detail sections get the same field rewrite and numbering as the other
                // pieces.
                strResult = UpdateOldTokens(strTempDetails);
            }
            return strResult;
        }

        string getOldPageFooterDef()
        {
            string strResult = null;
            if (BomDbAccess.getSubTemplateByKey(m_Location, m_Template.PageFooter, tmpSubTemplate) != 0 && tmpSubTemplate.Xml.Length != 0)
            {
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"Detail\"", "\"PageFooter\"");
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"detail\"", "\"PageFooter\"");
                string strTemplateHeader = tmpSubTemplate.Xml;
                string[] strTmpArrayVar;
                string[] delimiter = new string[] { "<Sections>" };
                strTmpArrayVar = strTemplateHeader.Split(delimiter, StringSplitOptions.None);
                // The page footer keeps only its inner sections, like the page header.
                string srcString = strTmpArrayVar[1];
                string[] delimiter1 = new string[] { "</Sections>" };
                string[] strTmpArrayVar1 = srcString.Split(delimiter1, StringSplitOptions.None);
                strResult = UpdateOldTokens(strTmpArrayVar1[0]);
            }
            return strResult;
        }

        /// <summary>
        /// Keeps everything up to "&lt;/ActiveReportsLayout&gt;", so the closing tag is added back
        /// by the caller.
        /// </summary>
        string getOldReportFooterDef()
        {
            string strResult = null;
            if (BomDbAccess.getSubTemplateByKey(m_Location, m_Template.ReportFooter, tmpSubTemplate) != 0 && tmpSubTemplate.Xml.Length != 0)
            {
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"Detail\"", "\"ReportFooter\"");
                tmpSubTemplate.Xml = tmpSubTemplate.Xml.Replace("\"detail\"", "\"ReportFooter\"");
                string strTemplateHeader = tmpSubTemplate.Xml;
                string[] strTmpArrayVar;
                string[] delimiter = new string[] { "<Sections>" };
                strTmpArrayVar = strTemplateHeader.Split(delimiter, StringSplitOptions.None);
                // Everything after "<Sections>" is kept up to the closing layout tag, including
                // "</Sections>" and any settings that follow it.
                string srcString = strTmpArrayVar[1];
                string[] delimiter1 = new string[] { "</ActiveReportsLayout>" };
                string[] strTmpArrayVar1 = srcString.Split(delimiter1, StringSplitOptions.None);
                strResult = UpdateOldTokens(strTmpArrayVar1[0]);
            }
            return strResult;
        }

        /// <summary>
        /// Returns the text after the last "&lt;?xml version=\"1.0\" ?&gt;" declaration, which is
        /// the ReportType block appended to the layout.
        /// </summary>
        string getReportTypeDef()
        {
            string strResult = null;
            if (isValid())
            {
                string[] strTmpArrayVar;
                string[] delimiter = new string[] { "<?xml version=\"1.0\" ?>" };
                strTmpArrayVar = m_Template.Xml.Split(delimiter, StringSplitOptions.None);
                // With no declaration, the split gives one piece, so the whole Xml is returned.
                strResult = strTmpArrayVar[strTmpArrayVar.Length - 1];
            }
            return strResult;
        }

        /// <summary>
        /// Gives each group header and footer a unique name. Each match has its final "r" replaced
        /// by a number, so it no longer matches and the loop ends; 18 is the length of
        /// Name="GroupHeader". Headers are numbered 1, 2, ... in order and footers from the highest
        /// down. For two levels, GroupHeade1, GroupHeade2, GroupFoote2, GroupFoote1 pair the nested
        /// sections.
        /// </summary>
        void RenameReportSections(ref string strReportDef)
        {
            int iIndex = 0;
            while (strReportDef.IndexOf("Name=\"GroupHeader\"") > -1)
            {
                iIndex++;
                int iPos = strReportDef.IndexOf("Name=\"GroupHeader\"");
                strReportDef = strReportDef.Substring(0, iPos) + "Name=\"GroupHeade" + iIndex.ToString() + "\"" + strReportDef.Substring(iPos + 18);
            }

            while (iIndex > 0)
            {
                // If there are fewer footers than headers, the remaining numbers are used up
                // without renaming anything.
                if (strReportDef.IndexOf("Name=\"GroupFooter\"") > -1)
                {
                    int iPos = strReportDef.IndexOf("Name=\"GroupFooter\"");
                    strReportDef = strReportDef.Substring(0, iPos) + "Name=\"GroupFoote" + iIndex.ToString() + "\"" + strReportDef.Substring(iPos + 18);
                }
                iIndex--;
            }
        }

        /// <summary>
        /// Writes a copy of the converted layout to the temp folder as UTF-16.
        /// </summary>
        void WriteRpxFile(string strOldTemplateDefinition)
        {
            // The file name comes from application settings. File.Create replaces any existing
            // file of that name.
            using (FileStream fs = File.Create(System.IO.Path.GetTempPath() + Properties.Settings.Default.RpxFileName))
            {
                // UnicodeEncoding.GetBytes writes no byte order mark, so the file holds only the
                // UTF-16 text.
                Byte[] info = new UnicodeEncoding().GetBytes(strOldTemplateDefinition);
                // Add some information to the file.
                fs.Write(info, 0, info.Length);
                fs.Close();
            }
        }

        /// <summary>
        /// Imports old DSTV Presenter template into new Reporter format. All old xml blocks are collected into main layout
        /// </summary>
        /// <returns></returns>

        protected int ImportTemplateXmlSeparatedDefinition()
        {
            string strNewTemplateDefinition;
            try
            {
                readLevelInfo();
                // Each piece reads a new sub-template into tmpSubTemplate. They are joined in
                // order: header, page header, detail, page footer, report footer, page settings
                // and ReportType.
                string strTemplateHeader = getOldReportHeaderDef();
                string strPageHeader = getOldPageHeaderDef();
                string strTemplateDetail = getOldDetailDef();
                string strPageFooter = getOldPageFooterDef();
                string strTemplateFooter = getOldReportFooterDef();
                // Page settings and ReportType are read from the legacy main Xml, before
                // m_Template.Xml is replaced.
                string strSettings = ImportPageSettingsTag();

                string strReportType = getReportTypeDef();
                strNewTemplateDefinition = strTemplateHeader + strPageHeader + strTemplateDetail +
                    strPageFooter + strTemplateFooter + strSettings + strReportType + "</ActiveReportsLayout>";

                // Sorting reads columns by their position among the detail controls, so it runs
                // before ConvertFieldsToAdvance, which can remove controls and shift those
                // positions.
                ImportSortingFromDetailSection(ref strNewTemplateDefinition);
                ConvertFieldsToAdvance(ref strNewTemplateDefinition);
                // Renaming runs after the removals, so only the group sections that remain are
                // numbered.
                RenameReportSections(ref strNewTemplateDefinition);

                // A copy of the merged layout is written before upgradeReport reshapes it.
                WriteRpxFile(strNewTemplateDefinition);

                upgradeReport(ref strNewTemplateDefinition);

                // The merged layout replaces the legacy Xml in memory. Data is set to the old key,
                // and Key is cleared to -1 before saving.
                m_Template.Xml = strNewTemplateDefinition;
                m_Template.ReportHeader = m_Template.PageHeader = m_Template.PageFooter = m_Template.ReportFooter = -1;
                m_Template.Data = m_Template.Key;
                m_Template.Key = -1;
                //*00132 - add space at the end of report name to unsure that the name is unique
                m_Template.sRunName = m_Template.sRunName + ' ';
                // The converted template is saved only when the merged text is non-empty.
                if (isValid())
                {
                    BomDbAccess.SaveTemplate(m_Location, m_Template);
                }
            }
            catch (System.SystemException)
            {
                // Any system exception, such as a missing "<Sections>" piece, malformed XML or a
                // missing attribute, sets the key to -1 and so reports failure.
                m_Template.Key = -1;
            }
            // LoadTemplate treats a returned -1 as a failed load.
            return m_Template.Key;
        }

        /// <summary>
        /// Points legacy header fields at //report/header/…, turns the month "mm" into .NET "MM",
        /// and numbers Field controls.
        /// </summary>
        string UpdateOldTokens(string src)
        {
            string _src = src;
            // Only exact quoted matches are rewritten. For example DataField="Weight" changes, but
            // DataField="IWeight" does not, because the quote must come right before the name.
            src = _src.Replace("DataField=\"Weight\"", "DataField=\"//report/header/Weight\"");
            src = src.Replace("DataField=\"ExactWeight\"", "DataField=\"//report/header/ExactWeight\"");
            src = src.Replace("DataField=\"Paint\"", "DataField=\"//report/header/Paint\"");
            src = src.Replace("DataField=\"Amount\"", "DataField=\"//report/header/Amount\"");
            src = src.Replace("DataField=\"AmountBolts\"", "DataField=\"//report/header/AmountBolts\"");
            src = src.Replace("DataField=\"MainAmount\"", "DataField=\"//report/header/MainAmount\"");
            src = src.Replace("DataField=\"Date\"", "DataField=\"//report/header/Date\"");
            src = src.Replace("DataField=\"Time\"", "DataField=\"//report/header/Time\"");
            src = src.Replace("DataField=\"File\"", "DataField=\"//report/header/File\"");
            src = src.Replace("DataField=\"Extract\"", "DataField=\"//report/header/Extract\"");
            src = src.Replace("DataField=\"Name\"", "DataField=\"//report/header/Name\"");
            src = src.Replace("DataField=\"Number\"", "DataField=\"//report/header/Number\"");
            src = src.Replace("DataField=\"Client\"", "DataField=\"//report/header/Client\"");
            src = src.Replace("DataField=\"Building\"", "DataField=\"//report/header/Building\"");
            src = src.Replace("DataField=\"BuildingLocation\"", "DataField=\"//report/header/BuildingLocation\"");
            src = src.Replace("DataField=\"Contractor\"", "DataField=\"//report/header/Contractor\"");
            src = src.Replace("DataField=\"OrderDate\"", "DataField=\"//report/header/OrderDate\"");
            src = src.Replace("DataField=\"Designer\"", "DataField=\"//report/header/Designer\"");
            src = src.Replace("DataField=\"ConstructionDate\"", "DataField=\"//report/header/ConstructionDate\"");
            src = src.Replace("DataField=\"Detailer\"", "DataField=\"//report/header/Detailer\"");
            src = src.Replace("DataField=\"Update\"", "DataField=\"//report/header/Update\"");
            src = src.Replace("DataField=\"Price\"", "DataField=\"//report/header/Price\"");
            src = src.Replace("DataField=\"ShortDate\"", "DataField=\"//report/header/ShortDate\"");
            src = src.Replace("DataField=\"TemplateName\"", "DataField=\"//report/header/TemplateName\"");
            src = src.Replace("DataField=\"NumberOfDrawings\"", "DataField=\"//report/header/NumberOfDrawings\"");
            src = src.Replace("DataField=\"NumberOfDetails\"", "DataField=\"//report/header/NumberOfDetails\"");
            src = src.Replace("DataField=\"NumberOfMPs\"", "DataField=\"//report/header/NumberOfMPs\"");
            src = src.Replace("DataField=\"NumberOfSPs\"", "DataField=\"//report/header/NumberOfSPs\"");

            // Short patterns are replaced first. "mm/dd/yy" also rewrites the start of
            // "mm/dd/yyyy", so the longer pattern lines find nothing left to change.
            src = src.Replace("mm/dd/yy", "MM/dd/yy");
            src = src.Replace("mm/dd/yyyy", "MM/dd/yyyy");
            src = src.Replace("dd-mmm-yy", "dd-MMM-yy");
            src = src.Replace("dd-mmm-yyyy", "dd-MMM-yyyy");
            src = src.Replace("dd/mm/yy", "dd/MM/yy");
            src = src.Replace("dd/mm/yyyy", "dd/MM/yyyy");
            src = src.Replace("dd.mm.yy", "dd.MM.yy");
            src = src.Replace("dd.mm.yyyy", "dd.MM.yyyy");
            src = src.Replace("mm.dd.yy", "MM.dd.yy");
            src = src.Replace("mm.dd.yyyy", "MM.dd.yyyy");

            int index = -1;
            index = src.IndexOf("Name=\"Field");
            while (index >= 0)
            {
                // The number goes 9 characters into Name="Field, after "Fie". For example
                // Name="Field becomes Name="Fie1ld, which no longer matches, so the loop ends.
                m_nCounter++;
                // m_nCounter belongs to the instance and is shared by every piece of one
                // conversion, so Field names from different pieces do not clash.
                src = src.Insert(index + 9, m_nCounter.ToString());
                index = src.IndexOf("Name=\"Field");
            }
            return src;
        }
        /// <summary>
        /// Turns the legacy FLDSORTING tag into Sort entries in the first Sorting node. The tag is
        /// a comma list of a 1-based column number followed by one direction letter; for example
        /// "2U" sorts by the DataField of control 2, Up. Fields containing "XXX" are skipped. Extra
        /// Sorting nodes are removed.
        /// </summary>
        void ImportSortingFromDetailSection(ref string text)
        {
            XmlAttribute attr;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string curXml = text;
            doc.LoadXml(text);
            XmlNodeList vNodeList = doc.SelectNodes("//Section");
            foreach (XmlNode node in vNodeList)
            {
                attr = BomUtils.FindAttributeByName(node.Attributes, "Type");
                // Every Section node needs a Type attribute. A missing one throws, and the
                // conversion's catch handles it.
                if (attr.InnerXml == "Detail")
                {
                    XmlNodeList cNodeList = node.SelectNodes("Control");
                    for (int i = 0; i < cNodeList.Count; i++)
                    {
                        attr = BomUtils.FindAttributeByName(cNodeList[i].Attributes, "Name");
                        if (attr != null)
                        {
                            if (attr.InnerXml == "FLDSORTING")
                            {
                                attr = BomUtils.FindAttributeByName(cNodeList[i].Attributes, "Tag");
                                if (attr != null)
                                {
                                    string tmpStr = attr.InnerXml;
                                    if (tmpStr.Length > 0)
                                    {
                                        string strSorting = "";
                                        // Example: tag "1U,3D" gives Sort entries for the
                                        // DataFields of controls 1 and 3, first Up, then Down.
                                        string[] tag = tmpStr.Split(',');
                                        foreach (string tmp in tag)
                                        {
                                            // Any entry without a 'U' anywhere in it sorts Down.
                                            char cU = 'D';
                                            string strTmp = tmp.Replace(",", "");
                                            Int32 nCol = 0;
                                            if (strTmp.IndexOf('U') >= 0)
                                            {
                                                cU = 'U';
                                            }
                                            // Drops the last character, the direction letter. An
                                            // empty entry throws here, which ends the conversion.
                                            strTmp = strTmp.Substring(0, strTmp.Length - 1);
                                            // A value that is not a number leaves nCol at 0, and
                                            // the entry is skipped.
                                            Int32.TryParse(strTmp, out nCol);
                                            if (nCol > 0)
                                            {
                                                // nCol counts the controls of this Detail section
                                                // from 1. A number past the last control throws.
                                                attr = BomUtils.FindAttributeByName(cNodeList[nCol - 1].Attributes, "DataField");
                                                if (attr != null && attr.InnerText.IndexOf("XXX") == -1)
                                                {
                                                    strSorting += "<Sort key=\"" + attr.InnerText + "\" dir=\"";
                                                    if (cU == 'U')
                                                    {
                                                        strSorting += "Up";
                                                    }
                                                    else
                                                    {
                                                        strSorting += "Down";
                                                    }
                                                    strSorting += "\"/>";
                                                }
                                            }

                                        }
                                        // A length above 1 means at least one Sort entry was
                                        // built.
                                        if (strSorting.Length > 1)
                                        {
                                            XmlNodeList vCurNodeList = doc.SelectNodes("//Sorting");
                                            if (vCurNodeList.Count > 0)
                                            {
                                                // The Sort list replaces whatever the first Sorting
                                                // node held.
                                                vCurNodeList[0].InnerXml = strSorting;
                                                for (int j = 1; j < vCurNodeList.Count; j++)
                                                {
                                                    vCurNodeList[j].ParentNode.RemoveChild(vCurNodeList[j]);
                                                }
                                                // The text is updated only when a Sorting node
                                                // exists. Otherwise the input string comes back
                                                // unchanged.
                                                curXml = doc.InnerXml;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            text = curXml;
        }

        /// <summary>
        /// Section heights are truncated to integers at '.' or ','. A group header under 50 is
        /// removed together with its matching footer when that footer is also under 50 or has no
        /// height. Controls under 10 high or at least 100000 wide are dropped, and all other
        /// controls are made visible.
        /// </summary>
        void ConvertFieldsToAdvance(ref string text)
        {
            XmlAttribute attr;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(text);
            XmlNodeList vTmpNodeList = doc.SelectNodes("//Section");
            for (int i = 0; i < vTmpNodeList.Count; i++)
            {
                XmlAttribute vHeightAttr = BomUtils.FindAttributeByName(vTmpNodeList[i].Attributes, "Height");
                XmlAttribute vTypeAttr = BomUtils.FindAttributeByName(vTmpNodeList[i].Attributes, "Type");
                if (vHeightAttr != null && vTypeAttr != null)
                {
                    // Example: "1440.5" and "1440,5" both become "1440".
                    string[] tempStrings = vHeightAttr.InnerXml.Split('.', ',');
                    vHeightAttr.InnerXml = tempStrings[0];
                }
            }

            for (int i = 0; i < vTmpNodeList.Count; i++)
            {
                XmlAttribute vHeightAttr = BomUtils.FindAttributeByName(vTmpNodeList[i].Attributes, "Height");
                XmlAttribute vTypeAttr = BomUtils.FindAttributeByName(vTmpNodeList[i].Attributes, "Type");
                if (vHeightAttr != null && vTypeAttr != null)
                {
                    int iHeight = 0;

                    // A height that is not a number parses as 0, so that header counts as short.
                    Int32.TryParse(vHeightAttr.InnerXml, out iHeight);

                    // Example: a header 30 high whose matching footer is 20 high is removed
                    // together with it. If the footer is 60 high, both stay.
                    if (vTypeAttr.InnerXml == "GroupHeader" && iHeight < 50)
                    {
                        int iCounter = 1;
                        for (int j = i + 1; j < vTmpNodeList.Count; j++)
                        {
                            XmlAttribute vCurTypeAttr = BomUtils.FindAttributeByName(vTmpNodeList[j].Attributes, "Type");
                            if (vCurTypeAttr != null)
                            {
                                if (vCurTypeAttr.InnerXml == "GroupHeader")
                                {
                                    iCounter++;
                                }
                                if (vCurTypeAttr.InnerXml == "GroupFooter")
                                {
                                    iCounter--;
                                }

                                // The header at index i counts 1, so the counter returns to 0 at the
                                // footer that closes it; nested header/footer pairs in between cancel out.
                                if (iCounter == 0)
                                {
                                    XmlAttribute vCurHeightAttr = BomUtils.FindAttributeByName(vTmpNodeList[j].Attributes, "Height");
                                    if (vCurHeightAttr == null)
                                    {
                                        vTmpNodeList[i].ParentNode.RemoveChild(vTmpNodeList[i]);
                                        vTmpNodeList[j].ParentNode.RemoveChild(vTmpNodeList[j]);
                                    }
                                    else
                                    {
                                        int iCurHeight = 0;
                                        Int32.TryParse(vCurHeightAttr.InnerXml, out iCurHeight);
                                        if (iCurHeight < 50)
                                        {
                                            vTmpNodeList[i].ParentNode.RemoveChild(vTmpNodeList[i]);
                                            vTmpNodeList[j].ParentNode.RemoveChild(vTmpNodeList[j]);
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }

                XmlNodeList vNodeList = vTmpNodeList[i].SelectNodes("Control");


                for (int nCurrCtrl = 0; nCurrCtrl < vNodeList.Count; nCurrCtrl++)
                {
                    attr = BomUtils.FindAttributeByName(vNodeList[nCurrCtrl].Attributes, "Height");
                    if (attr != null)
                    {
                        double fHeight = 0;
                        // A height that is not a number counts as 0, so that control is removed
                        // too.
                        double.TryParse(attr.Value, out fHeight);
                        if (fHeight < 10)
                        {
                            vTmpNodeList[i].RemoveChild(vNodeList[nCurrCtrl]);
                            continue;
                        }
                    }
                    attr = BomUtils.FindAttributeByName(vNodeList[nCurrCtrl].Attributes, "Width");
                    // double.Parse throws on a width that is not a number, which ends the whole
                    // conversion.
                    if (attr != null && double.Parse(attr.InnerXml) >= 100000) // no real control - zero width information - ignore it
                    {
                        vTmpNodeList[i].RemoveChild(vNodeList[nCurrCtrl]);
                    }
                    else
                    {
                        attr = BomUtils.FindAttributeByName(vNodeList[nCurrCtrl].Attributes, "Visible");
                        if (attr != null)
                        {
                            // Only existing Visible attributes are set to "1". A control without
                            // one keeps its default.
                            attr.Value = "1";
                        }
                    }
                }
            }
            text = doc.InnerXml;
        }

        /// <summary>
        /// Builds the PageSettings tag from legacy page nodes, keeping only the integer part of
        /// each value. Sizes 255 and 256 mean a custom paper. Height below width forces Orientation
        /// 2. Orientation defaults to 1.
        /// </summary>
        string ImportPageSettingsTag()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string strNewTag = "<PageSettings ";
            doc.LoadXml(m_Template.Xml);
            string[] strTmpArray;
            XmlNodeList vNodeList;

            // Each value keeps only the text before its first '.' or ','. For example a margin of
            // "0.5" becomes "0".
            string[] delimiters = new String[] { ".", "," };

            vNodeList = doc.SelectNodes("//NewPage");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                strNewTag = strNewTag + "NewPage=\"" + strTmpArray[0] + "\" ";
            }

            vNodeList = doc.SelectNodes("//UMargin");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                strNewTag = strNewTag + "TopMargin=\"" + strTmpArray[0] + "\" ";
            }

            vNodeList = doc.SelectNodes("//DMargin");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                strNewTag = strNewTag + "BottomMargin=\"" + strTmpArray[0] + "\" ";
            }

            vNodeList = doc.SelectNodes("//LMargin");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                strNewTag = strNewTag + "LeftMargin=\"" + strTmpArray[0] + "\" ";
            }

            vNodeList = doc.SelectNodes("//RMargin");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                strNewTag = strNewTag + "RightMargin=\"" + strTmpArray[0] + "\" ";
            }

            int tmpPaperHeight = 0;
            vNodeList = doc.SelectNodes("//PaperHeight");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                // A missing or non-numeric height counts as 0, which also drives the orientation
                // test below.
                Int32.TryParse(strTmpArray[0], out tmpPaperHeight);
                strNewTag = strNewTag + "PaperHeight=\"" + strTmpArray[0] + "\" ";
            }

            int tmpPaperWidth = 0;
            vNodeList = doc.SelectNodes("//PaperWidth");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                Int32.TryParse(strTmpArray[0], out tmpPaperWidth);
                strNewTag = strNewTag + "PaperWidth=\"" + strTmpArray[0] + "\" ";
            }

            vNodeList = doc.SelectNodes("//PrintWidth");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                strNewTag = strNewTag + "PrintWidth=\"" + strTmpArray[0] + "\" ";
            }

            int tmpPageSize = 0;
            // tPageSize is preferred. PageSize is read only when no tPageSize node exists.
            vNodeList = doc.SelectNodes("//tPageSize");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                if (strTmpArray[0] == "255" || strTmpArray[0] == "256")
                {
                    tmpPageSize = 256;
                    strNewTag += "PaperKind=\"Custom\" ";
                }
                else
                {
                    // Any other size number is written unchanged as PaperSize.
                    Int32.TryParse(strTmpArray[0], out tmpPageSize);
                    strNewTag = strNewTag + "PaperSize=\"" + strTmpArray[0] + "\" ";
                }
            }
            else
            {
                vNodeList = doc.SelectNodes("//PageSize");
                if (vNodeList.Count > 0)
                {
                    string strValue = vNodeList.Item(0).InnerXml;
                    strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                    if (strTmpArray[0] == "255" || strTmpArray[0] == "256")
                    {
                        tmpPageSize = 256;
                        strNewTag += "PaperKind=\"Custom\" ";
                    }
                    else
                    {
                        Int32.TryParse(strTmpArray[0], out tmpPageSize);
                        strNewTag = strNewTag + "PaperSize=\"" + strTmpArray[0] + "\" ";
                    }
                }
            }

            int tmpOrientation = 1;
            // tOrientation is preferred. Orientation is read only when it is absent, and a value
            // that is not a number gives 0.
            vNodeList = doc.SelectNodes("//tOrientation");
            if (vNodeList.Count > 0)
            {
                string strValue = vNodeList.Item(0).InnerXml;
                strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                Int32.TryParse(strTmpArray[0], out tmpOrientation);
            }
            else
            {
                vNodeList = doc.SelectNodes("//Orientation");
                if (vNodeList.Count > 0)
                {
                    string strValue = vNodeList.Item(0).InnerXml;
                    strTmpArray = strValue.Split(delimiters, System.StringSplitOptions.None);
                    Int32.TryParse(strTmpArray[0], out tmpOrientation);
                }
            }

            // Example: height 8 and width 11 give Orientation 2, whatever was stored. With neither
            // node both are 0, so the stored orientation stays.
            if (tmpPaperHeight < tmpPaperWidth)
            {
                tmpOrientation = 2;
            }
            strNewTag = strNewTag + "Orientation=\"" + tmpOrientation.ToString() + "\" ";

            strNewTag += "/>";
            return strNewTag;
        }

        /// <summary>
        /// Strips scripts, loads the layout into the designer, and tidies geometry. For category 3,
        /// text boxes are snapped into a table: edges within EPS are merged, the layout is moved so
        /// the smallest left is 0, each section is trimmed to its controls, and set borders become
        /// solid. For other categories, only section heights are grown to fit their controls.
        /// ReportType is put back after saving. If the designer cannot load the layout, the
        /// definition is left unchanged.
        /// </summary>
        void upgradeReport(ref string oldDefinition)
        {
            // The attribute text is removed from the caller's string right away, so it stays
            // removed even if loading fails below.
            oldDefinition = oldDefinition.Replace(" ScriptLang=\"VBScript\"", "");

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(oldDefinition);
            XmlNode tempOldNode = null;
            XmlNodeList vResultNodeList;

            vResultNodeList = doc.SelectNodes("//ActiveReportsLayout");
            foreach (XmlNode node in vResultNodeList)
            {
                XmlNodeList tmpResultNodeList;
                // Each removed ReportType node overwrites tempOldNode, so only the last one is put
                // back at the end.
                tmpResultNodeList = node.SelectNodes("//ReportType");
                foreach (XmlNode childNode in tmpResultNodeList)
                {
                    tempOldNode = node.RemoveChild(childNode);
                }
            }
            XmlNodeList vu3PropertiesNodeList = doc.SelectNodes("//Property");
            foreach (XmlNode node in vu3PropertiesNodeList)
            {
                foreach (XmlAttribute attr in node.Attributes)
                {
                    if (attr.Value == "ScriptLanguage")
                    {
                        node.ParentNode.RemoveChild(node);
                    }
                }
            }
            XmlNodeList vu3ScriptNodeList = doc.SelectNodes("//Script");
            foreach (XmlNode node in vu3ScriptNodeList)
            {
                node.ParentNode.RemoveChild(node);
            }

            byte[] BufferForXmlDefinition = Encoding.Unicode.GetBytes(doc.InnerXml);
            MemoryStream msXml = new MemoryStream(BufferForXmlDefinition);
            // The Designer parses the layout into a report object. On failure, oldDefinition keeps
            // only the text change made above.
            Designer designer = new Designer();
            try
            {
                designer.NewReport();
                designer.LoadReport(msXml);
            }
            catch
            {
                msXml.Close();
                return;
            }
            // rpt now refers to the designer's report, and all later changes in this method are
            // made on it.
            rpt = designer.Report;

            int i;
            if (m_nTemplateCategory != 3)
            {
                foreach (Section vRptSection in rpt.Sections)
                {
                    float fLowestControlPoint = 0;
                    for (int j = 0; j < vRptSection.Controls.Count; j++)
                    {
                        // Example: a control at Top 0.2 with Height 0.3 gives a lowest point of
                        // 0.5, so a page header 0.4 high grows to 0.525.
                        if (vRptSection.Controls[j].Top + vRptSection.Controls[j].Height > fLowestControlPoint)
                        {
                            fLowestControlPoint = vRptSection.Controls[j].Top + vRptSection.Controls[j].Height;
                        }
                    }
                    if (fLowestControlPoint > vRptSection.Height && vRptSection.Type != SectionType.Detail)
                    {
                        // Sections other than Detail grow to 5% beyond their lowest control.
                        vRptSection.Height = fLowestControlPoint * 1.05f;
                    }
                }
            }
            else
            {
                int numberOfReportSections = rpt.Sections.Count;

            //  Rearrange Table, to make them fit Reporter columns
            ControlDesc[] ctlCoords = new ControlDesc[0];
            ARControl[] refControl = new ARControl[0];
            int iCurrFill = 0;
            for (i = 0; i < numberOfReportSections; i++)
            {
                int numberOfReportControls = rpt.Sections[i].Controls.Count;
                for (int j = 0; j < numberOfReportControls; j++)
                {
                    ARControl ctl = rpt.Sections[i].Controls[j];
                    if (ctl.ToString() == "DataDynamics.ActiveReports.TextBox")
                    {
                        // refControl and ctlCoords grow together, so index i in one always matches
                        // index i in the other.
                        Array.Resize<ARControl>(ref refControl, refControl.Length + 1);
                        Array.Resize<ControlDesc>(ref ctlCoords, ctlCoords.Length + 1);
                        refControl[refControl.Length - 1] = ctl;
                        iCurrFill = refControl.Length - 1;

                        float height = ctl.Height;
                        float left = ctl.Left;
                        float top = ctl.Top;
                        float width = ctl.Width;

                        ctlCoords[iCurrFill].dfBottom = top + height;
                        ctlCoords[iCurrFill].dfTop = top;
                        ctlCoords[iCurrFill].dfLeft = left;
                        ctlCoords[iCurrFill].dfRight = left + width;
                    }
                }
            }
            // update X co-ordinates
            float newMinLeft = 10000f;
            // Pairs are compared in list order, so later edges snap to earlier ones. For example
            // lefts 1.00, 1.08 and 1.16 give 1.00, 1.00 and 1.16, because 1.08 is moved before it
            // is compared with 1.16.
            for (i = 0; i < ctlCoords.Length; i++)
            {
                for (int j = i + 1; j < ctlCoords.Length; j++)
                {
                    // Control edges within EPS of each other are made equal, so they land on the
                    // same spreadsheet column.
                    if (Math.Abs(ctlCoords[i].dfLeft - ctlCoords[j].dfLeft) < EPS)
                    {
                        ctlCoords[j].dfLeft = ctlCoords[i].dfLeft;
                    }
                    if (Math.Abs(ctlCoords[i].dfRight - ctlCoords[j].dfRight) < EPS)
                    {
                        ctlCoords[j].dfRight = ctlCoords[i].dfRight;
                    }
                }
            }
            for (i = 0; i < ctlCoords.Length; i++)
            {
                for (int j = i + 1; j < ctlCoords.Length; j++)
                {
                    // A right edge within EPS of another control's left edge becomes that
                    // control's left edge, so neighbouring cells touch without a gap.
                    if (Math.Abs(ctlCoords[i].dfRight - ctlCoords[j].dfLeft) < EPS)
                    {
                        ctlCoords[j].dfLeft = ctlCoords[i].dfRight;
                    }
                    if (Math.Abs(ctlCoords[i].dfLeft - ctlCoords[j].dfRight) < EPS)
                    {
                        ctlCoords[i].dfLeft = ctlCoords[j].dfRight;
                    }
                }
            }
            // newMinLeft starts at 10000. With no text boxes it stays there, and the shift loop
            // below does nothing.
            for (i = 0; i < ctlCoords.Length; i++)
            {
                if (ctlCoords[i].dfLeft < newMinLeft)
                {
                    newMinLeft = ctlCoords[i].dfLeft;
                }
            }
            // Example: with a smallest left of 0.25, a control at 1.25 moves to 1.0, and its width
            // is recomputed from its snapped edges.
            for (i = 0; i < refControl.Length; i++)
            {
                ctlCoords[i].dfLeft = ctlCoords[i].dfLeft - newMinLeft;
                ctlCoords[i].dfRight = ctlCoords[i].dfRight - newMinLeft;
                // Height and width are written only when positive, while Left and Top are always
                // written.
                if (ctlCoords[i].dfBottom - ctlCoords[i].dfTop > 0)
                {
                    refControl[i].Height = ctlCoords[i].dfBottom - ctlCoords[i].dfTop;
                }
                refControl[i].Left = ctlCoords[i].dfLeft;
                refControl[i].Top = ctlCoords[i].dfTop;
                if (ctlCoords[i].dfRight - ctlCoords[i].dfLeft > 0)
                {
                    refControl[i].Width = ctlCoords[i].dfRight - ctlCoords[i].dfLeft;
                }
                // Any border side that is set, whatever its style, becomes a solid line.
                if (refControl[i].Border.BottomStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                {
                    refControl[i].Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                }
                if (refControl[i].Border.TopStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                {
                    refControl[i].Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                }
                if (refControl[i].Border.LeftStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                {
                    refControl[i].Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                }
                if (refControl[i].Border.RightStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                {
                    refControl[i].Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                }
            }
            // Second pass, for each section: top and bottom edges are snapped only among the text
            // boxes of that section.
            for (i = 0; i < numberOfReportSections; i++)
            {
                int numberOfReportControls = rpt.Sections[i].Controls.Count;

                // These starting values give 0 - 10000 for a section with no text boxes, which is
                // negative, so its height becomes 0.
                float fLowestControlPoint = 0;
                float fHighestControlPoint = 10000;

                ctlCoords = new ControlDesc[0];
                for (int j = 0; j < numberOfReportControls; j++)
                {
                    ARControl ctl = rpt.Sections[i].Controls[j];
                    float height = 0;
                    float left = 0;
                    float top = 0;
                    float width = 0;
                    if (ctl.ToString() == "DataDynamics.ActiveReports.TextBox")
                    {
                        height = ctl.Height;
                        left = ctl.Left;
                        top = ctl.Top;
                        width = ctl.Width;

                        Array.Resize<ControlDesc>(ref ctlCoords, ctlCoords.Length + 1);
                        ctlCoords[ctlCoords.Length - 1].dfBottom = top + height;
                        ctlCoords[ctlCoords.Length - 1].dfTop = top;
                        ctlCoords[ctlCoords.Length - 1].dfLeft = left;
                        ctlCoords[ctlCoords.Length - 1].dfRight = left + width;
                    }
                }

                // update Y co-ordinates
                for (int j = 0; j < ctlCoords.Length; j++)
                {
                    for (int k = j + 1; k < ctlCoords.Length; k++)
                    {
                        if (Math.Abs(ctlCoords[j].dfTop - ctlCoords[k].dfTop) < EPS)
                        {
                            ctlCoords[k].dfTop = ctlCoords[j].dfTop;
                        }
                        if (Math.Abs(ctlCoords[j].dfBottom - ctlCoords[k].dfBottom) < EPS)
                        {
                            ctlCoords[k].dfBottom = ctlCoords[j].dfBottom;
                        }
                    }
                }
                for (int j = 0; j < ctlCoords.Length; j++)
                {
                    if (ctlCoords[j].dfTop < fHighestControlPoint)
                    {
                        fHighestControlPoint = ctlCoords[j].dfTop;
                    }
                    if (ctlCoords[j].dfBottom > fLowestControlPoint)
                    {
                        fLowestControlPoint = ctlCoords[j].dfBottom;
                    }
                }
                // iCounter walks the text boxes in the order they were collected, so
                // ctlCoords[iCounter] belongs to ctl.
                int iCounter = 0;
                for (int j = 0; j < rpt.Sections[i].Controls.Count; j++)
                {
                    ARControl ctl = rpt.Sections[i].Controls[j];
                    if (ctl.ToString() == "DataDynamics.ActiveReports.TextBox")
                    {
                        // Controls move up so the highest control top is 0. The section height
                        // then becomes the span of its controls; a section with no text boxes gets
                        // height 0.
                        ctlCoords[iCounter].dfTop = ctlCoords[iCounter].dfTop - fHighestControlPoint;
                        ctlCoords[iCounter].dfBottom = ctlCoords[iCounter].dfBottom - fHighestControlPoint;
                        ctl.Height = ctlCoords[iCounter].dfBottom - ctlCoords[iCounter].dfTop;
                        ctl.Left = ctlCoords[iCounter].dfLeft;
                        ctl.Top = ctlCoords[iCounter].dfTop;
                        ctl.Width = ctlCoords[iCounter].dfRight - ctlCoords[iCounter].dfLeft;
                        iCounter++;
                    }
                }
                // Example: text boxes with tops from 0.5 and a lowest bottom of 1.25 move up by
                // 0.5, and the section height becomes 0.75.
                if (fLowestControlPoint - fHighestControlPoint >= 0)
                {
                    rpt.Sections[i].Height = fLowestControlPoint - fHighestControlPoint;
                }
                else
                {
                    rpt.Sections[i].Height = 0;
                }
            }
            }
            MemoryStream ms = new MemoryStream();
            rpt.SaveLayout(ms);
            // Parsing starts two bytes into the saved layout stream.
            ms.Seek(2, SeekOrigin.Begin);
            // doc is reloaded rather than replaced, so tempOldNode still belongs to the same
            // XmlDocument and can be appended.
            doc.Load(ms);
            
            if (tempOldNode != null)
            {
                // The saved ReportType is added under the document's last child.
                doc.LastChild.AppendChild(tempOldNode);
            }
            msXml.Close();
            ms.Close();
            // The caller's string gets the reshaped layout with ReportType restored.
            oldDefinition = doc.InnerXml;
        }

        /// <summary>
        /// Applies the same table snapping as upgradeReport to a layout for category 3 only, and
        /// keeps its ReportType block. Other categories return the input unchanged; a layout that
        /// cannot be loaded returns null.
        /// </summary>
        public string doCosmeticsOnReport(string oldDefinition)
        {
            if (m_nTemplateCategory != 3)
            {
                return oldDefinition;
            }

            byte[] oldDefinitionBuf = Encoding.Unicode.GetBytes(oldDefinition);

            // ReportType and scripts are removed before loading, so only the layout goes into
            // ActiveReports.
            string strXML = getTemplateXmlWithoutReportType(oldDefinition);
            byte[] BufferForXmlDefinition = Encoding.Unicode.GetBytes(strXML);
            MemoryStream msXml = new MemoryStream(BufferForXmlDefinition);
            // Replaces rpt with a new report that is used only for this reshaping.
            rpt = new ActiveReport3();

            try
            {
                rpt.LoadLayout(msXml);
            }
            catch
            {
                msXml.Close();
                return null;
            }

            int numberOfReportSections = rpt.Sections.Count;

            {
                //  Rearrange Table, to make them fit Reporter columns
                ControlDesc[] ctlCoords = new ControlDesc[0];
                // These are the same steps as the category 3 branch of upgradeReport: collect text
                // boxes from all sections, snap left and right edges across the whole report,
                // shift so the smallest left is 0, and make set borders solid.
                ARControl[] refControl = new ARControl[0];
                int iCurrFill = 0;
                for (int i = 0; i < numberOfReportSections; i++)
                {
                    int numberOfReportControls = rpt.Sections[i].Controls.Count;
                    for (int j = 0; j < numberOfReportControls; j++)
                    {
                        ARControl ctl = rpt.Sections[i].Controls[j];
                        if (ctl.ToString() == "DataDynamics.ActiveReports.TextBox")
                        {
                            Array.Resize<ARControl>(ref refControl, refControl.Length + 1);
                            Array.Resize<ControlDesc>(ref ctlCoords, ctlCoords.Length + 1);
                            refControl[refControl.Length - 1] = ctl;
                            iCurrFill = refControl.Length - 1;

                            float height = ctl.Height;
                            float left = ctl.Left;
                            float top = ctl.Top;
                            float width = ctl.Width;

                            ctlCoords[iCurrFill].dfBottom = top + height;
                            ctlCoords[iCurrFill].dfTop = top;
                            ctlCoords[iCurrFill].dfLeft = left;
                            ctlCoords[iCurrFill].dfRight = left + width;
                        }
                    }
                }
                // update X co-ordinates
                float newMinLeft = 10000f;
                for (int i = 0; i < ctlCoords.Length; i++)
                {
                    for (int j = i + 1; j < ctlCoords.Length; j++)
                    {
                        if (Math.Abs(ctlCoords[i].dfLeft - ctlCoords[j].dfLeft) < EPS)
                        {
                            ctlCoords[j].dfLeft = ctlCoords[i].dfLeft;
                        }
                        if (Math.Abs(ctlCoords[i].dfRight - ctlCoords[j].dfRight) < EPS)
                        {
                            ctlCoords[j].dfRight = ctlCoords[i].dfRight;
                        }
                    }
                }
                for (int i = 0; i < ctlCoords.Length; i++)
                {
                    for (int j = i + 1; j < ctlCoords.Length; j++)
                    {
                        if (Math.Abs(ctlCoords[i].dfRight - ctlCoords[j].dfLeft) < EPS)
                        {
                            ctlCoords[j].dfLeft = ctlCoords[i].dfRight;
                        }
                        if (Math.Abs(ctlCoords[i].dfLeft - ctlCoords[j].dfRight) < EPS)
                        {
                            ctlCoords[i].dfLeft = ctlCoords[j].dfRight;
                        }
                    }
                }
                for (int i = 0; i < ctlCoords.Length; i++)
                {
                    if (ctlCoords[i].dfLeft < newMinLeft)
                    {
                        newMinLeft = ctlCoords[i].dfLeft;
                    }
                }
                for (int i = 0; i < refControl.Length; i++)
                {
                    ctlCoords[i].dfLeft = ctlCoords[i].dfLeft - newMinLeft;
                    ctlCoords[i].dfRight = ctlCoords[i].dfRight - newMinLeft;
                    if (ctlCoords[i].dfBottom - ctlCoords[i].dfTop > 0)
                    {
                        refControl[i].Height = ctlCoords[i].dfBottom - ctlCoords[i].dfTop;
                    }
                    refControl[i].Left = ctlCoords[i].dfLeft;
                    refControl[i].Top = ctlCoords[i].dfTop;
                    if (ctlCoords[i].dfRight - ctlCoords[i].dfLeft > 0)
                    {
                        refControl[i].Width = ctlCoords[i].dfRight - ctlCoords[i].dfLeft;
                    }
                    if (refControl[i].Border.BottomStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                    {
                        refControl[i].Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                    }
                    if (refControl[i].Border.TopStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                    {
                        refControl[i].Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                    }
                    if (refControl[i].Border.LeftStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                    {
                        refControl[i].Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                    }
                    if (refControl[i].Border.RightStyle != DataDynamics.ActiveReports.BorderLineStyle.None)
                    {
                        refControl[i].Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
                    }
                }
                // Then each section is trimmed vertically on its own, with the same tolerance and
                // the same height rule as in upgradeReport.
                foreach (Section vRptSection in rpt.Sections)
                {
                    int numberOfReportControls = vRptSection.Controls.Count;

                    float fLowestControlPoint = 0;
                    float fHighestControlPoint = 10000;

                    ctlCoords = new ControlDesc[0];
                    for (int j = 0; j < numberOfReportControls; j++)
                    {
                        ARControl ctl = vRptSection.Controls[j];
                        float height = 0;
                        float left = 0;
                        float top = 0;
                        float width = 0;
                        if (ctl.ToString() == "DataDynamics.ActiveReports.TextBox")
                        {
                            height = ctl.Height;
                            left = ctl.Left;
                            top = ctl.Top;
                            width = ctl.Width;

                            Array.Resize<ControlDesc>(ref ctlCoords, ctlCoords.Length + 1);
                            ctlCoords[ctlCoords.Length - 1].dfBottom = top + height;
                            ctlCoords[ctlCoords.Length - 1].dfTop = top;
                            ctlCoords[ctlCoords.Length - 1].dfLeft = left;
                            ctlCoords[ctlCoords.Length - 1].dfRight = left + width;
                        }
                    }

                    // update Y co-ordinates
                    for (int j = 0; j < ctlCoords.Length; j++)
                    {
                        for (int k = j + 1; k < ctlCoords.Length; k++)
                        {
                            if (Math.Abs(ctlCoords[j].dfTop - ctlCoords[k].dfTop) < EPS)
                            {
                                ctlCoords[k].dfTop = ctlCoords[j].dfTop;
                            }
                            if (Math.Abs(ctlCoords[j].dfBottom - ctlCoords[k].dfBottom) < EPS)
                            {
                                ctlCoords[k].dfBottom = ctlCoords[j].dfBottom;
                            }
                        }
                    }
                    for (int j = 0; j < ctlCoords.Length; j++)
                    {
                        if (ctlCoords[j].dfTop < fHighestControlPoint)
                        {
                            fHighestControlPoint = ctlCoords[j].dfTop;
                        }
                        if (ctlCoords[j].dfBottom > fLowestControlPoint)
                        {
                            fLowestControlPoint = ctlCoords[j].dfBottom;
                        }
                    }
                    int iCounter = 0;
                    for (int j = 0; j < vRptSection.Controls.Count; j++)
                    {
                        ARControl ctl = vRptSection.Controls[j];
                        if (ctl.ToString() == "DataDynamics.ActiveReports.TextBox")
                        {
                            ctlCoords[iCounter].dfTop = ctlCoords[iCounter].dfTop - fHighestControlPoint;
                            ctlCoords[iCounter].dfBottom = ctlCoords[iCounter].dfBottom - fHighestControlPoint;
                            ctl.Height = ctlCoords[iCounter].dfBottom - ctlCoords[iCounter].dfTop;
                            ctl.Left = ctlCoords[iCounter].dfLeft;
                            ctl.Top = ctlCoords[iCounter].dfTop;
                            ctl.Width = ctlCoords[iCounter].dfRight - ctlCoords[iCounter].dfLeft;
                            iCounter++;
                        }
                    }
                    if (fLowestControlPoint - fHighestControlPoint >= 0)
                    {
                        vRptSection.Height = fLowestControlPoint - fHighestControlPoint;
                    }
                    else
                    {
                        vRptSection.Height = 0;
                    }
                }
            }

            MemoryStream ms = new MemoryStream();
            rpt.SaveLayout(ms);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Two bytes are skipped before parsing, as in upgradeReport.
            ms.Seek(2, SeekOrigin.Begin);
            doc.Load(ms);

            // Reconstruct ReportType tag at new layout

            XmlDocument tmpDoc = new XmlDocument();
            tmpDoc.XmlResolver = null;
            tmpDoc.LoadXml(oldDefinition);
            // Only the first ReportType is copied, as a new element with the same inner XML,
            // because a node from tmpDoc cannot be appended to doc directly.
            if (tmpDoc.SelectNodes("//ReportType").Count > 0)
            {
                XmlNode vCurTmpNode = doc.CreateNode("element", "ReportType", "");
                vCurTmpNode.InnerXml = tmpDoc.SelectNodes("//ReportType")[0].InnerXml;
                doc.LastChild.AppendChild(vCurTmpNode);
            }

            msXml.Close();
            ms.Close();

            // Returns the reshaped layout text. The stored template is not changed here.
            return doc.InnerXml;
        }

        /// <summary>
        /// Tests bit (int)obj of the visible-item mask; for example, value 3 tests 8.
        /// </summary>
        public bool IsItemPresent(eSteelObjects obj)
        {
            return ((m_nPresentItemMask & (1 << (int)obj)) != 0);
        }

        /// <summary>
        /// Collects mapping tokens from controls whose DataField contains "XXX", in any case. The
        /// part from XXX on is kept with XXX replaced by "#". It is stored only if a mapping value
        /// exists and it is not stored already.
        /// </summary>
        public void readTemplateMappings()
        {
            if (isValid() == false)
            {
                return;
            }

            if (IsDstvTemplate)
            {
                return;
            }

            // The layout is loaded into a new rpt only to read DataFields. ShowBom loads and binds
            // its own report later.
            string strXml = getTemplateXmlWithoutReportType(m_Template.Xml);
            byte[] BufferForXmlDefinition = Encoding.Unicode.GetBytes(strXml);
            MemoryStream msXml = new MemoryStream(BufferForXmlDefinition);
            rpt = new ActiveReport3();
            try
            {
                rpt.LoadLayout(msXml);
            }
            catch (System.SystemException)
            {
                msXml.Close();
                return;
            }
            int numberOfReportSections = 0;
            int curentMappingTokenIndex = 0;

            numberOfReportSections = rpt.Sections.Count;
            for (int currRepSection = 0; currRepSection < numberOfReportSections; currRepSection++)
            {
                for (int currSectionControl = 0; currSectionControl < rpt.Sections[currRepSection].Controls.Count; currSectionControl++)
                {
                    ARControl control = rpt.Sections[currRepSection].Controls[currSectionControl];
                    if (control.DataField != null)
                    {
                        //00062: we don't need token from UpdReq2 at report here - it is possible to create token XXXX but it 
                        //regeneration and check afterwards
                        int iMappingIndex = control.DataField.IndexOf("XXX", StringComparison.InvariantCultureIgnoreCase);

                        if (iMappingIndex != -1)
                        {
                            // Example: DataField "IUserXXX1" gives "XXX1" and then "#1". A
                            // lower-case "xxx1" is found, but it stays "xxx1", because Replace is
                            // case-sensitive.
                            string strMappingToken = control.DataField.Substring(iMappingIndex);
                            strMappingToken = strMappingToken.Replace("XXX", "#");
                            // Tokens for which the mapping lookup returns an empty value are not
                            // stored.
                            string strMappingValue = TemplateMapping.FindMappingValue(strMappingToken, 0);
                            if (strMappingValue.Length > 0)
                            {
                                if (!m_TemplateMappings.ContainsValue(strMappingToken))
                                {
                                    m_TemplateMappings.Add(curentMappingTokenIndex.ToString(), strMappingToken);
                                    curentMappingTokenIndex++;
                                }
                            }
                        }
                    }
                }
            }
            msXml.Close();
        }

        public void Dispose()
        {
            // The public Dispose releases the report and the COM objects, then stops the finalizer
            // from running.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Managed and COM objects are released only on explicit Dispose. The finalizer only marks
        /// the instance as disposed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // The current report is disposed first, then each COM wrapper is released if
                    // it is one.
                    rpt.Dispose();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(m_ModelExtract))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ModelExtract);
                    if (System.Runtime.InteropServices.Marshal.IsComObject(m_Template))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Template);
                }
            }
            // Marked disposed on both paths, so later calls do nothing.
            this.disposed = true;
        }

        ~BomTemplate()
        {
            Dispose(false);
        }

        public UpdReqDerivedObject UpdDerivedObject()
        {
            return m_UpdDerivedObject;
        }

        /// <summary>
        /// Builds the list of used objects and tokens after a run. In assembly lists (except
        /// compound beams), a part id is replaced by its main part id if no other entry has that
        /// main part. Tokens are then split between each object and its main part. An object is
        /// added only when it has tokens or geometry.
        /// </summary>
        public bool findAllUsedTokens(ref BomLogicGroupTop LogicGroupTop)
        {

            bool bRetVal = true;
            Dictionary<string, UpdReqUsedObjData> vusedObjData = new Dictionary<string, UpdReqUsedObjData>();
            Dictionary<string, UpdReqUsedObjData> vobjsInfo = new Dictionary<string, UpdReqUsedObjData>();
            BomLogicGroup curLogicGroupTop = LogicGroupTop;
            // vobjsInfo maps every id listed in the processed items to that item's main part id
            // and quantity flag.
            bRetVal &= getObjectsInfo(ref curLogicGroupTop, ref vobjsInfo);

            if (IsAssemblyList() && m_nTemplateType != eTemplateType.kCompoundBeamsList)
            {
                UpdReqUsedObjData curObjInfo;
                ArrayList MainPartsIds = new ArrayList();
                foreach (UpdReqUsedObjData usedObjData in m_UpdReqObjData)
                {
                    // Recorded objects that are not found in the item tree keep their id
                    // unchanged.
                    if (vobjsInfo.TryGetValue(usedObjData.id, out curObjInfo))
                    {
                        bool bHasMainPart = string.IsNullOrEmpty(curObjInfo.MainPartId) == false;
                        // Without a main-part level, every object counts as having a main part.
                        if (!BomModelExtractRepr.isMainPartLevelPresent())
                        {
                            bHasMainPart = true;
                        }
                        // The main part count per id is tracked in MainPartsIds, so each main part
                        // takes the place of only one attached part.
                        if (usedObjData.id != curObjInfo.MainPartId)
                        {
                            if (bHasMainPart)
                            {
                                bool isAlreadyAttachedToOtherMP = false;
                                // The recorded objects are searched for the main part only while
                                // its id is not yet in MainPartsIds. If it is found there, this
                                // part keeps its own id. Once the id is listed, the search is
                                // skipped and the replacement goes ahead.
                                if (!MainPartsIds.Contains(curObjInfo.MainPartId))
                                {
                                    for (int k = 0; k < m_UpdReqObjData.Length; k++)
                                    {
                                        if (curObjInfo.MainPartId == m_UpdReqObjData[k].id)
                                        {
                                            isAlreadyAttachedToOtherMP = true;
                                            break;
                                        }
                                    }
                                }
                                if (!isAlreadyAttachedToOtherMP)
                                {
                                    // Without a main-part level, the part becomes its own main
                                    // part on the shared vobjsInfo entry, so its id is effectively
                                    // unchanged.
                                    if (!BomModelExtractRepr.isMainPartLevelPresent())
                                    {
                                        curObjInfo.MainPartId = usedObjData.id;
                                    }
                                    MainPartsIds.Add(curObjInfo.MainPartId);
                                    // The id is changed on the recorded entry itself, so the token
                                    // loop below looks this entry up under the main part id.
                                    usedObjData.id = curObjInfo.MainPartId;
                                }
                            }
                        }
                    }
                }
            }

            // Header and parent-relative tokens are normalised and spread to every object before
            // the tokens are split per object.
            processTokensFromUpdReqObjData();

            // The template key and location are stored with the used objects, so the records can
            // be traced to this template.
            m_UpdDerivedObject.TemplateKey = TemplateKey;
            m_UpdDerivedObject.TemplateLocation = (int)Location;

            UpdReqUsedObjData uuCurData, uuCurDataParent, uuCurDataMain;
            bool bParent;
            bool bAlone;

            bool hasKey = false;

            {
                // Each recorded object splits its tokens. General tokens go to its own entry, and
                // main-part tokens go to the entry of its main part.
                foreach (UpdReqUsedObjData mainData in m_UpdReqObjData)
                {
                    if (vobjsInfo.TryGetValue(mainData.id, out uuCurData))
                    {
                        bParent = true;
                        bAlone = true;
                        // An existing entry is reused and merged into. bParent false marks a new
                        // entry that still has to be added; bAlone plays the same role for the
                        // main part.
                        if (!vusedObjData.TryGetValue(mainData.id, out uuCurDataParent))
                        {
                            uuCurDataParent = new UpdReqUsedObjData();
                            bParent = false;
                        }
                        if (!vusedObjData.TryGetValue(uuCurData.MainPartId, out uuCurDataMain))
                        {
                            uuCurDataMain = new UpdReqUsedObjData();
                            bAlone = false;
                        }
                        // An object that is its own main part takes the main-element tokens
                        // directly.
                        hasKey = (mainData.id == uuCurData.MainPartId);
                        // The geometry flags are passed by reference and never reset inside the
                        // token loop, so one geometry field is enough to mark the entry.
                        bool bHasGeometryTokens = false, bMainElementHasGeometryTokens = false;
                        for (int tIndex = 0; tIndex < mainData.tokens.Count; tIndex++)
                        {
                            ArrayList tokensForMainElement = new ArrayList();
                            ArrayList generalTokens = getUpdReqToken((string)mainData.tokens[tIndex],
                                hasKey, uuCurData.m_bQuantityIsUsedAsSPQuantInModel, tokensForMainElement, ref bHasGeometryTokens, ref bMainElementHasGeometryTokens);
                            for (int tokenIndex = 0; tokenIndex < generalTokens.Count; tokenIndex++)
                            {
                                if (!uuCurDataParent.tokens.Contains((string)generalTokens[tokenIndex]))
                                {
                                    uuCurDataParent.tokens.Add((string)generalTokens[tokenIndex]);
                                }
                            }
                            for (int cToken = 0; cToken < tokensForMainElement.Count; cToken++)
                            {
                                if (!uuCurDataMain.tokens.Contains((string)tokensForMainElement[cToken]))
                                {
                                    uuCurDataMain.tokens.Add((string)tokensForMainElement[cToken]);
                                }
                            }
                            if (bHasGeometryTokens)
                            {
                                uuCurDataParent.m_bHasGeometryTokens = bHasGeometryTokens;
                            }
                            if (bMainElementHasGeometryTokens)
                            {
                                uuCurDataMain.m_bHasGeometryTokens = bMainElementHasGeometryTokens;
                            }
                        }

                        // Lot completion runs on both entries after all tokens are added, so a
                        // kLot from any field counts.
                        addNeccessaryLotTokens(uuCurDataParent);
                        addNeccessaryLotTokens(uuCurDataMain);

                        // An object entry is added only when it is new, its id is not empty, and
                        // it has tokens or geometry.
                        if (!bParent && !String.IsNullOrEmpty(mainData.id))
                        {
                            if (uuCurDataParent.tokens.Count != 0 || uuCurDataParent.m_bHasGeometryTokens)
                            {
                                vusedObjData.Add(mainData.id, uuCurDataParent);
                            }
                        }
                        // No separate main-part entry is added when the object is its own main
                        // part, because its main-part tokens already went into its own entry.
                        if (!bAlone && !hasKey && !String.IsNullOrEmpty(uuCurData.MainPartId))
                        {
                            if (uuCurDataMain.tokens.Count != 0 || uuCurDataMain.m_bHasGeometryTokens)
                            {
                                vusedObjData.Add(uuCurData.MainPartId, uuCurDataMain);
                            }
                        }
                    }
                }
                // Each collected entry becomes one used-object record, with its geometry flag
                // stored as 1 or 0.
                foreach (KeyValuePair<string, UpdReqUsedObjData> val in vusedObjData)
                {
                    UpdReqUsedObj objDerivedObject = new UpdReqUsedObjClass();

                    objDerivedObject.ObjectId = val.Key;
                    if (val.Value.m_bHasGeometryTokens)
                    {
                        objDerivedObject.HasGeometryTokens = 1;
                    }
                    else
                    {
                        objDerivedObject.HasGeometryTokens = 0;
                    }
                    foreach (string strToken in val.Value.tokens)
                    {
                        objDerivedObject.addToken(strToken);
                    }
                    m_UpdDerivedObject.AddUsedObj(objDerivedObject);
                }
            }

            // Returns false only when the item tree root is null.
            return bRetVal;
        }

        /// <summary>
        /// The DSTV counterpart of findAllUsedTokens. Tokens come from the DSTV tracker, and header
        /// tokens are added to every object.
        /// </summary>
        public void findAllDstvUsedTokens()
        {
            Dictionary<string, UpdReqUsedObjData> vusedObjData = new Dictionary<string, UpdReqUsedObjData>();

            bool bHasKey = false;
            // Entries come from the static tracker filled by writeDstv. Header tokens are appended
            // to each tracker entry's own token list before the split.
            foreach (UpdReqUsedObjData mObjInfo in BomUpdReqUsedObjDataTracker.m_ObjsInfo.Values)
            {
                mObjInfo.tokens.AddRange(BomUpdReqUsedObjDataTracker.m_UsedHeaderTokens);
                UpdReqUsedObjData curObjInfo, curParentObjInfo;
                bool bParent;
                bool bAlone;
                bParent = true;
                bAlone = true;
                if (!vusedObjData.TryGetValue(mObjInfo.id, out curObjInfo))
                {
                    curObjInfo = new UpdReqUsedObjData();
                    bParent = false;
                }
                if (!vusedObjData.TryGetValue(mObjInfo.MainPartId, out curParentObjInfo))
                {
                    curParentObjInfo = new UpdReqUsedObjData();
                    bAlone = false;
                }
                bool bHasGeometryTokens = false, bMainElementHasGeometryTokens = false;
                // An object that is its own main part takes main-part tokens into its own list, as
                // in findAllUsedTokens.
                bHasKey = (mObjInfo.id == mObjInfo.MainPartId);
                for (int tIndex = 0; tIndex < mObjInfo.tokens.Count; tIndex++)
                {
                    ArrayList tokensForMainElement = new ArrayList();
                    ArrayList generalTokens = getUpdReqToken((string)mObjInfo.tokens[tIndex],
                        bHasKey, mObjInfo.m_bQuantityIsUsedAsSPQuantInModel, tokensForMainElement, ref bHasGeometryTokens, ref bMainElementHasGeometryTokens);
                    for (int tokenIndex = 0; tokenIndex < generalTokens.Count; tokenIndex++)
                    {
                        if (!curObjInfo.tokens.Contains((string)generalTokens[tokenIndex]))
                        {
                            curObjInfo.tokens.Add((string)generalTokens[tokenIndex]);
                        }
                    }
                    for (int cToken = 0; cToken < tokensForMainElement.Count; cToken++)
                    {
                        if (!curParentObjInfo.tokens.Contains((string)tokensForMainElement[cToken]))
                        {
                            curParentObjInfo.tokens.Add((string)tokensForMainElement[cToken]);
                        }
                    }
                    if (bHasGeometryTokens)
                    {
                        curObjInfo.m_bHasGeometryTokens = bHasGeometryTokens;
                    }
                    if (bMainElementHasGeometryTokens)
                    {
                        curParentObjInfo.m_bHasGeometryTokens = bMainElementHasGeometryTokens;
                    }
                }
                addNeccessaryLotTokens(curObjInfo);
                addNeccessaryLotTokens(curParentObjInfo);
                if (!bParent && !String.IsNullOrEmpty(mObjInfo.id))
                {
                    if (curObjInfo.tokens.Count != 0 || curObjInfo.m_bHasGeometryTokens)
                    {
                        vusedObjData.Add(mObjInfo.id, curObjInfo);
                    }
                }
                // A main-part entry is added only when the object is not its own main part and the
                // entry has tokens or geometry.
                if (!bAlone && !bHasKey && !String.IsNullOrEmpty(mObjInfo.MainPartId))
                {
                    if (curParentObjInfo.tokens.Count != 0 || curParentObjInfo.m_bHasGeometryTokens)
                    {
                        vusedObjData.Add(mObjInfo.MainPartId, curParentObjInfo);
                    }
                }
            }
            foreach (KeyValuePair<string, UpdReqUsedObjData> val in vusedObjData)
            {
                UpdReqUsedObj objDerivedObject = new UpdReqUsedObjClass();
                objDerivedObject.ObjectId = val.Key;
                if (val.Value.m_bHasGeometryTokens)
                {
                    objDerivedObject.HasGeometryTokens = 1;
                }
                else
                {
                    objDerivedObject.HasGeometryTokens = 0;
                }
                foreach (string strToken in val.Value.tokens)
                {
                    objDerivedObject.addToken(strToken);
                }
                m_UpdDerivedObject.AddUsedObj(objDerivedObject);
            }
        }

        /// <summary>
        /// A lot column needs the lot quantity as well as the model quantity, for both standard and
        /// main parts.
        /// </summary>
        void addNeccessaryLotTokens(UpdReqUsedObjData objInfo)
        {
            if (objInfo.tokens.Contains("kLot"))
            {
                // Example: tokens kLot and kSPQuantInModel gain kSPQuantInLot. Without kLot,
                // nothing is added.
                if (objInfo.tokens.Contains("kSPQuantInModel") && !objInfo.tokens.Contains("kSPQuantInLot"))
                {
                    objInfo.tokens.Add("kSPQuantInLot");
                }
                if (objInfo.tokens.Contains("kMPQuantInModel") && !objInfo.tokens.Contains("kMPQuantInLot"))
                {
                    objInfo.tokens.Add("kMPQuantInLot");
                }
            }
        }

        /// <summary>
        /// In assembly lists, the shared tokens are given to every attached part of each main part.
        /// Missing entries are created with the main part's base part as their MainPartId.
        /// </summary>
        void addTokensForItemsInAssembly(ArrayList generalTokens)
        {
            int iIndexObjData = -1;
            if (IsAssemblyList())
            {
                // Every attached part of every main part in the extract gets the tokens, whether
                // or not it was printed.
                foreach (BomMainPart mp in BomModelExtractRepr.MainParts)
                {
                    if (mp.m_strAttachedPartsIDs != null)
                    {
                        foreach (string id in mp.m_strAttachedPartsIDs)
                        {
                            iIndexObjData = -1;
                            for (int i = 0; i < m_UpdReqObjData.Length; i++)
                            {
                                if (m_UpdReqObjData[i].id == id)
                                {
                                    iIndexObjData = i;
                                    break;
                                }
                            }
                            if (iIndexObjData == -1)
                            {
                                Array.Resize<UpdReqUsedObjData>(ref m_UpdReqObjData, m_UpdReqObjData.Length + 1);
                                m_UpdReqObjData[m_UpdReqObjData.Length - 1] = new UpdReqUsedObjData();
                                iIndexObjData = m_UpdReqObjData.Length - 1;
                            }
                            m_UpdReqObjData[iIndexObjData].id = id;
                            // MainPartId is set to the main part's BasePart, even for entries
                            // recorded earlier.
                            m_UpdReqObjData[iIndexObjData].MainPartId = mp.BasePart;
                            m_UpdReqObjData[iIndexObjData].tokens.AddRange(generalTokens);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only text boxes whose text has the "_ name _" form count as tokens. Sections with none
        /// get no entry.
        /// </summary>
        static public bool getTokens4EachSection(ref ActiveReport3 report, ref ArrayList[] sectionTokens)
        {
            bool bRetVal = false;
            bool bSectionFound = false;
            for (int nRepSect = report.Sections.Count, i = 0; i < nRepSect; i++)
            {
                bSectionFound = false;
                for (int nRepSectControls = 0;
                     nRepSectControls < report.Sections[i].Controls.Count;
                     nRepSectControls++)
                {
                    ARControl tControl = report.Sections[i].Controls[nRepSectControls];
                    if (tControl.ToString() == "DataDynamics.ActiveReports.TextBox")
                    {
                        DataDynamics.ActiveReports.TextBox Text = (DataDynamics.ActiveReports.TextBox)tControl;
                        string tText = Text.Text;
                        //*00022 add check that the width of string is not zero
                        //*00026 add check that the tokens begin with the symbol "_" and end with the symbols "_"
                        string ntStr = "_ ";
                        if (!string.IsNullOrEmpty(tText) && (tText.StartsWith(ntStr) && tText.EndsWith(" _")))
                        {
                            if (!bSectionFound)
                            {
                                // A section gets its list when its first token is found, and the
                                // section name goes in element 0 for Detail_Format to match.
                                Array.Resize<ArrayList>(ref sectionTokens, sectionTokens.Length + 1);
                                sectionTokens[sectionTokens.Length - 1] = new ArrayList();
                                sectionTokens[sectionTokens.Length - 1].Add(report.Sections[i].Name);
                                bSectionFound = true;
                            }
                            // The control's DataField is stored, not the displayed token text.
                            sectionTokens[sectionTokens.Length - 1].Add(tControl.DataField);
                            bRetVal = true;
                        }
                    }
                }
            }
            return bRetVal;
        }

        static public bool getTokens(ref ActiveReport3 report, ref string[] foundTokens)
        {
            bool bRetVal = false;
            for (int nRepSect = report.Sections.Count, i = 0; i < nRepSect; i++)
            {
                for (int nRepSectControls = 0;
                     nRepSectControls < report.Sections[i].Controls.Count;
                     nRepSectControls++)
                {
                    ARControl tControl = report.Sections[i].Controls[nRepSectControls];
                    if (tControl.ToString() == "DataDynamics.ActiveReports.TextBox")
                    {
                        DataDynamics.ActiveReports.TextBox Text = (DataDynamics.ActiveReports.TextBox)tControl;
                        string tText = Text.Text;

                        //*00022 add check that the width of string is not zero
                        if (!string.IsNullOrEmpty(tText) && '_' == tText[0])
                        {
                            Array.Resize<string>(ref foundTokens, foundTokens.Length + 1);
                            foundTokens[foundTokens.Length - 1] = tText;
                            bRetVal = true;
                        }
                    }
                }
            }
            return bRetVal;
        }

        public bool getTokensFromDetailSection(ref string[] detailTokens)
        {
            bool bRetVal = false;
            // Reads the current rpt, so the result depends on whichever layout was loaded last.
            for (int nRepSect = rpt.Sections.Count, i = 0; i < nRepSect; i++)
            {
                if (rpt.Sections[i].Type == SectionType.Detail)
                {
                    for (int nRepSectControls = 0;
                         nRepSectControls < rpt.Sections[i].Controls.Count;
                         nRepSectControls++)
                    {
                        ARControl tControl = rpt.Sections[i].Controls[nRepSectControls];
                        if (tControl.ToString() == "DataDynamics.ActiveReports.TextBox")
                        {
                            DataDynamics.ActiveReports.TextBox Text = (DataDynamics.ActiveReports.TextBox)tControl;
                            string tText = Text.Text;
                            //*00022 add check that the width of string is not zero
                            //*00026 add check that the tokens begin with the symbol "_" and end with the symbols "_"
                            string ntStr = "_ ";
                            // Strips the "_ " and " _" markers. For example "_ IName _" gives
                            // "IName".
                            if (!string.IsNullOrEmpty(tText) && (tText.StartsWith(ntStr) && tText.EndsWith(" _")))
                            {
                                Array.Resize<string>(ref detailTokens, detailTokens.Length + 1);
                                detailTokens[detailTokens.Length - 1] = tText.Substring(ntStr.Length,
                                    tText.Length - 2 * ntStr.Length);

                                bRetVal = true;
                            }
                        }
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Recursively maps each id listed in an item's comma-separated UpdReqUsedIds to its main
        /// part and quantity flag. The first item that names an id wins. Returns false only for a
        /// null group.
        /// </summary>
        static public bool getObjectsInfo(ref BomLogicGroup LogicGroupTop, ref Dictionary <string, UpdReqUsedObjData> objsInfo)
        {
            int i = 0;
            if (LogicGroupTop == null)
            {
                return false;
            }

            ArrayList itemsTemp = LogicGroupTop.getItems();
            for (i = 0; i < itemsTemp.Count; i++)
            {
                UpdReqUsedObjData curUsedObjData;
                BomLogicItem curLogicItem = (BomLogicItem)itemsTemp[i];
                BomItem curItem = curLogicItem.getItem();
                string[] tmpStrArray;
                // Example: "12,15" adds ids 12 and 15 with this item's main part. An empty string
                // adds one empty id.
                tmpStrArray = curItem.UpdReqUsedIds.Split(',');

                foreach (string strId in tmpStrArray)
                {
                    curUsedObjData = new UpdReqUsedObjData();
                    curUsedObjData.id = strId;

                    curUsedObjData.MainPartId = curItem.MainPartId;
                    curUsedObjData.m_bQuantityIsUsedAsSPQuantInModel = curItem.m_bQuantityIsUsedAsSPQuantInModel;

                    if (!objsInfo.ContainsKey(strId))
                    {
                        objsInfo.Add(strId, curUsedObjData);
                    }
                }
            }
            ArrayList curGroups = LogicGroupTop.getGroups();
            for (i = 0; i < curGroups.Count; i++)
            {
                BomLogicGroup curLogicGroup = (BomLogicGroup)curGroups[i];
                // Subgroups are visited after the group's own items, so items higher in the tree
                // win when an id repeats.
                getObjectsInfo(ref curLogicGroup, ref objsInfo);
            }

            return true;
        }

        /// <summary>
        /// Records the current record's used object ids with the token list of this section.
        /// Assembly lists record only the first id of the record, and other lists record all of
        /// them.
        /// </summary>
        private void Detail_Format(Object sender, EventArgs eArgs)
        {
            // Runs for every section of every record. Without an XMLDataSource nothing is
            // recorded.
            DataDynamics.ActiveReports.DataSources.XMLDataSource v = rpt.DataSource as DataDynamics.ActiveReports.DataSources.XMLDataSource;
            if(v == null)
            {
                return;
            }

            // The value is taken as a node list. Any other result, or a missing field, becomes
            // null and ends the handler.
            XmlNodeList _tmpNodeList = v.Field("UpdReqUsedIds", true) as XmlNodeList;
            if (_tmpNodeList == null)
                return;

            if (_tmpNodeList.Count > 0)
            {
                foreach (ArrayList sectionToken in m_SectionTokens)
                {
                    // Sections are matched by name against element 0 of each token list, so
                    // sections without tokens never record anything.
                    if (((DataDynamics.ActiveReports.Section)sender).Name == (string)sectionToken[0])
                    {
                        char cSeparater = ',';
                        // Only the first node's text is split into ids.
                        string[] usedObjectsId = _tmpNodeList[0].InnerXml.Split(cSeparater);
                        // Example: ids "7,8,9" record only 7 in an assembly list, and all three
                        // otherwise.
                        int iCountNeededId = 1;
                        if (!IsAssemblyList())
                        {
                            iCountNeededId = usedObjectsId.Length;
                        }
                        for (int currentUsedObjId = 0; currentUsedObjId < iCountNeededId; currentUsedObjId++)
                        {
                            int iIndexObjData = -1;
                            for (int i = 0; i < m_UpdReqObjData.Length; i++)
                            {
                                if (m_UpdReqObjData[i].id == usedObjectsId[currentUsedObjId])
                                {
                                    iIndexObjData = i;
                                    break;
                                }
                            }
                            if (iIndexObjData == -1)
                            {
                                Array.Resize<UpdReqUsedObjData>(ref m_UpdReqObjData, m_UpdReqObjData.Length + 1);
                                m_UpdReqObjData[m_UpdReqObjData.Length - 1] = new UpdReqUsedObjData();
                                iIndexObjData = m_UpdReqObjData.Length - 1;
                            }
                            m_UpdReqObjData[iIndexObjData].id = usedObjectsId[currentUsedObjId];
                            // Element 0 is the section name, so tokens start at index 1, and
                            // duplicates are skipped.
                            for (int i = 1; i < sectionToken.Count; i++)
                            {
                                if (!m_UpdReqObjData[iIndexObjData].tokens.Contains(sectionToken[i]))
                                {
                                    m_UpdReqObjData[iIndexObjData].tokens.Add(sectionToken[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes empty tokens and strips the "//report/header/" prefix. Header tokens and
        /// parent-relative ("../") tokens are given to every object and to the attached parts of
        /// assemblies. They are tested on the text before stripping.
        /// </summary>
        void processTokensFromUpdReqObjData()
        {
            ArrayList tokensForAll = new ArrayList();
            foreach (UpdReqUsedObjData _objData in m_UpdReqObjData)
            {
                for (int i = 0; i < _objData.tokens.Count; i++)
                {
                    string curToken = (string)_objData.tokens[i];
                    if (!String.IsNullOrEmpty(curToken))
                    {
                        string tmp = curToken;
                        const string ntStrTokenHeader = "//report/header/";

                        if (curToken.StartsWith(ntStrTokenHeader))
                        {
                            // Example: "//report/header/Weight" becomes "Weight".
                            tmp = curToken.Substring(ntStrTokenHeader.Length);
                        }
                        _objData.tokens[i] = tmp;

                        if (IsNotTokenDetail(curToken))
                        {
                            tokensForAll.Add(tmp);
                        }
                    }
                    else
                    {
                        // i steps back after RemoveAt, so the token that moved into this place is
                        // still checked.
                        _objData.tokens.RemoveAt(i);
                        i--;
                    }
                }
            }
            // tokensForAll may hold the same token several times, but the Contains check keeps
            // each object's list free of repeats.
            foreach (string tempStrToken in tokensForAll)
            {
                foreach (UpdReqUsedObjData objData in m_UpdReqObjData)
                {
                    if (!objData.tokens.Contains(tempStrToken))
                    {
                        objData.tokens.Add(tempStrToken);
                    }
                }
            }
            // Attached parts of assemblies then receive the same shared tokens.
            addTokensForItemsInAssembly(tokensForAll);
        }

        bool IsNotTokenDetail(string token)
        {
            bool bRVal = false;

            // Example: "../MName" and "//report/header/Date" are not detail tokens, while "IName"
            // is.
            if (token.StartsWith("../") || token.StartsWith("//report/header/"))
            {
                bRVal = true;
            }
            return bRVal;
        }

        /// <summary>
        /// Translates one report field into update-request tokens. Main-part tokens go to retVal
        /// when the object is its own main part, and to tokensForMainElement otherwise. Geometry
        /// fields set flags instead of adding tokens. Fields that are not listed add nothing.
        /// </summary>
        ArrayList getUpdReqToken(string strDataField, bool bIsMainElement, bool bQuantityIsUsedAsSPQuantInModel, ArrayList tokensForMainElement, ref bool bHasGeometryTokens, ref bool bMainElementHasGeometryTokens)
        {
            ArrayList retVal = new System.Collections.ArrayList();

            // Collapses any depth of parent paths to one level, so "../../../MNum" and "../MNum"
            // are handled alike.
            for (; strDataField.Contains("../../"); strDataField = strDataField.Replace("../../", "../")) ;

            // Matching is exact and case-sensitive. The "%" form and the plain form of a field map
            // to the same tokens.
            switch (strDataField)
            {
                // SP data begin
                case "%IDStV":
                case "%IExternal1":
                case "%IExternal2":
                case "%IExternal3":
                case "%IExternal4":
                case "%IName":
                case "IDStV":
                case "IExternal1":
                case "IExternal2":
                case "IExternal3":
                case "IExternal4":
                case "IName":
                    retVal.Add("kName");
                    break;
                case "%IQuantity":
                case "IQuantity":
                    // Example: without the quantity flag and with a main-part level present,
                    // IQuantity gives kSPQuantInMP. Otherwise it gives kSPQuantInModel.
                    if (!bQuantityIsUsedAsSPQuantInModel && BomModelExtractRepr.isMainPartLevelPresent())
                    {
                        retVal.Add("kSPQuantInMP");
                    }
                    else
                    {
                        retVal.Add("kSPQuantInModel");
                    }
                    break;
                case "%INum":
                case "INum":
                    retVal.Add("kSPNum");
                    break;
                case "%IPNum":
                case "IPNum":
                    retVal.Add("kPosNum");
                    break;
                case "%IMaterial":
                case "IMaterial":
                    retVal.Add("kMaterial");
                    break;
                case "%ICoatingInside":
                case "%ICoatingOutside":
                case "%ICoating":
                case "ICoatingInside":
                case "ICoatingOutside":
                case "ICoating":
                    retVal.Add("kCoating");
                    break;
                case "%IGlobalQuantity":
                case "IGlobalQuantity":
                    // In assembly lists, the flag decides between the part quantity per main part
                    // and the main part's part count. In other lists it decides between the
                    // per-main-part and whole-model quantities.
                    if (IsAssemblyList())
                    {
                        if (!bQuantityIsUsedAsSPQuantInModel)
                        {
                            retVal.Add("kSPQuantInMP");
                        }
                        else
                        {
                            if (bIsMainElement)
                            {
                                retVal.Add("kMP_SPPartsNr");
                            }
                            else
                            {
                                tokensForMainElement.Add("kMP_SPPartsNr");
                            }
                        }
                    }
                    else
                    {
                        if (!bQuantityIsUsedAsSPQuantInModel)
                        {
                            retVal.Add("kSPQuantInMP");
                        }
                        else
                        {
                            retVal.Add("kSPQuantInModel");
                        }
                    }
                    break;
                case "%ISet":
                case "ISet":
                    retVal.Add("kSet");
                    break;
                case "%IStandard":
                case "IStandard":
                    retVal.Add("kNorm");
                    break;
                case "%ICommodity":
                case "ICommodity":
                    retVal.Add("kItemNumber");
                    break;
                case "%IDenotation":
                case "IDenotation":
                    retVal.Add("kDenotation");
                    break;
                case "%IAnnotation":
                case "IAnnotation":
                    retVal.Add("kAnnot");
                    break;
                case "%IRole":
                case "IRole":
                    retVal.Add("kRole");
                    break;
                // SP data end
                // MP data - begin
                case "%MName":
                // The main-part name goes to retVal for an object that is its own main part, and
                // to the main-element list otherwise.
                case "IMName":
                case "../MName":
                    if (bIsMainElement)
                    {
                        retVal.Add("kName");
                    }
                    else
                    {
                        tokensForMainElement.Add("kName");
                    }
                    break;
                case "%MNum":
                case "IMNum":
                case "../MNum":
                    // In compound beam lists, MNum gives kSPNum instead of kMPNum.
                    if (m_nTemplateType == eTemplateType.kCompoundBeamsList)
                    {
                        if (bIsMainElement)
                        {
                            retVal.Add("kSPNum");
                        }
                        else
                        {
                            tokensForMainElement.Add("kSPNum");
                        }
                    }
                    else
                    {
                        if (bIsMainElement)
                        {
                            retVal.Add("kMPNum");
                        }
                        else
                        {
                            tokensForMainElement.Add("kMPNum");
                        }
                    }
                    break;
                case "%MQuantity":
                case "IMQuantity":
                case "../MQuantity":
                    if (bIsMainElement)
                    {
                        retVal.Add("kMPQuantInModel");
                    }
                    else
                    {
                        tokensForMainElement.Add("kMPQuantInModel");
                    }
                    break;
                case "%MUnitAmount":
                case "IMUnitAmount":
                case "../MUnitAmount":
                    // Assembly lists always use the part quantity per main part. Other lists
                    // depend on the quantity flag and on whether the object is its own main part.
                    if (IsAssemblyList())
                    {
                        retVal.Add("kSPQuantInMP");
                    }
                    else
                    {
                        if (!bQuantityIsUsedAsSPQuantInModel)
                        {
                            if (bIsMainElement)
                            {
                                retVal.Add("kSPQuantInMP");
                            }
                            else
                            {
                                tokensForMainElement.Add("kSPQuantInMP");
                            }
                        }
                        else
                        {
                            retVal.Add("kSPQuantInModel");
                        }
                    }
                    break;
                case "%MTotalAmount":
                case "IMTotalAmount":
                case "../MTotalAmount":
                    // Without the flag, the total needs both the part quantity per main part and
                    // the main-part quantity in the model.
                    if (!bQuantityIsUsedAsSPQuantInModel)
                    {
                        if (bIsMainElement)
                        {
                            retVal.Add("kSPQuantInMP");
                            retVal.Add("kMPQuantInModel");
                        }
                        else
                        {
                            tokensForMainElement.Add("kSPQuantInMP");
                            tokensForMainElement.Add("kMPQuantInModel");
                        }
                    }
                    else
                    {
                        retVal.Add("kSPQuantInModel");
                    }
                    break;
                // Assembly fields give kLot, which addNeccessaryLotTokens later pairs with the lot
                // quantities.
                case "%MAssembly":
                case "IMAssembly":
                case "../MAssembly":
                    if (bIsMainElement)
                    {
                        retVal.Add("kLot");
                    }
                    else
                    {
                        tokensForMainElement.Add("kLot");
                    }
                    break;
                case "%MAAmount":
                case "IMAAmount":
                case "../MAAmount":
                    if (!bQuantityIsUsedAsSPQuantInModel)
                    {
                        if (bIsMainElement)
                        {
                            retVal.Add("kSPQuantInMP");
                            retVal.Add("kMPQuantInModel");
                        }
                        else
                        {
                            tokensForMainElement.Add("kSPQuantInMP");
                            tokensForMainElement.Add("kMPQuantInModel");
                        }
                    }
                    else
                    {
                        retVal.Add("kSPQuantInModel");
                    }
                    break;
                case "%MAMainAmount":
                case "IMAMainAmount":
                case "../MAMainAmount":
                    if (!bQuantityIsUsedAsSPQuantInModel)
                    {
                        if (bIsMainElement)
                        {
                            retVal.Add("kMPQuantInModel");
                        }
                        else
                        {
                            tokensForMainElement.Add("kMPQuantInModel");
                        }
                    }
                    else
                    {
                        retVal.Add("kSPQuantInModel");
                    }
                    break;
                case "%MNote":
                case "IMNote":
                case "../MNote":
                    if (bIsMainElement)
                    {
                        retVal.Add("kNote");
                    }
                    else
                    {
                        tokensForMainElement.Add("kNote");
                    }
                    break;
                case "%MAttachedParts":
                case "IMAttachedParts":
                case "../MAttachedParts":
                    if (bIsMainElement)
                    {
                        retVal.Add("kMPGroupSPs");
                    }
                    else
                    {
                        tokensForMainElement.Add("kMPGroupSPs");
                    }
                    break;
                case "%IMainPartNum":
                case "IMainPartNum":
                    if (bIsMainElement)
                    {
                        retVal.Add("kMPNum");
                    }
                    else
                    {
                        tokensForMainElement.Add("kMPNum");
                    }
                    break;
                // MP end - SS item begin
                case "%IElementID":
                case "IElementID":
                    retVal.Add("kElemId");
                    break;
                // SS item end - userAttr begin
                case "%IUserAttr1":
                case "%IUserAttr2":
                case "%IUserAttr3":
                case "%IUserAttr4":
                case "%IUserAttr5":
                case "%IUserAttr6":
                case "%IUserAttr7":
                case "%IUserAttr8":
                case "%IUserAttr9":
                case "%IUserAttr10":
                case "IUserAttr1":
                case "IUserAttr2":
                case "IUserAttr3":
                case "IUserAttr4":
                case "IUserAttr5":
                case "IUserAttr6":
                case "IUserAttr7":
                case "IUserAttr8":
                case "IUserAttr9":
                case "IUserAttr10":
                    retVal.Add("kUserAttr");
                    break;
                // --end userAttr
                //  deprecated - begin
                case "%Amount":
                // Older Amount fields give the per-main-part quantity in assembly lists and the
                // model quantity otherwise.
                case "Amount":
                    if (IsAssemblyList())
                    {
                        retVal.Add("kSPQuantInMP");
                    }
                    else
                    {
                        retVal.Add("kSPQuantInModel");
                    }
                    break;
                case "%MainAmount":
                case "MainAmount":
                    if (bIsMainElement)
                    {
                        retVal.Add("kMPQuantInModel");
                    }
                    else
                    {
                        tokensForMainElement.Add("kMPQuantInModel");
                    }
                    break;
                //  deprecated - end

                //  geometry tokens - begin
                case "ILength":
                case "%ILength":
                case "ISawLength":
                case "%ISawLength":
                case "ISysLength":
                case "%ISysLength":
                case "IWidth":
                case "%IWidth":
                case "IThick":
                case "%IThick":
                case "IWeight":
                case "%IWeight":
                case "IPaint":
                case "%IPaint":
                case "IWeightMetre":
                case "%IWeightMetre":
                case "IPaintMetre":
                case "%IPaintMetre":
                case "IArea1":
                case "%IArea1":
                case "IArea2":
                case "%IArea2":
                case "IContour":
                case "%IContour":
                case "IDiameter":
                case "%IDiameter":
                case "IRadius":
                case "%IRadius":
                case "IAngleX1":
                case "%IAngleX1":
                case "IAngleX2":
                case "%IAngleX2":
                case "IAngleY1":
                case "%IAngleY1":
                case "IAngleY2":
                case "%IAngleY2":
                case "IExactWeight":
                case "%IExactWeight":
                case "IGlobalWeight":
                case "%IGlobalWeight":
                case "IGlobalPaint":
                case "%IGlobalPaint":
                case "IGlobalExactWeight":
                case "%IGlobalExactWeight":
                case "../SLength":
                case "%SLength":
                case "../SSawLength":
                case "%SSawLength":
                case "../SArea":
                case "%SArea":
                case "../ITotalWeight":
                case "%ITotalWeight":
                case "../ITotalPaint":
                case "%ITotalPaint":
                case "IBevelledNote":
                    // Geometry fields add no token; they only set the flag for the object itself.
                    bHasGeometryTokens = true;
                    break;
                case "../MUnitWeight":
                case "%MUnitWeight":
                case "../MUnitPaint":
                case "%MUnitPaint":
                case "../MTotalWeight":
                case "%MTotalWeight":
                case "../MTotalPaint":
                case "%MTotalPaint":
                case "../MX":
                case "%MX":
                case "../MY":
                case "%MY":
                case "../MZ":
                case "%MZ":
                case "../MAWeight":
                case "%MAWeight":
                case "../MAPaint":
                case "%MAPaint":
                case "../MUnitExactWeight":
                case "%MUnitExactWeight":
                case "../MTotalExactWeight":
                case "%MTotalExactWeight":
                case "../MAExactWeight":
                case "%MAExactWeight":
                    // Main-part geometry marks the main element when the object is its own main
                    // part, and marks the object itself otherwise.
                    if (bIsMainElement)
                    {
                        bMainElementHasGeometryTokens = true;
                    }
                    else
                    {
                        bHasGeometryTokens = true;
                    }
                    break;
                // geometry tokens - end
                default:
                    break;
            }

            // In assembly lists with a main-part level, numbering fields also need the main part's
            // group of standard parts.
            switch (strDataField)
            {
                case "%IMainPartNum":
                case "IMainPartNum":
                case "%MNum":
                case "IMNum":
                case "../MNum":
                case "%INum":
                case "INum":
                case "%IPNum":
                case "IPNum":
                    // Example: in a general list with a main-part level, INum also gives
                    // kMPGroupSPs for the object or for its main part.
                    if (IsAssemblyList() && BomModelExtractRepr.isMainPartLevelPresent())
                    {
                        if (bIsMainElement)
                        {
                            retVal.Add("kMPGroupSPs");
                        }
                        else
                        {
                            tokensForMainElement.Add("kMPGroupSPs");
                        }
                    }
                    break;
                default:
                    break;
            }
            // Example: "../../../MNum" is first collapsed to "../MNum". In a general list with a
            // main-part level, for an object that is not its own main part, it returns an empty
            // list and adds kMPNum and kMPGroupSPs to tokensForMainElement.
            return retVal;
        }

        public void setNewXSLFile(string strXSLFileName)
        {
            // m_strXSL is always updated, but the template Xml is rewritten only when it already
            // has an XSL node.
            m_strXSL = strXSLFileName;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(m_Template.Xml);
            XmlNodeList vNodeList = doc.SelectNodes("//XSL");
            if (vNodeList.Count != 0)
            {
                vNodeList[0].InnerXml = m_strXSL;
                // The change stays in memory; nothing here saves the template.
                m_Template.Xml = doc.InnerXml;
            }
        }

        public string XSLFileName
        {
            get
            {
                return m_strXSL;
            }
        }

        /// <summary>
        /// The template types that group parts under assemblies or main parts.
        /// </summary>
        public bool IsAssemblyList()
        {
            bool bIsAssemblyList = false;
            // kNormal and kDstv are not in the list, so both return false.
            if (m_nTemplateType == eTemplateType.kGeneralList || 
                m_nTemplateType == eTemplateType.kStructuredList ||
                m_nTemplateType == eTemplateType.kMainPartsList || 
                m_nTemplateType == eTemplateType.kCompoundBeamsList || 
                m_nTemplateType == eTemplateType.kGeneralPartsList ||
                m_nTemplateType == eTemplateType.kDerivedDocumentsStructuredList)
            {
                bIsAssemblyList = true;
            }
            return bIsAssemblyList;
        }

        /// <summary>
        /// For beams, builds saw-cut bitmaps from the cut angles. Flange angles are negated. Any
        /// failure ends the data with EOF.
        /// </summary>
        void SawList_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            // inner function for managing sawlist
            try
            {
                // Reads fields of the current record from the XML data source for each fetched
                // record.
                XMLDataSource ds = (XMLDataSource)rpt.DataSource;
                Object itemClass = ds.Field("IClass", false);
                Object itemName = ds.Field("IName", false);

                // Non-beam records return without setting the saw-cut fields.
                if (itemClass.ToString() != "Beam") // Class != Beam, no need to produce Sawlist
                {
                    return;
                }
                DataDynamics.ActiveReports.Field swCutWeb = rpt.Fields["SawCutWeb"];
                DataDynamics.ActiveReports.Field swCutFlange = rpt.Fields["SawCutFlange"];

                double dfValue1X = 0;
                double dfValue2X = 0;
                double dfValue1Y = 0;
                double dfValue2Y = 0;
                string strValue1X = ds.Field("IAngleX1", false).ToString();
                string strValue2X = ds.Field("IAngleX2", false).ToString();
                // One bitmap helper is created per beam record, from its item name.
                BeamSawBitmaps vBeamSaws = new BeamSawBitmaps(itemName.ToString());
                if (Double.TryParse(strValue1X, out dfValue1X) && Double.TryParse(strValue2X, out dfValue2X))
                {
                    // true is paired with the flange field. For example, angles 30 and -15 are
                    // passed as -30 and 15.
                    Bitmap bitmap = vBeamSaws.getBitmap(true, -dfValue1X, -dfValue2X);
                    swCutFlange.Value = bitmap;
                }
                string strValue1Y = ds.Field("IAngleY1", false).ToString();
                string strValue2Y = ds.Field("IAngleY2", false).ToString();
                if (Double.TryParse(strValue1Y, out dfValue1Y) && Double.TryParse(strValue2Y, out dfValue2Y))
                {
                    Bitmap bitmap = vBeamSaws.getBitmap(false, dfValue1Y, dfValue2Y);
                    swCutWeb.Value = bitmap;
                }
            }
            catch
            {
                // Any exception, including a missing field, sets EOF, which ends the data for the
                // report.
                eArgs.EOF = true;
            }
        }

        void SawList_DataInitialize(object sender, EventArgs eArgs)
        {
            // inner function for managing sawlist
            rpt.Fields.Add("SawCutWeb");
            rpt.Fields.Add("SawCutFlange");
        }

        /// <summary>
        /// The saw-list fields and handlers are added only when a detail picture is bound to
        /// SawCutWeb or SawCutFlange.
        /// </summary>
        void AddEvents()
        {
            bool bSwUsed = false;
            // The search stops at the first detail picture bound to a saw-cut field; bSwUsed also
            // ends the outer loop.
            for (int nRepSect = rpt.Sections.Count, i = 0; i < nRepSect && !bSwUsed; i++)
            {
                if (rpt.Sections[i].Type == SectionType.Detail)
                {
                    for (int nRepSectControls = 0;
                         nRepSectControls < rpt.Sections[i].Controls.Count;
                         nRepSectControls++)
                    {
                        ARControl tControl = rpt.Sections[i].Controls[nRepSectControls];
                        if (tControl.ToString() == "DataDynamics.ActiveReports.Picture")
                        {
                            DataDynamics.ActiveReports.Picture pict = (DataDynamics.ActiveReports.Picture)tControl;
                            if (pict.DataField == "SawCutWeb" || pict.DataField == "SawCutFlange")
                            {
                                bSwUsed = true;
                                break;
                            }
                        }
                    }
                }
            }
            if (bSwUsed == true)
            {
                // Both handlers are attached together, so the fields always exist whenever the
                // fetch handler runs.
                rpt.DataInitialize +=new EventHandler(SawList_DataInitialize);
                rpt.FetchData += new ActiveReport3.FetchEventHandler(SawList_FetchData);
            }
        }
    }
}
