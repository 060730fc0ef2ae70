using AstSTEELAUTOMATIONLib;

namespace ASBaseLibrary
{
    /// <summary>
    /// The base of the roof anti-sag rules, with the role helpers the anti-sag rules share.
    /// </summary>
    public abstract class RoofAntiSagBase1 : ASRuleBase
    {
        /// <summary>Lets the user edit the part's attributes in the model.</summary>
        public static void EnableBeamAttributes(ref Role role)
        {
            role.set_Attribute(eAttributeCodes.eUserEditable, 1);
        }

        /// <summary>Lets the user edit the bolts' attributes; anti-sag bolts are tack or clip bolts.</summary>
        public static void EnableBoltAttributes(ref Role role)
        {
            role.set_Attribute(eAttributeCodes.eUserEditable, 1);
            role.set_Attribute(eAttributeCodes.eIsBoltTackOrClip, 1);
        }
    }
}
