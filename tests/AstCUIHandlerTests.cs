/*
 * Checks unloading of partial menu files by prefix. Each test writes a temporary main menu file
 * that lists partial files, points MENUNAME at it, runs the handler and reads back what remains. A
 * backdated write time shows whether the handler saved the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class AstCUIHandlerTests
    {
        private static readonly DateTime Old = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // Writes a main menu file with the given partial files, unloads by prefix, returns what stays.
        private static string[] Unload(string prefix, out bool saved, params string[] partials)
        {
            // The menu path is set without an extension, and the file is written with ".cui"
            // added, so the handler is expected to find it that way.
            string menu = Path.Combine(Path.GetTempPath(), "menu" + Guid.NewGuid().ToString("N"));
            new XDocument(new XElement("CustomizationSection", partials.Select(p => new XElement("PartialCuiFile", p)))).Save(menu + ".cui");
            // With the file backdated, any save by the handler shows up as a changed write time.
            File.SetLastWriteTimeUtc(menu + ".cui", Old);
            Environment.SetEnvironmentVariable("MENUNAME", menu);
            new AstCUIHandler.AstCUIHandler().UnloadPartialCUIsStartingWith(prefix);
            saved = File.GetLastWriteTimeUtc(menu + ".cui") != Old;
            return XDocument.Load(menu + ".cui").Root.Elements().Select(e => e.Value).ToArray();
        }

        [Fact]
        public void MatchingFilesAreUnloadedAndSaved()
        {
            bool saved;
            // The prefix is matched against the file name only and without regard to case.
            // AstorMenu and astJoints go, while my_ast stays because its name starts with "my_".
            string[] left = Unload("AST", out saved, @"C:\Support\AstorMenu.cui", @"C:\Support\my_ast.cui", @"C:\Support\astJoints.cui");
            Assert.True(saved);
            Assert.Equal(new[] { @"C:\Support\my_ast.cui" }, left);
        }

        [Fact]
        public void NoMatchSavesNothing()
        {
            bool saved;
            // C:\Ast\custom.cui stays even though its folder starts with "Ast". Since nothing is
            // removed, the file is not rewritten.
            string[] left = Unload("ast", out saved, @"C:\Ast\custom.cui", @"C:\Support\other.cui");
            Assert.False(saved);
            Assert.Equal(2, left.Length);
        }
    }
}
