namespace Host
{
    internal static partial class Program
    {
        static partial void RegisterModules()
        {
            Jobs["cui"] = CuiJob;
            Jobs["rulesdb"] = RulesDbJob;
            Jobs["metsec"] = MetsecJob;
            Jobs["mezzanine"] = MezzanineJob;
            Jobs["settings"] = SettingsJob;
            Jobs["units"] = UnitsJob;
            Jobs["roofpage"] = RoofPageJob;
            Jobs["siderail"] = SideRailJob;
        }
    }
}
