/*
 * Runs the report operations: the constructor opens the database connections and fixes this
 * thread's number formatting, and each public operation first initializes BomDbAccess, then builds
 * a BomTemplate and either shows the designer, previews a file, produces a report or converts
 * stored templates. Results go back through return codes, ref parameters and the SavedFilePath,
 * TemplateRunName and UpdDerivedObject members. A successful design or create call overwrites
 * those members, so read them before making the next call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using DataDynamics.ActiveReports;
using DSCROOTSCOMLib;

namespace AstBomReport
{
	public class AsAccess : AstAccessInterface
	{
		/// <summary>
		/// Licence string handed to every BomTemplate this object builds.
		/// </summary>
		string              m_strLicence;
		/// <summary>
		/// Created empty in the constructor, so a read before any run returns that object. A
		/// successful run replaces it.
		/// </summary>
		private UpdReqDerivedObject m_UpdDerivedObject;
        private string m_SavedFilePath;
        private string m_templateRunName;
        
        public string SavedFilePath
        {
            get { return m_SavedFilePath; }
            set { m_SavedFilePath = value; }
        }
        public string TemplateRunName
        {
            get { return m_templateRunName; }
            set { m_templateRunName = value; }
        }

		public AsAccess(string strLicence, bool bAutomaticTests)
		{
			RootsDBConnector dbConnector = new RootsDBConnectorClass();
			dbConnector.initAdvanceDBConnections();

			BomUtils.AutomaticTests = bAutomaticTests;
            m_strLicence = strLicence;

            int lang = 127;
            
            m_UpdDerivedObject = new UpdReqDerivedObjectClass();

            AdvanceInfo info = new AdvanceInfoClass();
            // If reading the installation language or building its culture throws, the error is
            // ignored and the UI culture stays unchanged.
            try {
	            lang = info.InstallationLangId;
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            }
            catch (System.Exception) {}

            Thread Th = Thread.CurrentThread;
            // The current culture is cloned because it may be read-only. Changing the clone and
            // assigning it back affects only this thread.
            CultureInfo ci = (CultureInfo)Th.CurrentCulture.Clone();
            // Keeps the user's own number format so other code can still format with the regional
            // separators.
            BomUtils.m_OriginalNumberFormat = (NumberFormatInfo)ci.NumberFormat.Clone();

            // From here on, 1234.5 with the N1 format prints as "1,234.5" on this thread, whatever
            // the regional setting.
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.CurrencyDecimalSeparator = ".";
            ci.NumberFormat.NumberGroupSeparator = ",";
            ci.NumberFormat.CurrencyGroupSeparator = ",";
            Th.CurrentCulture = ci;
		}
        /// <summary>
        /// Removes the process XML data file. Errors are ignored, so a missing or locked file does
        /// not stop the caller.
        /// </summary>
        public void DeleteDataSourceFile()
		{
            try {
                string strTempFullPath = BomUtils.GetProcessXMLFullPath();
                if (File.Exists(strTempFullPath))
                {
                    File.Delete(strTempFullPath);
                }
            } catch (Exception) {}
		}
		public int PreviewRdf(string strFilename)
        {
            BomDbAccess.Init("");
			try
			{
				// Application.Run blocks until the viewer form closes. Exceptions are shown to the
				// user and 1 is returned either way.
				Application.Run(new frmViewerForm(strFilename));

			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.ToString(), ex.Source);
			}
			//	by default this function always return success 
			return 1;
		}
		public int DesignBomAs( int nTemplateKey, eReportLocation _Location, int lExtract, string strDirectory, string strName, ref int commCode)
		{
            bool bAutomaticModelExtract = false;
            // A commCode of 1001 on entry requests automatic publishing after the designer closes.
            // commCode is then overwritten with the designer's result.
            if (commCode == 1001)
            {
                bAutomaticModelExtract = true;
            }
			try
			{
                BomDbAccess.Init(strDirectory + "\\" + strName);

                // A key of -1 reopens the last template, stored as "location/key". For example,
                // "1/42" gives location 1 and key 42. Without a slash, the -1 key is passed on
                // unchanged.
                if (nTemplateKey == -1)
                {
                    string sLastOpened = RegistryUtility.LastOpenTemplate;
                    if(null != sLastOpened && "-1" != sLastOpened)
                    {
                        int key = -1;;
                        int location = 0;
                        int slashIndex = sLastOpened.IndexOf("/");
                        //	test if last opened template has a valide location/key (ie location=0 or 1 and key !=-1)
                        if (-1 != slashIndex)
                        {
                            string s1 = sLastOpened.Substring(0,slashIndex);
                            string s2 = sLastOpened.Substring(slashIndex+1);
                            int.TryParse(s1,out location); 
                            int.TryParse(s2,out key);
                            _Location = (eReportLocation)location;
                            nTemplateKey = key;
                        }                        
                    }
                }

                BomTemplate cBomTemplate = new BomTemplate(nTemplateKey, _Location, lExtract, strDirectory, strName, commCode, m_strLicence);

				frmDesignerForm cDesignerForm = new frmDesignerForm(cBomTemplate);
				try 
				{
					// Set before the dialog, so a cancel or a ReportException leaves -1, which
					// also skips automatic publishing.
					commCode = -1;
					if (DialogResult.Yes == cDesignerForm.ShowDialog())
                    {
                        commCode = cDesignerForm.KeyToUse;
                    }
				}
				catch (ReportException ex)
				{
					MessageBox.Show(ex.Message);
				}

                if (bAutomaticModelExtract && (commCode != -1))
                //---- publish automatically with F5
                {
                    BomDbModelExtractData[] modelExtracts = BomDbAccess.getModelExtractList();
                    if (modelExtracts.Length == 0)
                    {
                        string sErrorMsg = BomDbAccess.getPrompt(27021, "No valid model extract exists.");
                        MessageBox.Show(sErrorMsg);
                    }
                    else
                    {
                        // Decompose commCode to get templateKey and templateLocation
                        int iTempLoc = 0;       // template location
                        int iTemplateKey = -1;  // template key
                        // commCode packs the key and the location as key*16+location. For example,
                        // 675 gives key 42 and location 3 (675 - 672).
                        iTemplateKey = commCode / 16;
                        iTempLoc = commCode - (16 * iTemplateKey);


                        frmModelExtractSelection modelExtractSelDlg = new frmModelExtractSelection((strDirectory + "\\" + strName), modelExtracts);

                        if (DialogResult.OK == modelExtractSelDlg.ShowDialog())
                        {
                            // A second template is built with the model extract the user chose,
                            // then shown from the database.
                            BomTemplate cBomTemplate2 = new BomTemplate(iTemplateKey, (eReportLocation)iTempLoc,
                                                                        modelExtractSelDlg.getModelExtractKey(), 
                                                                        strDirectory, strName, commCode, m_strLicence);
                            cBomTemplate2.ShowBom(eModelExtractOptions.kUseFromDb);
                            nTemplateKey = iTemplateKey;
                            _Location = (eReportLocation)iTempLoc;
						    m_UpdDerivedObject = cBomTemplate2.UpdDerivedObject();
                            m_SavedFilePath = cBomTemplate2.SavedFilePath;
                            m_templateRunName = cBomTemplate2.TemplateRunName;
        
                            // This is the only path that returns 1.
                            return 1;
                        }
                    }
                }
            }
            catch (SystemException ex)
            {
                    MessageBox.Show(ex.ToString(), ex.Source);
            }
            // Reached on cancel, when there is no automatic publishing, when the extract list is
            // empty, when the selection is cancelled, or on an exception. SavedFilePath is
            // cleared, but TemplateRunName keeps its earlier value.
            m_SavedFilePath = null;
            return 0;
		}
		/// <summary>
		/// Returns -1 (also written to lOper) when the template key resolves to -1, and -1 when the
		/// template is invalid. In every other case, including after an exception shown to the
		/// user, it returns 1.
		/// </summary>
		public int CreateBomAs( int lExtract, int lTemplate, eReportLocation SourceDSN, string strDirectory, string strName, 
            ref int lOper, string strSavedFileFullPath, long lReserved1, long lReserved2)
		{
			try
			{
                BomDbAccess.Init(strDirectory + "\\" + strName);

                // Deletes the previous process XML so the new report cannot read the last run's
                // data.
                string strTempFullPath = BomUtils.GetProcessXMLFullPath();
                if (File.Exists(strTempFullPath))
                {
                    File.Delete(strTempFullPath);
                }

				BomTemplate mBomTemplate = new BomTemplate(lTemplate, SourceDSN, lExtract, strDirectory, strName, lOper, m_strLicence);
				if (mBomTemplate.TemplateKey == -1)
				{
					lOper = -1;
					return lOper;
				}

                if (lOper == 2)
                {
                    // With lOper 2, the caller's path is kept but given the .rdf extension, e.g.
                    // "out.xml" becomes "out.rdf".
                    mBomTemplate.SavedFilePath = Path.ChangeExtension(strSavedFileFullPath, ".rdf");
                }

                if( mBomTemplate.isValid() )
                {
				    // An extract of -1 means no stored model extract, so data comes from the
				    // detail drawing.
				    eModelExtractOptions eOption = eModelExtractOptions.kUseDetailDwg;
                    if(-1 != lExtract)
                        eOption = eModelExtractOptions.kUseFromDb;
				        mBomTemplate.ShowBom(eOption);
    				m_UpdDerivedObject = mBomTemplate.UpdDerivedObject();
                    m_SavedFilePath = mBomTemplate.SavedFilePath;
				    // Disposed only after its results are copied into this object's members.
				    mBomTemplate.Dispose();

                    return 1;
                }
				
                return -1;
            }
			catch (SystemException ex)
			{
				MessageBox.Show(ex.ToString(), ex.Source);
			}
			return 1;
		}
        /// <summary>
        /// Walks every category, report type and template at the advance location. A template whose
        /// key changes when loaded is treated as converted, and an SQL update for its translations
        /// is queued.
        /// </summary>
        public void convertOldTemplates()
        {
            eReportLocation location = eReportLocation.kAdvance;
            BomDbAccess.Init("");         // initializes the database table ReportTemplates.
            string [] arySqls = new string[0];
            int [] arrayRptTypes = new int[0];

            BomDbKeyNamePair [] cn = BomDbAccess.GetReportCategories(location);
            foreach (BomDbKeyNamePair cnEle in  cn)
            {
                // Category 2 is skipped entirely.
                if (2 != cnEle.id)
                {
                    BomDbKeyNamePair [] rt = BomDbAccess.GetReportTypesByCategory(location,cnEle.id);
                    foreach (BomDbKeyNamePair rtEle in rt)
                    {
                        BomDbKeyNamePair [] templ = BomDbAccess.GetTemplatesByType(location,rtEle.id);
                        foreach (BomDbKeyNamePair templEle in templ)
                        {
                            try
                            {
                                // Building the template performs the conversion. A key that
                                // differs afterwards marks a converted template.
                                using( BomTemplate template = new BomTemplate(templEle.id, location, -1,"","",-1L, m_strLicence))
                                    {
                                        // at this time, the templateKey is what is should be, with the version number appended to it.
                                        if (templEle.id != template.TemplateKey)
                                        {
                                            string message = String.Format("Report definition was converted: \nOld key = {0:D}\nOld name = {1}\nNew key = {2:D}\n",templEle.id, templEle.Name, template.TemplateKey);
                                            {
                                                // The SQL statements are only collected here and run
                                                // together after the loops.
                                                string sqlTemp = BomDbAccess.buildUpdateReportTranslationSQL(location,templEle.id, template.TemplateKey);
                                                if(!String.IsNullOrEmpty(sqlTemp))
                                                {
                                                    Array.Resize<string>(ref arySqls,arySqls.Length+1);
                                                    arySqls[arySqls.Length-1] = sqlTemp;
                                                }
                                            }
                                        }
                                    }
                            }
                            catch 
                            {
                                string message = String.Format("ERROR converting report: \nOld key = {0:D}\nOld name = {1}\n",templEle.id, templEle.Name);
                            }
                        }
                        // one report type page only exists on the drawing.
                        if(3 == cnEle.id)
                        {
                            Array.Resize<int>(ref arrayRptTypes,arrayRptTypes.Length+1);
                            arrayRptTypes[arrayRptTypes.Length-1] = rtEle.id;
                        }
                    }
                }
            }
            // Translations are copied before the old drawing templates are deleted.
            BomDbAccess.copyReportTranslation(location,arySqls);
            // delete the old templates on the drawing.
            BomDbAccess.deleteOldRptOnDrawing(location,arrayRptTypes);
        }
		public UpdReqDerivedObject UpdDerivedObject()
		{
			return m_UpdDerivedObject;
		}

        /// <summary>
        /// Verifies data table for existence of display_column and display_editing_column columns.
        /// If not, column is added to table.
        /// </summary>
        public bool verifyReportTemplatesTableValidity()
        {
            return BomDbAccess.verifyReportTemplatesTableValidity(eReportLocation.kAdvance);
        }
	}
}
