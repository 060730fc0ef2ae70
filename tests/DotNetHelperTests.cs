/*
 * Tests the rule loader and the add-in assembly locator. The loader creates the class in a given
 * assembly whose GUID matches the one asked for. The locator is installed from a registry base key
 * and resolves assemblies by name from the semicolon-separated folders in that key's
 * Environment\NETAddinsPath value. Each locator test builds real assemblies with unique names in
 * new temporary folders, so no earlier load can satisfy the lookup.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using DotNetHelper;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class DotNetHelperTests
    {
        /// <summary>
        /// The DotNetHelper assembly itself, which holds the AstAddinsLocator class that the GUID
        /// below selects.
        /// </summary>
        private static readonly string Dll = typeof(AstNetRuleLoader91).Assembly.Location;

        [Fact]
        public void GetRuleCreatesTheClassWithTheGuid()
        {
            var loader = new AstNetRuleLoader91();
            Assert.IsType<AstAddinsLocator>(loader.GetRule(Dll, new Guid("00CC98CB-373C-4fc6-AEC4-6EF2513A7ED2")));
            Assert.IsType<AstAddinsLocator>(loader.GetNSAModule(Dll, new Guid("00CC98CB-373C-4fc6-AEC4-6EF2513A7ED2")));
        }

        [Fact]
        public void GetRuleFailsWhenNoGuidMatches()
        {
            Assert.ThrowsAny<Exception>(() => new AstNetRuleLoader91().GetRule(Dll, Guid.NewGuid()));
        }

        // Writes an empty assembly named name into a new folder and returns the folder.
        private static string MakeAddin(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "addins-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // AssemblyBuilderAccess.Save writes the empty assembly to dir as name.dll, so the
            // locator can find it as a file.
            AssemblyBuilder builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Save, dir);
            builder.DefineDynamicModule(name, name + ".dll");
            builder.Save(name + ".dll");
            return dir;
        }

        private static bool Resolves(string paths, string name)
        {
            string regBase = @"SOFTWARE\Tests\" + name;
            // The value is written under HKLM\regBase\Environment, while the locator is given
            // regBase alone.
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + regBase + @"\Environment", "NETAddinsPath", paths);
            new AstAddinsLocator().InstallLocator(regBase);
            try
            {
                // The folder is not on the probing path, so the load by name can succeed only
                // through the locator. A FileNotFoundException counts as not resolved.
                return AppDomain.CurrentDomain.Load(name).GetName().Name == name;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
        }

        [Fact]
        public void LocatorResolvesFromTheRegisteredFolders()
        {
            string name = "Addin" + Guid.NewGuid().ToString("N");
            string empty = MakeAddin("Unused" + Guid.NewGuid().ToString("N"));
            // The first folder holds a different assembly, so the search has to go on to the
            // second. The trailing ';' leaves an empty last segment.
            Assert.True(Resolves(empty + ";" + MakeAddin(name) + ";", name));
        }

        [Fact]
        public void EmptySegmentsAreSkipped()
        {
            string name = "Addin" + Guid.NewGuid().ToString("N");
            string empty = MakeAddin("Unused" + Guid.NewGuid().ToString("N"));
            // The leading and doubled separators give empty segments before and between the
            // folders.
            Assert.True(Resolves(";" + empty + ";;" + MakeAddin(name), name));
        }
    }
}
