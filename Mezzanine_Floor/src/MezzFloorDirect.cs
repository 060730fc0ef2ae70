/*
 * Exposes a mezzanine floor to COM with its type fixed to kMezzDirect: the constructor passes that
 * type to the MezzFloor base, and CreateObjects reasserts it before the base builds the objects.
 */
namespace Mezzanine_Floor
{
    using Microsoft.VisualBasic;
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("438B4D64-74D8-43BE-A9C2-62497493BD28"), ComClass("438B4D64-74D8-43BE-A9C2-62497493BD28", "11B27222-587B-4B74-8823-F9C18CB45041", "1F58D5FF-E9D1-4592-9F67-80936EF56BF4")]
    public class MezzFloorDirect : MezzFloor, MezzFloorDirect._MezzFloorDirect
    {
        public MezzFloorDirect() : base(eMezzanineFloorTypes.kMezzDirect)
        {
        }

        public override void CreateObjects()
        {
            // Reassigned so the base build uses this type even if FloorType changed after
            // construction.
            this.FloorType = eMezzanineFloorTypes.kMezzDirect;
            base.CreateObjects();
        }

        /// <summary>
        /// These must match the GUIDs in the class attributes above.
        /// </summary>
        public const string ClassId = "438B4D64-74D8-43BE-A9C2-62497493BD28";
        public const string EventsId = "1F58D5FF-E9D1-4592-9F67-80936EF56BF4";
        public const string InterfaceId = "11B27222-587B-4B74-8823-F9C18CB45041";

        [ComVisible(true), Guid("11B27222-587B-4B74-8823-F9C18CB45041")]
        public interface _MezzFloorDirect
        {
            [DispId(1)]
            void CreateObjects();
        }
    }
}
