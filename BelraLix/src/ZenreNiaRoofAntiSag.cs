using System;
using System.Linq;
using System.Runtime.InteropServices;
using ASBaseLibrary;
using AstSTEELAUTOMATIONLib;
using DSCGEOMCOMLib;

namespace BelraLix
{
    /// <summary>
    /// The roof anti-sag rule's diagonal braces. The joint's inputs are the purlins, in order up
    /// the roof; a level is the gap between two neighbouring purlins (level 1 between the first
    /// two). A brace runs from one purlin's start to the next purlin, as far along it as the gap
    /// is wide. With the design rule on, every level gets a brace; otherwise the chosen levels.
    /// </summary>
    [Guid("3F1C6B52-8E0A-4C1D-9B7E-2D5A41C7E9A3")]
    public class ZenreNiaRoofAntiSag : RoofAntiSagBase1
    {
        public bool DiagonaBraceDesingRule;
        public string DiagonalBracePurlinLevels = "";
        public string DiagonalBraceType = "Angle";
        public string DiagonalBraceProfile = "L60x60x8";

        public int NumberOfPurlins
        {
            get { return Joint.InputObjects.Count; }
        }

        public override void Save(IFiler filer)
        {
            filer.WriteItem(DiagonaBraceDesingRule, "DiagonalBraceDesignRule");
            filer.WriteItem(DiagonalBracePurlinLevels == "" ? "-" : DiagonalBracePurlinLevels, "DiagonalBracePurlinLevels");
            filer.WriteItem(DiagonalBraceType, "DiagonalBraceType");
            filer.WriteItem(DiagonalBraceProfile, "DiagonalBraceProfile");
        }

        public override void Load(IFiler filer)
        {
            if (filer.ReadItem("DiagonalBraceDesignRule") == null)
                return;
            DiagonaBraceDesingRule = (bool)filer.ReadItem("DiagonalBraceDesignRule");
            DiagonalBracePurlinLevels = (string)filer.ReadItem("DiagonalBracePurlinLevels");
            DiagonalBraceType = (string)filer.ReadItem("DiagonalBraceType");
            DiagonalBraceProfile = (string)filer.ReadItem("DiagonalBraceProfile");
        }

        public override void CreateObjects()
        {
            AstObjectsArr created = Joint.CreateObjectsArray();
            Role role = ConstructionHelpers.ConstructRole("Diagonal brace", eClassType.eClassTypeStraightBeam);
            EnableBeamAttributes(ref role);
            for (int level = 1; level < NumberOfPurlins; level++)
            {
                if (!DiagonaBraceDesingRule && !DiagonalBracePurlinLevels.Split(',').Contains(level.ToString()))
                    continue;
                var from = (StraightBeam)Joint.InputObjects.get_Item(level - 1);
                var to = (StraightBeam)Joint.InputObjects.get_Item(level);
                Point3d start = (Point3d)from.SysStart, end = new Point3dClass();
                end.setFrom((Point3d)to.SysStart);
                Vector3d along = ((CS3d)to.PhysCSStart).XAxis;
                along.Multiply(start.DistanceTo(end));
                end.Add(along);
                created.Add(Joint.CreateStraightBeam(DiagonalBraceType, DiagonalBraceProfile, role, from.SysStart, (IPoint3d)end, to.PhysCSStart));
            }
            Joint.CreatedObjects = created;
        }
    }
}
