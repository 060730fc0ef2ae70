/*
 * Carries drawing-detail descriptions as a BOM item; its constructor sets only the detail type.
 */
using DSCROOTSCOMLib;

namespace AstBomReport
{
    public class BomDetailObject : BomItem
    {
        public string DetailScale;
        public string Title;
        public string Status;
        public string ChangedOn;
        public string DetailName;
        /// <summary>
        /// The enum DrawingType and the text DrawingTypeName are separate fields; neither is
        /// derived from the other here.
        /// </summary>
        public eDrawingType DrawingType;
        public string DrawingTypeName;
        public string DrawingStyle;
        public string ProcessName;
        public string ParentDrawingName;
        public string ObjectMPNum;
        public string ObjectSPNum;

        public BomDetailObject()
        {
            m_nType = eSteelObjects.kDetail;
        }


    }

}
