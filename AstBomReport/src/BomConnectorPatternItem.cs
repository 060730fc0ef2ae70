/*
 * Builds a bill-of-materials entry for a connector pattern from an XML node and writes it out as
 * display strings. Unlike the bolt entry, the unit weight comes from the node's own weight element
 * rather than a bolt-table lookup, and a DSTV name is read from the dstvName attribute. The XML
 * constructor fills the fields and computes TotalWeight and GlobalWeight last. WriteXml then
 * scales Quantity for single-part BOMs and writes every value.
 */
using System;
using System.Xml;
using DSCROOTSCOMLib;

namespace AstBomReport
{
    class BomConnectorPatternItem : BomItem
    {
        public double Diameter;
        public double Radius;
        public double BoltLength;
        public string StandardKey = "";

        /// <summary>
        /// Sets only the item type; every other field keeps its initializer.
        /// </summary>
        public BomConnectorPatternItem()
        {
            m_nType = eSteelObjects.kConnectorPattern;
        }
        /// <summary>
        /// Missing elements and attributes leave fields at their initializers. An unparsable number
        /// leaves 0, because TryParse writes its out argument even on failure.
        /// </summary>
        public BomConnectorPatternItem(XmlNode XmlSrc, long mainPartQuantity)
        {
            m_nType = eSteelObjects.kConnectorPattern;
            this.m_mainPartQuantity = mainPartQuantity;

            XmlAttribute attr;
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "id");
            if (attr != null)
            {
                this.Id = attr.Value;
                // The id also seeds UpdReqUsedIds, which is written as the updated IDs line.
                this.UpdReqUsedIds = attr.Value;
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "name");
            if (attr != null)
            {
                this.Name = attr.Value;
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "class");
            if (attr != null)
            {
                this.ItemClass = attr.Value;
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "dstvName");
            if (attr != null)
            {
                // DStV feeds the DSTV external-name fallback at the end of this constructor and is
                // written as IDStV.
                this.DStV = attr.Value;
            }

