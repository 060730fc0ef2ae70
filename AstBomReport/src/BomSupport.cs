using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace AstBomReport
{
    /// <summary>The place of a report control in its section.</summary>
    public struct ControlDesc
    {
        public float dfTop, dfBottom, dfLeft, dfRight;
    }

    /// <summary>An object a report used, with the tokens read from it.</summary>
    public class UpdReqUsedObjData
    {
        public string id, MainPartId;
        public ArrayList tokens = new ArrayList();
        public bool m_bHasGeometryTokens, m_bQuantityIsUsedAsSPQuantInModel;
    }

    /// <summary>The objects and header tokens a DSTV run used, by object id.</summary>
    public static class BomUpdReqUsedObjDataTracker
    {
        public static Dictionary<string, UpdReqUsedObjData> m_ObjsInfo = new Dictionary<string, UpdReqUsedObjData>();
        public static ArrayList m_UsedHeaderTokens = new ArrayList();

        public static void resetAll()
        {
            m_ObjsInfo.Clear();
            m_UsedHeaderTokens.Clear();
        }
    }

    /// <summary>The names of the derived-document kinds, from TemplateReportObjects.</summary>
    public static class BomDerivedDocumentsObjects
    {
        public static string strIssuedDrawings = "", strMainPartObjects = "", strSinglePartObjects = "", strNotIssuedDrawings = "", strOverviewObjects = "";
    }

    /// <summary>The module's values in the user's registry: the last template opened ("location/key") and the XSL folder.</summary>
    public static class RegistryUtility
    {
        private const string Key = @"HKEY_CURRENT_USER\Software\AstBomReport";

        public static string LastOpenTemplate
        {
            get { return Registry.GetValue(Key, "LastOpenTemplate", null) as string; }
            set { Registry.SetValue(Key, "LastOpenTemplate", value); }
        }

        public static string XSLTPath
        {
            get { return Registry.GetValue(Key, "XSLTPath", "") as string ?? ""; }
        }
    }

    /// <summary>Bitmaps embedded in this assembly.</summary>
    public static class ResourceAssembly
    {
        /// <summary>The embedded bitmap whose resource name ends with the file's name, or null.</summary>
        public static Bitmap getBimapFromResourcesDLL(string fileName)
        {
            System.Reflection.Assembly assembly = typeof(ResourceAssembly).Assembly;
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.EndsWith(Path.GetFileName(fileName), StringComparison.OrdinalIgnoreCase))
                    return new Bitmap(assembly.GetManifestResourceStream(name));
            }
            return null;
        }
    }

    /// <summary>The user's token mappings (TemplateMapping: RunName to Kernel expression).</summary>
    public static class TemplateMapping
    {
        private static BomDbRunnameValuePair[] m_Mappings;

        /// <summary>The expression of the index-th mapping named token, or "" when there is none.</summary>
        public static string FindMappingValue(string token, int index)
        {
            if (m_Mappings == null)
                m_Mappings = BomDbAccess.getMappingsRunNameList();
            foreach (BomDbRunnameValuePair mapping in m_Mappings)
            {
                if (mapping.strRunname == token && index-- == 0)
                    return mapping.strValue;
            }
            return "";
        }
    }
}
