using System.Xml;

namespace AstBomReport
{
    /// <summary>
    /// Compound beam row; behavior is read from the first "part" child and decides whether the row
    /// is listed.
    /// </summary>
    public class BomCompoundBeamItem : BomBeamItem
    {
        public string behavior;

        public BomCompoundBeamItem()
        {
            m_nType = eSteelObjects.kCompoundBeam;
            this.External = new string[4];
        }
        public BomCompoundBeamItem(XmlNode XmlSrc, long mainPartQuantity, BomMainPart _MainPart) : base(XmlSrc, mainPartQuantity, _MainPart)
        {
            m_nType = eSteelObjects.kCompoundBeam;
            XmlAttribute attr;
            XmlNodeList children;
            children = XmlSrc.SelectNodes("part");
            if (children.Count > 0)
            {
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "behavior");
                if (attr != null)
                {
                    this.behavior = attr.Value;
                }
            }
        }

        public BomCompoundBeamItem(BomCompoundBeamItem src)
            : base(src)
        {
            this.behavior = src.behavior;
        }

        //---------------------------------------------------
        public override bool usedForList()
        {
            // do not write this itself if it is set "Hide from Output"
            bool bWrite = !this.bHideFromOutput;
            
            //  See if we write Compound or its children
            //  If we see Compound (or any other) in the model
            //  then we are only interested in Comp.
            //  Write only if our Comp is superoinate or if
            //  there are no superoinate objects at all
            if (!BomModelExtractRepr.IsItemPresent(eSteelObjects.kCompoundBeam))
            {
                if (BomModelExtractRepr.IsItemPresent(eSteelObjects.kBeam))
                {
                    // if we are not in the tree....write our short beams
                    if (this.behavior == "Separated")
                        bWrite = false;
                }

            }

            return bWrite;

        }
        //---------------------------------------------------
        public override void WriteXml(ref XmlTextWriter writer, ref BomUnits bomUnits, bool isStructured, ref LogicSummaryInfo ParentInfo)
        {
            LogicSummaryInfo TemplateInfo = new LogicSummaryInfo();
            // Base values are gathered into a local summary and only passed on to the parent at
            // the end.
            base.WriteXml(ref writer, ref bomUnits, isStructured, ref TemplateInfo);
            writer.WriteElementString("behavior", this.behavior);

            ParentInfo.AddValuesFrom(TemplateInfo);
        }
    }
}
