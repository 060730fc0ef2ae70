/*
 * Runs rules the way the host would. SetDataPath points the host's registry DataPath at a local
 * data folder, and Beam builds input beams. RunRule loads a rule by its class GUID, gives it a
 * joint holding the inputs, applies the job's settings, runs CreateObjects and prints what it
 * created. The metsec, mezzanine and siderail jobs go through RunRule; roofpage builds the roof
 * rule directly and drives its diagonal brace page; rulesdb lists a rules-database table's
 * columns.
 */
using System;
using System.Data;
using System.IO;
using AstSTEELAUTOMATIONLib;
using DSCGEOMCOMLib;
using Microsoft.Win32;

namespace Host
{
    // 008 ASBaseLibrary and the rules that build on it.
    internal static partial class Program
    {
        // The host's install key that RulesDbAccess reads DataPath from.
        private const string EnvironmentKey = @"HKEY_LOCAL_MACHINE\Software\Welvidex\AdvanceSteel\2009\Environment";

        /// <summary>
        /// Writes under HKEY_LOCAL_MACHINE, so the process needs write access there.
        /// Registry.SetValue creates the key if it is missing. Run from C:\w, the value is
        /// "C:\w\data/".
        /// </summary>
        private static void SetDataPath()
        {
            Registry.SetValue(EnvironmentKey, "DataPath", Path.GetFullPath("data") + "/");
        }

        // rulesdb [table]
        private static void RulesDbJob(string[] args)
        {
            // The path is written before RulesDbAccess is first used in this job.
            SetDataPath();
            var connection = ASBaseLibrary.RulesDbAccess.Connection;
            Console.WriteLine(connection.ConnectionString + " " + connection.State);
            // Calls the non-public static GetColumns by reflection with one table name,
            // EavesBraceData by default. If no such method exists, GetMethod returns null and the
            // Invoke call throws NullReferenceException.
            var columns = (DataColumnCollection)typeof(ASBaseLibrary.RulesDbAccess).GetMethod("GetColumns",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { Arg(args, 1, "EavesBraceData") });
            foreach (DataColumn column in columns)
                Console.WriteLine(column.ColumnName + " " + column.DataType.Name);
        }
    
        // A model beam as the host hands it to a rule, Z up.
        private static StraightBeam Beam(string section, double x1, double y1, double z1, double x2, double y2, double z2)
        {
            Point3d p1 = new Point3dClass(), p2 = new Point3dClass();
            p1.Create(x1, y1, z1);
            p2.Create(x2, y2, z2);
            // Inputs get class "Model", no role and a default CS.
            return new StraightBeamClass("Model", section, null, (IPoint3d)p1, (IPoint3d)p2, new CS3dClass());
        }

        // Loads a rule by its class GUID as the host does, hands it a joint with the inputs, runs it.
        private static T RunRule<T>(string dll, string guid, Action<T> settings, params object[] inputs) where T : ASBaseLibrary.ASRuleBase
        {
            SetDataPath();
            // The cast throws InvalidCastException when the GUID names a class that is not a T.
            var rule = (T)new DotNetHelper.AstNetRuleLoader91().GetRule(Path.GetFullPath(dll), new Guid(guid));
            // Setting Rule lets the joint run CreateObjects again on a rebuild.
            var joint = new JointClass { Rule = rule };
            foreach (object input in inputs)
                joint.InputObjects.Add(input);
            // Inputs are added before the rule gets its joint, and the settings run after, so they
            // override field defaults before CreateObjects.
            rule.Joint = joint;
            settings(rule);
            rule.CreateObjects();
            // Lists whatever the rule left in the joint's CreatedObjects, using each object's
            // ToString.
            foreach (object created in joint.CreatedObjects)
                Console.WriteLine(created);
            return rule;
        }

        // metsec <sType> [countersunk] [brace]
        private static void MetsecJob(string[] args)
        {
            // The eaves beam runs along X at height 6000. The hanger cleat stands at x = 4000 from
            // 5800 down to 5000; the rule reads these as inputs 0 and 1 and sets out at the
            // cleat's start, (4000,0,5800).
            RunRule<WelleLin.MetsecSideRailAntiSag>("WelleLin/bin/WelleLin.dll", "429249aa-909e-431d-819b-a7b2f8e57125", rule =>
            {
                rule.StrutType = Arg(args, 1, "HCS");
                // IndexOf > 0 finds the flag word anywhere after the job name. "metsec
                // countersunk" therefore gives StrutType "countersunk" and CounterSunkBolts true.
                rule.CounterSunkBolts = Array.IndexOf(args, "countersunk") > 0;
                rule.EavesBraceCleat = Array.IndexOf(args, "brace") > 0;
            }, Beam("EB 232", 0, 0, 6000, 8000, 0, 6000), Beam("HC 150", 4000, 0, 5800, 4000, 0, 5000));
        }
    
