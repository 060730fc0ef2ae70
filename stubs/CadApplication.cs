// Stand-in for the CAD program's application and customization API (the two namespaces that
// 010 AstCUIHandler imports). System variables come from environment variables of the same
// name; a customization file is plain XML: <CustomizationSection><PartialCuiFile>path</PartialCuiFile>...
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static object GetSystemVariable(string name)
        {
            return Environment.GetEnvironmentVariable(name);
        }
    }
}

namespace Autodesk.AutoCAD.Customization
{
    public class CustomizationSection
    {
        private readonly string m_FileName;
        private readonly List<string> m_Partials;

        public CustomizationSection(string fileName)
        {
            m_FileName = fileName;
            m_Partials = XDocument.Load(fileName).Root.Elements("PartialCuiFile").Select(e => e.Value).ToList();
        }

        public bool IsModified { get; private set; }

        public IEnumerable<string> PartialCuiFiles
        {
            get { return m_Partials.ToArray(); }
        }

        public bool RemovePartialMenu(string fileName)
        {
            bool removed = m_Partials.Remove(fileName);
            IsModified |= removed;
            return removed;
        }

        public bool Save()
        {
            new XDocument(new XElement("CustomizationSection", m_Partials.Select(p => new XElement("PartialCuiFile", p)))).Save(m_FileName);
            IsModified = false;
            return true;
        }
    }
}
