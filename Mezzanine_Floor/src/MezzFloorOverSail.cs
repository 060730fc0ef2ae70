/*
 * Exposes a mezzanine floor to COM with its type fixed to kMezzOverSail; the constructor passes
 * that type to MezzFloor, and each CreateObjects call assigns it again before the base build runs.
 */
namespace Mezzanine_Floor
{
    using Microsoft.VisualBasic;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComClass takes the class, interface and events GUIDs in that order, matching the constants
    /// below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("1A9DF2D0-13C2-4231-BFE0-ABDC0769C26B"), ComClass("1A9DF2D0-13C2-4231-BFE0-ABDC0769C26B", "69E34EEE-06BB-45CA-BA8D-808CC156EED9", "BCB225DB-8895-424F-B396-E2918D62E1D5")]
    public class MezzFloorOverSail : MezzFloor, MezzFloorOverSail._MezzFloorOverSail
    {
        public MezzFloorOverSail() : base(eMezzanineFloorTypes.kMezzOverSail)
        {
        }

        public override void CreateObjects()
        {
            this.FloorType = eMezzanineFloorTypes.kMezzOverSail;
            base.CreateObjects();
        }

        public const string ClassId = "1A9DF2D0-13C2-4231-BFE0-ABDC0769C26B";
        public const string EventsId = "BCB225DB-8895-424F-B396-E2918D62E1D5";
        public const string InterfaceId = "69E34EEE-06BB-45CA-BA8D-808CC156EED9";

        [Guid("69E34EEE-06BB-45CA-BA8D-808CC156EED9"), ComVisible(true)]
        public interface _MezzFloorOverSail
        {
            /// <summary>
            /// DispId 1 gives late-bound COM callers a fixed dispatch number for CreateObjects.
            /// </summary>
            [DispId(1)]
            void CreateObjects();
        }
    }
}
