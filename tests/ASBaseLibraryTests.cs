/*
 * Tests that RulesDbAccess takes its rules connection from the DatabaseConfiguration.xml under the
 * registry value DataPath, and keeps one shared connection. HostData finds the repository root and
 * clears RulesDbAccess.ThisConnection. Each test writes a new configuration into a temporary
 * folder, points DataPath at it and clears the connection before it reads
 * RulesDbAccess.Connection. Without that clearing, a connection cached by an earlier test would be
 * returned.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using ASBaseLibrary;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>The repository's data folder and the host's registry, as the tests set them.</summary>
    internal static class HostData
    {
        public const string EnvironmentKey = @"HKEY_LOCAL_MACHINE\Software\Welvidex\AdvanceSteel\2009\Environment";

        /// <summary>
        /// The folder two levels above the test assembly's folder: for an assembly at
        /// a/b/c/Tests.dll, Root is a.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(HostData).Assembly.Location), "..", ".."));

        public static string Db(string name)
        {
            return Path.Combine(Root, "data", "bin", name + ".db");
        }

        // Points DataPath at the repository's data folder and opens a fresh rules connection.
        public static OdbcConnection OpenRules()
        {
            Registry.SetValue(EnvironmentKey, "DataPath", Path.Combine(Root, "data") + "/");
            // Cleared before DataPath is read again, so a connection opened under an earlier
            // DataPath is not reused.
            ResetRules();
            // Relative paths then resolve against the repository root.
            Directory.SetCurrentDirectory(Root);
            return RulesDbAccess.Connection;
        }

        public static void ResetRules()
        {
            // The open connection is closed before the field is cleared, so the next read of
            // Connection builds a new one.
            if (RulesDbAccess.ThisConnection != null)
                RulesDbAccess.ThisConnection.Close();
            RulesDbAccess.ThisConnection = null;
        }
    }

    public class ASBaseLibraryTests
    {
        // Writes a DatabaseConfiguration.xml with the given rows (name, platform, value) and points DataPath at it.
        private static void Configure(string trailing, params string[] rows)
        {
            // The GUID in "N" format (32 hex digits, no hyphens) gives each call a folder of its
            // own.
            string dir = Path.Combine(Path.GetTempPath(), "data" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Configuration"));
            string xml = "<DatabaseConfiguration>";
            // Rows are read three strings at a time, so nine strings give three Database elements;
            // a count that is not a multiple of three throws IndexOutOfRange.
            for (int i = 0; i < rows.Length; i += 3)
                xml += "<Database><Name>" + rows[i] + "</Name><Platform>" + rows[i + 1] + "</Platform><Value>" + rows[i + 2] + "</Value></Database>";
            File.WriteAllText(Path.Combine(dir, "Configuration", "DatabaseConfiguration.xml"), xml + "</DatabaseConfiguration>");
            // The trailing argument lets a test end DataPath with "/" or with nothing.
            Registry.SetValue(HostData.EnvironmentKey, "DataPath", dir + trailing);
            HostData.ResetRules();
        }

        [Fact]
        public void ConnectionTakesTheX64AstorRulesRowAndIsShared()
        {
            string rules = "Driver=SQLite3;Database=" + HostData.Db("AstorRules");
            // Only the third row matches both AstorRules and x64; the other two rows point at
            // files that do not exist, so the open only succeeds if that row is taken.
            Configure("/", "AstorRules", "x86", "Driver=SQLite3;Database=/nonexistent/x86.db",
                "Other", "x64", "Driver=SQLite3;Database=/nonexistent/other.db", "AstorRules", "x64", rules);
            OdbcConnection connection = RulesDbAccess.Connection;
            Assert.Equal(rules, connection.ConnectionString);
            Assert.Equal(ConnectionState.Open, connection.State);
            // A second read returns the same object, so the connection is shared.
            Assert.Same(connection, RulesDbAccess.Connection);
        }

        [Fact]
        public void DataPathWithoutTrailingSeparatorFindsTheConfiguration()
        {
            string rules = "Driver=SQLite3;Database=" + HostData.Db("AstorRules");
            Configure("", "AstorRules", "x64", rules);
            Assert.Equal(rules, RulesDbAccess.Connection.ConnectionString);
        }

        [Fact]
        public void NoMatchingRowFallsBackToTheDefaultDatabase()
        {
            // With only an x86 row, Connection is expected to throw, and ThisConnection is
            // expected to keep a default path ending in \Steel\Data\AstorRules.mdb.
            Configure("/", "AstorRules", "x86", "Driver=SQLite3;Database=" + HostData.Db("AstorRules"));
            Assert.ThrowsAny<Exception>(() => RulesDbAccess.Connection);
            Assert.EndsWith(@"\Steel\Data\AstorRules.mdb", RulesDbAccess.ThisConnection.ConnectionString);
            // Keeps the failed connection from reaching later tests.
            HostData.ResetRules();
        }
    }
}
