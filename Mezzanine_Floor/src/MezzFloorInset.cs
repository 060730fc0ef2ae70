/*
 * Exposes a mezzanine floor to COM with its type fixed to kMezzInset; the constructor hands the
 * type to MezzFloor, and CreateObjects sets it again before calling the base to build objects.
 */
namespace Mezzanine_Floor
{
    using Microsoft.VisualBasic;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the class only through _MezzFloorInset.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("5395967C-36BC-410F-AAA1-D99B1C1161ED"), ComClass("5395967C-36BC-410F-AAA1-D99B1C1161ED", "DA6CBBC9-CF95-4033-AF66-06B6A1505FED", "E523DDD3-2170-447A-9F7B-A4EB46B88093")]
    public class MezzFloorInset : MezzFloor, MezzFloorInset._MezzFloorInset
    {
        public MezzFloorInset() : base(eMezzanineFloorTypes.kMezzInset)
        {
        }

        public override void CreateObjects()
        {
            // Set again so that a FloorType changed after construction is overridden before the
            // base build.
            this.FloorType = eMezzanineFloorTypes.kMezzInset;
            base.CreateObjects();
        }

        public const string ClassId = "5395967C-36BC-410F-AAA1-D99B1C1161ED";
        public const string EventsId = "E523DDD3-2170-447A-9F7B-A4EB46B88093";
        public const string InterfaceId = "DA6CBBC9-CF95-4033-AF66-06B6A1505FED";

        [ComVisible(true), Guid("DA6CBBC9-CF95-4033-AF66-06B6A1505FED")]
        public interface _MezzFloorInset
        {
            [DispId(1)]
            void CreateObjects();
        }
    }
}
