using AstSTEELAUTOMATIONLib;

namespace ASBaseLibrary
{
    /// <summary>
    /// The base of the side rail anti-sag rules: the parts' roles, names, materials and bolts,
    /// and the objects a rule creates. CreateObjects prepares the result lists and the bolt role,
    /// lets the rule build its parts, then hands the parts and the eaves brace cleats to the joint.
    /// </summary>
    public abstract class SideAntiSagBase2 : ASRuleBase
    {
        protected AstObjectsArr ResultObjects;
        protected AstObjectsArr m_EavesBraceCleats;
        protected StraightBeam EavesBeam;
        protected EavesBraceData EavesBraceData;
        protected Role m_PackingPlateRole, m_EavesStiffenerCleatRole, m_EavesBraceCleatRole, m_BoltsRole;
        protected int m_RailCount, m_RowCount;

        public string PackingPlateRoleName = "Packing plate", EavesStiffenerCleatRoleName = "Eaves stiffener cleat";
        public string EavesBraceCleatRoleName = "Eaves brace cleat", BoltsModelRoleName = "Anti sag bolts";
        public string PackingPlateMaterial = "S275", PackingPlateCoating = "Galvanised", PackingPlateName = "Packing plate", PackingPlateOthers = "", PackingPlateCommodity = "";
        public string EavesStiffenerCleatMaterial = "S275", EavesStiffenerCleatCoating = "Galvanised", EavesStiffenerCleatName = "Eaves stiffener", EavesStiffenerCleatOthers = "", EavesStiffenerCleatCommodity = "";
        public string EavesBraceCleatMaterial = "S275", EavesBraceCleatCoating = "Galvanised", EavesBraceCleatName = "Eaves brace cleat", EavesBraceCleatOthers = "", EavesBraceCleatCommodity = "";
        public string BoltsGrade = "8.8", BoltsType = "HSFG", BoltsAssembly = "Site";
        public bool CounterSunkBolts, EavesBraceCleat, EavesBraceCleatChangeHand;

        protected Joint ThisJoint
        {
            get { return Joint; }
        }

        public override void CreateObjects()
        {
            ResultObjects = ThisJoint.CreateObjectsArray();
            m_EavesBraceCleats = ThisJoint.CreateObjectsArray();
            m_BoltsRole = ConstructionHelpers.ConstructRole(BoltsModelRoleName + "#1", eClassType.eClassTypeBolt);
            RoofAntiSagBase1.EnableBoltAttributes(ref m_BoltsRole);
            CreateAntiSagObjects();
            foreach (object cleat in m_EavesBraceCleats)
                ResultObjects.Add(cleat);
            ThisJoint.CreatedObjects = ResultObjects;
        }

        /// <summary>Builds the rule's parts into ResultObjects.</summary>
        protected abstract void CreateAntiSagObjects();
    }
}