        // mezzanine <direct|inset|oversail>: four 3000 high supports on a 3000 x 4000 grid.
        private static void MezzanineJob(string[] args)
        {
            string[] guids = { "438B4D64-74D8-43BE-A9C2-62497493BD28", "5395967C-36BC-410F-AAA1-D99B1C1161ED", "1A9DF2D0-13C2-4231-BFE0-ABDC0769C26B" };
            // Any word other than the three gives -1, and guids[-1] throws
            // IndexOutOfRangeException.
            int kind = Array.IndexOf(new[] { "direct", "inset", "oversail" }, Arg(args, 1, "direct"));
            // Supports in order round the floor; their SysEnd tops are at z = 3000. The main beams
            // span 3000 in X, so joists at the default 600 spacing fall at 0, 600, …, 3000: six
            // joists, each spanning 4000. The empty settings lambda keeps the rule's defaults.
            RunRule<Mezzanine_Floor.MezzFloor>("Mezzanine_Floor/bin/Mezzanine_Floor.dll", guids[kind], rule => { },
                Beam("UC 203x203x46", 0, 0, 0, 0, 0, 3000), Beam("UC 203x203x46", 3000, 0, 0, 3000, 0, 3000),
                Beam("UC 203x203x46", 3000, 4000, 0, 3000, 4000, 3000), Beam("UC 203x203x46", 0, 4000, 0, 0, 4000, 3000));
        }
    
        // roofpage [seconds]: the diagonal brace page of a roof rule with four purlins 1500 apart.
        private static void RoofPageJob(string[] args)
        {
            // Built directly rather than through the loader. The four purlins run along X at y =
            // 0, 1500, 3000 and 4500, all at height 6000.
            var rule = new BelraLix.ZenreNiaRoofAntiSag();
            var joint = new JointClass { Rule = rule };
            for (int i = 0; i < 4; i++)
                joint.InputObjects.Add(Beam("SR 142", 0, 1500 * i, 6000, 6000, 1500 * i, 6000));
            rule.Joint = joint;
            var page = new BelraLix.ZenreNiaRoofDiagonalPage();
            page.CurrentRule = rule;
            page.Shown += (s, e) =>
            {
                // The printed DiagonalBracePurlinLevels, Saves and Rebuilds show what the page did
                // with "1,3" once the list closed. If the rule runs with levels "1,3" and the
                // design rule off, it braces levels 1 and 3. The level 1 brace runs from
                // (0,0,6000) to (1500,1500,6000): the next purlin's start plus the 1500 gap along
                // its X axis.
                var levels = (ASBaseLibrary.DiagonalBraceLevelList)page.Controls["DbPurlinLevelsList"];
                levels.ListVisible = true;
                levels.Levels = "1,3";
                levels.ListVisible = false;
                Console.WriteLine("levels " + rule.DiagonalBracePurlinLevels + ", saves " + joint.Saves + ", rebuilds " + joint.Rebuilds);
                foreach (object created in joint.CreatedObjects)
                    Console.WriteLine(created);
                if (args.Length > 1)
                    new System.Windows.Forms.Timer { Interval = int.Parse(args[1]) * 1000, Enabled = true }.Tick += (t, a) => page.Close();
            };
            // Runs the page as the application's main form; Shown fires once it is first
            // displayed.
            System.Windows.Forms.Application.Run(page);
        }

        // siderail [flange check distance]: three side rails 1800 apart up a wall.
        private static void SideRailJob(string[] args)
        {
            // Three rails along X at heights 1000, 2800 and 4600. At most two parts can result,
            // from (3000,0,1000) to (3000,0,2800) and from (3000,0,2800) to (3000,0,4600). The
            // optional distance is parsed with the current culture.
            RunRule<BelraLix.ZenreNiaSideRailAntiSagNew>("BelraLix/bin/BelraLix.dll", "6A0D2E91-4B7C-4F35-8C21-9E3B5D7A1F04",
                rule => rule.FlangeCheckDistance = double.Parse(Arg(args, 1, "50")),
                Beam("SR 142", 0, 0, 1000, 6000, 0, 1000), Beam("SR 142", 0, 0, 2800, 6000, 0, 2800), Beam("SR 142", 0, 0, 4600, 6000, 0, 4600));
        }
    }
}
