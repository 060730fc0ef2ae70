/*
 * Opens the customization file named by the MENUNAME system variable plus ".cui" and keeps it for
 * the object's life, then unloads partial customization files whose file names start with a given
 * prefix. Names are compared in lowercase, ignoring directories. Matches are gathered first and
 * removed afterward, and the file is saved only when something was removed.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Customization;


namespace AstCUIHandler
{
    /// <summary>
    /// Interface declaration.
    /// </summary>
    [GuidAttribute("BE58DF57-03E4-4f9b-9D42-8CB2C80FE6F3")]
    public interface ICUIHandler
    {
        void UnloadPartialCUIsStartingWith(string strFilter);
    }

    /// <summary>
    /// Class implementation for the "AstCUIHandler" COM object.
    /// </summary>
    [GuidAttribute("4FBC7548-1ED8-442d-83FD-C6DD3634C9CC")]
    public class AstCUIHandler : ICUIHandler
    {
        private CustomizationSection m_cs;

        /// <summary>
        /// Constructor. Opens the main customization file of the current menu.
        /// </summary>
        public AstCUIHandler()
        {
            string strFileName;
            strFileName = (string)Application.GetSystemVariable("MENUNAME");
            strFileName = strFileName + ".cui";
            // SaveCui and UnloadPartialCUIsStartingWith both act on this single section.
            m_cs = new CustomizationSection(strFileName);
        }

        public void SaveCui()
        {
            // Skips writing when nothing changed.
            if(m_cs.IsModified)
            {
                m_cs.Save();
            }
        }

        private string GetFileName(string strFilePath)
        {
            string strRetVal;
            // "C:\menus\acme.cui" yields "acme.cui"; a path without backslashes is returned whole.
            int nIndex = strFilePath.LastIndexOf('\\');
            if(nIndex < 0)
                strRetVal = strFilePath;
            else
                strRetVal = strFilePath.Substring((nIndex + 1));
            return strRetVal;
        }

        public void UnloadPartialCUIsStartingWith(string strFilter)
        {
            strFilter = strFilter.ToLower();
            ArrayList arlTmp = new ArrayList();
            string strCuiPath;
            foreach(string strCui in m_cs.PartialCuiFiles)
            {
                strCuiPath = GetFileName(strCui).ToLower();
                // Position zero means a prefix match; an empty filter matches every partial file.
                if(strCuiPath.IndexOf(strFilter) == 0)
                    arlTmp.Add(strCui);
            }
            int nCount = arlTmp.Count;
            if(nCount > 0)
            {
                // Removing after the scan keeps the enumerated collection unchanged during the
                // loop.
                foreach(string strCui in arlTmp)
                {
                    m_cs.RemovePartialMenu(strCui);
                }
                this.SaveCui();
            }
        }

    }	
}
