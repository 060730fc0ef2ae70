/*
 * Declares the two COM-visible contracts through which the host drives the report module.
 * AstBomStarterInterface carries a model extract, a template key and location, paths and a
 * communication code into Execute and exposes the resulting UpdReqDerivedObject.
 * AstAccessInterface carries the report jobs: previewing an RDF file, designing and creating a
 * report, converting old templates and checking the templates table.
 */
using System.Runtime.InteropServices;
using DSCROOTSCOMLib;

namespace AstBomReport
{
    /// <summary>What the host sets on AstBomStarter before Execute, and reads back after it.</summary>
    [ComVisible(true)]
    public interface AstBomStarterInterface
    {
        int ModelExtractKey { get; set; }
        int TemplateKey { get; set; }
        int TemplateLocation { get; set; }
        int CommunicationCode { get; set; }
        string ModelPath { get; set; }
        string ModelName { get; set; }
        string DetailFullPathName { get; set; }
        UpdReqDerivedObject UpdDerivedObject { get; }
        void Execute();
    }

    /// <summary>The report jobs the host calls on AsAccess.</summary>
    [ComVisible(true)]
    public interface AstAccessInterface
    {
        string SavedFilePath { get; set; }
        string TemplateRunName { get; set; }
        void DeleteDataSourceFile();
        int PreviewRdf(string strFilename);
        /// <summary>
        /// commCode and lOper are passed by reference, so the implementation can hand a changed
        /// value back to the host.
        /// </summary>
        int DesignBomAs(int nTemplateKey, eReportLocation _Location, int lExtract, string strDirectory, string strName, ref int commCode);
        int CreateBomAs(int lExtract, int lTemplate, eReportLocation SourceDSN, string strDirectory, string strName, ref int lOper, string strSavedFileFullPath, long lReserved1, long lReserved2);
        void convertOldTemplates();
        UpdReqDerivedObject UpdDerivedObject();
        bool verifyReportTemplatesTableValidity();
    }
}
