/*
 * Runs the bill-of-materials report jobs of the command-line host. BomModel prepares a model
 * folder that BomJob and BomDesignJob share. BomJob fills an AstBomStarter from the arguments,
 * executes it, and prints the communication code and each used object's tokens. BomPreviewJob and
 * BomDesignJob call AsAccess directly. BomTemplatesJob converts old templates, verifies the
 * templates table and then deletes the data source file.
 */
using System;
using System.IO;
using AstBomReport;

namespace Host
{
    // 007 AstBomReport.
    internal static partial class Program
    {
        // The example model examples/model/Hall.dwg; the stand-in keeps its project database in it.
        private static string BomModel()
        {
            string dir = Path.GetFullPath("examples/model");
            string model = Path.Combine(dir, "Hall.dwg");
            // The copy happens only when Hall.dwg is absent, so later runs reuse it and do not see
            // changes made to ModelExtract.db after that.
            if (!File.Exists(model))
                File.Copy(Path.Combine(DotNetRoots.DataSources.Folder, "ModelExtract.db"), model);
            // Returns the folder, not the drawing's path; callers pass the file name Hall.dwg
            // separately.
            return dir;
        }

        // bom <template key> [location 0/1/2] [extract key, -1: the detail drawing's] [operation] [saved file]
        private static void BomJob(string[] args)
        {
            // Extract -1: the host writes the detail drawing's extract before it calls; here it is the model's.
            string model = BomModel();
            string extracts = Path.Combine(model, "Hall", "Extracts");
            // Only the literal argument -1 triggers the copy, and it overwrites
            // DetailDwgExtract.xml with Extract1.xml each time.
            if (Arg(args, 3, "1") == "-1")
                File.Copy(Path.Combine(extracts, "Extract1.xml"), Path.Combine(extracts, "DetailDwgExtract.xml"), true);
            // Missing arguments default to template 1, location 0, extract 1 and code 0; int.Parse
            // throws on non-numeric input.
            var starter = new AstBomStarter
            {
                TemplateKey = int.Parse(Arg(args, 1, "1")),
                TemplateLocation = int.Parse(Arg(args, 2, "0")),
                ModelExtractKey = int.Parse(Arg(args, 3, "1")),
                CommunicationCode = int.Parse(Arg(args, 4, "0")),
                DetailFullPathName = Arg(args, 5, Path.GetFullPath("examples/model/Hall/BOM/Report.rdf")),
                ModelPath = model,
                ModelName = "Hall.dwg",
            };
            starter.Execute();
            // The code is read back after Execute, so it shows the value Execute left rather than
            // the one passed in.
            Console.WriteLine("communication code " + starter.CommunicationCode);
            foreach (var used in ((DSCROOTSCOMLib.UpdReqDerivedObject)starter.UpdDerivedObject).UsedObjs)
                Console.WriteLine(used.ObjectId + ": " + string.Join(" ", ((DSCROOTSCOMLib.UpdReqUsedObjClass)used).Tokens));
        }

        // bompreview <.rdf or DSTV file>
        private static void BomPreviewJob(string[] args)
        {
            Console.WriteLine(new AsAccess("", false).PreviewRdf(Path.GetFullPath(Arg(args, 1))));
        }

        // design <location> <template key> [commCode]
        private static void BomDesignJob(string[] args)
        {
            int commCode = int.Parse(Arg(args, 3, "0"));
            // The command line gives the location before the key, but DesignBomAs takes the key
            // first; commCode goes by ref and is printed with the result.
            int result = new AsAccess("", false).DesignBomAs(int.Parse(Arg(args, 2, "1")), (eReportLocation)int.Parse(Arg(args, 1, "0")), 1, BomModel(), "Hall.dwg", ref commCode);
            Console.WriteLine(result + " " + commCode);
        }

        // bomtemplates: convertOldTemplates, then verifyReportTemplatesTableValidity
        private static void BomTemplatesJob(string[] args)
        {
            var access = new AsAccess("", false);
            access.convertOldTemplates();
            Console.WriteLine("errors found: " + access.verifyReportTemplatesTableValidity());
            access.DeleteDataSourceFile();
        }
    }
}
