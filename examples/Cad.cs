using System;
using System.IO;
using System.Xml.Linq;

namespace Host
{
    // 010 AstCUIHandler.
    internal static partial class Program
    {
        // cui <menu.cui> <prefix>: the host's MENUNAME is the menu file without its extension.
        private static void CuiJob(string[] args)
        {
            string menu = Path.GetFullPath(args[1]);
            Environment.SetEnvironmentVariable("MENUNAME", Path.ChangeExtension(menu, null));
            new AstCUIHandler.AstCUIHandler().UnloadPartialCUIsStartingWith(args[2]);
            foreach (XElement partial in XDocument.Load(menu).Root.Elements())
                Console.WriteLine(partial.Value);
        }
    }
}