            XmlNodeList children;
            children = XmlSrc.SelectNodes("standard");
            if (children.Count > 0)
            {
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "key");
                if (attr != null)
                {
                    // Only the standard's key is kept, and WriteXml writes this key, not a name,
                    // as IStandard.
                    this.StandardKey = attr.Value;
                }
            }
            children = XmlSrc.SelectNodes("diameter");
            if (children.Count > 0)
            {
                Double.TryParse(children.Item(0).InnerXml, out this.Diameter);
            }
            // Radius is half the parsed diameter, so a diameter of 16 gives 8, and a missing or
            // unparsable diameter gives 0.
            this.Radius = this.Diameter / 2;
            children = XmlSrc.SelectNodes("material");
            if (children.Count > 0)
            {
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "key");
                if (attr != null)
                {
                    this.MaterialKey = attr.Value;
                }
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "name");
                if (attr != null)
                {
                    this.MaterialName = attr.Value;
                }
            }

            this.bHideFromOutput = false;
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "displayRestriction");
            if (attr != null)
            {
                // Only the exact value "1" hides the item; any other value, or no attribute,
                // leaves it visible.
                bHideFromOutput = attr.Value == "1";
            }
            children = XmlSrc.SelectNodes("boltLength");
            if (children.Count > 0)
            {
                Double.TryParse(children.Item(0).InnerXml, out this.BoltLength);
            }
            children = XmlSrc.SelectNodes("numBolts");
            if (children.Count > 0)
            {
                Int64.TryParse(children.Item(0).InnerXml, out this.Quantity);
            }
            children = XmlSrc.SelectNodes("weight");
            if (children.Count > 0)
            {
                // The unit weight is read straight from the node, so no table lookup is involved.
                Double.TryParse(children.Item(0).InnerXml, out this.UnitWeight);
            }
            children = XmlSrc.SelectNodes("externalName");
            if (children.Count > 0)
            {
                // At most four externalName children are read, and a child without a name
                // attribute stores "" in its slot.
                int count = 4;
                if (children.Count < count)
                {
                    count = children.Count;
                }
                for (int i = 0; i < count; i++)
                {
                    attr = BomUtils.FindAttributeByName(children.Item(i).Attributes, "name");
                    string extNameValue = "";
                    if (attr != null)
                    {
                        extNameValue = attr.Value;
                    }
                    this.External[i] = extNameValue;
                }
            }
            // for DSTV templates set exrernal name with DStV. If it is not present - set external name with BOMID
            else if (BomModelExtractRepr.IsDstvTemplate())
            {
                 // first external name must contain DStV
                if(!String.IsNullOrEmpty(this.DStV))
                    this.External[0] = this.DStV;
                else
                    this.External[0] = this.Name;
            }
            // Computed last because it needs both Quantity and UnitWeight: 6 connectors at 0.5
            // give a TotalWeight of 3.0, which also seeds GlobalWeight.
            this.TotalWeight = this.Quantity * this.UnitWeight;
            this.GlobalWeight = this.TotalWeight;
        }
        /// <summary>
        /// Copies the connector-specific fields on top of the base-class copy.
        /// </summary>
        public BomConnectorPatternItem(BomConnectorPatternItem src) : base(src)
        {

            StandardKey = src.StandardKey;
            Diameter = src.Diameter;
            Radius = src.Radius;
            BoltLength = src.BoltLength;
        }
        public override void WriteXml(ref XmlTextWriter writer, ref BomUnits bomUnits, bool isStructured, ref LogicSummaryInfo ParentInfo)
        {
            LogicSummaryInfo TemplateInfo = new LogicSummaryInfo();

            // Unlike the bolt entry, this output begins with the raw id element.
            writer.WriteElementString("id", Id);
            writer.WriteElementString("IName", Name);
            writer.WriteElementString("IClass", ItemClass);
            writer.WriteElementString("IDStV", DStV);
            writer.WriteElementString("IStandard", StandardKey);
            writer.WriteElementString("IDiameter", bomUnits.astUnitOfDistance.getDisplayString(this.Diameter, bomUnits.TrimLastZeros));
            writer.WriteElementString("ILength", bomUnits.astUnitOfDistance.getDisplayString(this.BoltLength, bomUnits.TrimLastZeros));
            writer.WriteElementString("IRadius", bomUnits.astUnitOfDistance.getDisplayString(this.Radius, bomUnits.TrimLastZeros));

            // For a single-part BOM the stored Quantity is scaled in place: a main-part quantity
            // of 3 turns 4 into 12, both written and kept. The weights are not rescaled.
            if (isStructured == false)                 // single-part BOM - mpq*spq
                Quantity = Quantity * GetMainpartQuantity();
            m_bQuantityIsUsedAsSPQuantInModel = !isStructured;

            writer.WriteElementString("IQuantity", Quantity.ToString());

            // All Weights - string representation
            writer.WriteElementString("IWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("ITotalWeight", bomUnits.astUnitOfWeight.getDisplayString(this.TotalWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("ITotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.TotalExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IUnitExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IGlobalWeight", bomUnits.astUnitOfWeight.getDisplayString(this.GlobalWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IGlobalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.GlobalExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IGlobalPaint", bomUnits.astUnitOfArea.getDisplayString(this.GlobalPaint, bomUnits.TrimLastZeros));

            writer.WriteElementString("IGlobalQuantity", GlobalQuantity.ToString());

            writer.WriteElementString("IMaterial", this.MaterialName);
            // Updated IDs line
            writer.WriteElementString("UpdReqUsedIds", this.UpdReqUsedIds);
            // Template - specific siff not to be counted
            writeXml_TemplateSpecificData(ref writer, ref bomUnits);

            // Nothing is added to TemplateInfo before the merge, so these written values
            // contribute no totals to ParentInfo.
            ParentInfo.AddValuesFrom(TemplateInfo);
        }

    }
}
