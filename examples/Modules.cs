/*
 * Fills the job table that Main dispatches on: the first command-line word picks the job method to
 * run.
 */
namespace Host
{
    internal static partial class Program
    {
        /// <summary>
        /// Implements the partial method that Main calls first. Without it, the table stays empty
        /// and every job name is rejected.
        /// </summary>
        static partial void Register()
        {
            // Uses the indexer, so registering a name twice replaces the earlier job rather than
            // throwing.
            Jobs["messagebox"] = MessageBoxJob;
            Jobs["getrule"] = GetRuleJob;
            Jobs["addins"] = AddinsJob;
            Jobs["cui"] = CuiJob;
            Jobs["rulesdb"] = RulesDbJob;
            Jobs["metsec"] = MetsecJob;
            Jobs["mezzanine"] = MezzanineJob;
            Jobs["settings"] = SettingsJob;
            Jobs["units"] = UnitsJob;
            Jobs["roofpage"] = RoofPageJob;
            Jobs["siderail"] = SideRailJob;
            Jobs["autoconnection"] = AutoConnectionJob;
            Jobs["bom"] = BomJob;
            Jobs["bompreview"] = BomPreviewJob;
            Jobs["design"] = BomDesignJob;
            Jobs["bomtemplates"] = BomTemplatesJob;
        }
    }
}
