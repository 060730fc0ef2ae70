/*
 * Wraps AsAccess behind properties. The caller sets the model extract, template key and location,
 * model path and name, communication code and detail file path, then calls Execute, which passes
 * them to CreateBomAs. Afterwards CommunicationCode holds what CreateBomAs left in its ref
 * argument, for example -1 when the template was not found, and UpdDerivedObject holds the new
 * result.
 */
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DSCROOTSCOMLib;

using System.Resources;

namespace AstBomReport
{
	/// <summary>
	/// Interface between Advance (w/ managed code) and DataDynamics ActiveReport. 
	///  To remove dependency to DataDynamics from Roots.
	/// </summary>
	public class AstBomStarter : AstBomStarterInterface
	{
        int m_nModelExtractKey;
        int m_nTemplateKey;
        int m_nTemplateLocation;
        string m_strModelPath;
        string m_strModelName;
        int m_nCommunicationCode; // output (out)

        string m_strDetailFullPathName;

      private UpdReqDerivedObject 	m_UpdDerivedObject;

		// default constructor.
		public AstBomStarter()
		{
            m_UpdDerivedObject = new UpdReqDerivedObjectClass();
        }
        public int	ModelExtractKey    { get{ return m_nModelExtractKey;} set{m_nModelExtractKey = value;} }
        public int	TemplateKey        { get{ return m_nTemplateKey;}     set{m_nTemplateKey = value; } }
        public int	TemplateLocation   { get{ return m_nTemplateLocation;}set{m_nTemplateLocation = value;} }
        public string	ModelPath      { get{ return m_strModelPath;}   set{m_strModelPath = value;} }
        public string	ModelName      { get{ return m_strModelName;}   set{m_strModelName = value;} }
        public int	CommunicationCode  { get{ return m_nCommunicationCode;} set{m_nCommunicationCode = value;} }
        public string DetailFullPathName { get{ return m_strDetailFullPathName;} set{m_strDetailFullPathName = value;} }

		// output
        public UpdReqDerivedObject UpdDerivedObject { get{ return m_UpdDerivedObject ;} }

        	//execute is the major event emitted by the client to fire the drill down
        	//bom process.
	      public void Execute() 
	      {
    		// Each call builds a new AsAccess, so database connections and the thread number
    		// format are set up again every time. The two trailing zeros fill reserved parameters
    		// that CreateBomAs does not read.
    		bool bAutomaticTests = false;

    		AsAccess advanceAccess = new AsAccess("LICENCE_KEY_PLACEHOLDER", bAutomaticTests);
	      	advanceAccess.CreateBomAs(m_nModelExtractKey, m_nTemplateKey, (eReportLocation)m_nTemplateLocation, m_strModelPath, 
	                                    m_strModelName, ref m_nCommunicationCode, m_strDetailFullPathName, 0, 0);
			m_UpdDerivedObject = advanceAccess.UpdDerivedObject();
        }
	}
}
