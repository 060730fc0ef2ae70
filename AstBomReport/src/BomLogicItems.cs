/*
 * Gives each kind of report row its own columns: the subclasses of BomLogicItem add kind-specific
 * XML elements and attributes and pick the DSTV slot their line uses. Bolt and connector lines
 * take a position number shared by all equal objects, kept in the static counters and lists of
 * BomDstvGlobalItemTracker. BomDstvWriter turns a row into one DSTV line: it fills an attribute
 * set from the row, evaluates each tag of the slot over that set and records, per object Id, which
 * '%' tokens the lines read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using AstBomReport.aceptrcomgluecode;

namespace AstBomReport
{
    public class BomLogicItemArticle : BomLogicItem
    {
        public BomLogicItemArticle(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }
    }

    public class BomLogicItemBeam : BomLogicItem
    {
        public BomLogicItemBeam(LogicItemType nType, BomItem bomItem) : base(nType, bomItem)
        {
            BomBeamItem beam = bomItem as BomBeamItem;
            // Items that are not a BomBeamItem use their length as the saw length.
            m_sawLength = beam == null ? bomItem.Length : beam.SawLength;
        }

        public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            base.writeXml(ref writer, ref bomUnits, ref ParentInfo);
            // The saw and system lengths follow the common columns written by the base.
            writer.WriteElementString("ISawLength", bomUnits.astUnitOfDistance.getDisplayString(m_sawLength, bomUnits.TrimLastZeros));
            writer.WriteElementString("ISysLength", bomUnits.astUnitOfDistance.getDisplayString(m_length, bomUnits.TrimLastZeros));
            // Weight per length is the weight over the length, or 0 when the length is 0: a weight
            // of 120 over a length of 6 gives 20.
            writer.WriteElementString("IWeightMetre", bomUnits.astUnitOfWeightPerDistance.getDisplayString(m_length > 0 ? m_dfWeight / m_length : 0, bomUnits.TrimLastZeros));
        }

        public override void writeDstv(ref string writer, BomLogicAttributeSet parentAttrs, ref BomUnits bomUnits, ref BomDstvTemplate _dstvTemplate)
        {
            // Beams, bent and compound ones included, use the beam slot.
            BomDstvWriter.WriteLine(this, eDstvTemplatePart.kDstvTagH_Beam, ref writer, ref bomUnits, _dstvTemplate);
        }
    }

    public class BomLogicItemBeamBent : BomLogicItemBeam
    {
        public BomLogicItemBeamBent(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }
    }

    public class BomLogicItemBeamCompound : BomLogicItemBeam
    {
        public BomLogicItemBeamCompound(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }
    }

    public class BomLogicItemBoltShop : BomLogicItem
    {
        public BomLogicItemBoltShop(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }

        public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            base.writeXml(ref writer, ref bomUnits, ref ParentInfo);
            // The cast throws unless the row was built from a BomBoltItem.
            BomBoltItem bolt = (BomBoltItem)m_myItem;
            writer.WriteElementString("IDiameter", bomUnits.astUnitOfDistance.getDisplayString(bolt.Diameter, bomUnits.TrimLastZeros));
            writer.WriteElementString("IBoltLength", bomUnits.astUnitOfDistance.getDisplayString(bolt.BoltLength, bomUnits.TrimLastZeros));
            writer.WriteElementString("IStandard", bolt.Standard);
            writer.WriteElementString("ISetName", bolt.SetName);
        }

        public override void fillAttributes(ref BomLogicAttributeSet attrSet, ref BomUnits bomUnits)
        {
            base.fillAttributes(ref attrSet, ref bomUnits);
            BomBoltItem bolt = (BomBoltItem)m_myItem;
            attrSet.AddAttr("IDiameter", bomUnits.astUnitOfDistance.getDisplayString(bolt.Diameter, bomUnits.TrimLastZeros));
            attrSet.AddAttr("IBoltLength", bomUnits.astUnitOfDistance.getDisplayString(bolt.BoltLength, bomUnits.TrimLastZeros));
            // Unlike the XML, the attributes carry no set name, and a null standard becomes empty.
            attrSet.AddAttr("IStandard", bolt.Standard ?? "");
        }

        public override void writeDstv(ref string writer, BomLogicAttributeSet parentAttrs, ref BomUnits bomUnits, ref BomDstvTemplate _dstvTemplate)
        {
            eSteelObjects type = m_myItem.getType();
            // Site is decided by the row's logic type, so a BomLogicItemBoltSite whose type is not
            // kBoltSite is numbered as a shop bolt.
            bool site = getType() == LogicItemType.kBoltSite;
            // An item of type kBolt, kNut or kWasher takes the BoltE slot whatever its site.
            // Otherwise a kBoltSite row takes BoltS and any other row takes the shop slot.
            eDstvTemplatePart part = type == eSteelObjects.kBolt || type == eSteelObjects.kNut || type == eSteelObjects.kWasher
                ? eDstvTemplatePart.kDstvTagS_BoltE : site ? eDstvTemplatePart.kDstvTagS_BoltS : eDstvTemplatePart.kDstvTagS_Bolt;
            // Equal bolts share one number in every section: shop bolts from 500000, site bolts from 600000.
            BomBoltItem bolt = (BomBoltItem)m_myItem;
            BomDstvGlobalItemTracker.BoltData data = new BomDstvGlobalItemTracker.BoltData
            {
                sStandard = bolt.Standard, sSetName = bolt.SetName, dBoltLength = bolt.BoltLength, dDiameter = bolt.Diameter,
                sExternal1 = bolt.External[0], sExternal3 = bolt.External[2],
            };
            // Two bolts are equal when the standard, set name, length, diameter and the first and
            // third external values all match. Shop bolts and site bolts are looked up in separate
            // lists, so a shop bolt and a site bolt never share a number.
            long number = site ? BomDstvGlobalItemTracker.IsBoltSiteUsed(data) : BomDstvGlobalItemTracker.IsBoltUsed(data);
            if (number == -1)
            {
                // The counter's value before the increment becomes the number, and the entry is
                // stored so the next equal bolt finds it: the first new shop bolt takes the
                // counter's start, the next new one that value plus 1.
                data.nNumber = number = site ? BomDstvGlobalItemTracker.BoltSiteNumber++ : BomDstvGlobalItemTracker.BoltNumber++;
                if (site) BomDstvGlobalItemTracker.AddUsedBoltSite(data); else BomDstvGlobalItemTracker.AddUsedBolt(data);
            }
            BomDstvWriter.WriteLine(this, part, ref writer, ref bomUnits, _dstvTemplate, number.ToString());
        }
    }

    public class BomLogicItemBoltSite : BomLogicItemBoltShop
    {
        public BomLogicItemBoltSite(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }
    }

    public class BomLogicItemConnectorPattern : BomLogicItem
    {
        public BomLogicItemConnectorPattern(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }

        public override void writeDstv(ref string writer, BomLogicAttributeSet parentAttrs, ref BomUnits bomUnits, ref BomDstvTemplate _dstvTemplate)
        {
            // Equal connectors share one number in every section, from 550000.
            BomConnectorPatternItem connector = (BomConnectorPatternItem)m_myItem;
            // Connectors are equal when the standard key and the diameter match, and they are
            // numbered the same way as bolts.
            BomDstvGlobalItemTracker.ConnectorData data = new BomDstvGlobalItemTracker.ConnectorData { sStandard = connector.StandardKey, dDiameter = connector.Diameter };
            long number = BomDstvGlobalItemTracker.IsConnectorUsed(data);
            if (number == -1)
            {
                data.nNumber = number = BomDstvGlobalItemTracker.ConnectorNumber++;
                BomDstvGlobalItemTracker.AddUsedConnector(data);
            }
            // Connectors take the slot for other items.
            BomDstvWriter.WriteLine(this, eDstvTemplatePart.kDstvTagS_Other, ref writer, ref bomUnits, _dstvTemplate, number.ToString());
        }
    }

    public class BomLogicItemPlate : BomLogicItem
    {
        public BomLogicItemPlate(LogicItemType nType, BomItem bomItem) : base(nType, bomItem)
        {
            // The cast throws unless the item is a BomPlateItem, and the plate's first area
            // becomes the row's area.
            m_area = ((BomPlateItem)bomItem).Area1;
        }

        public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            base.writeXml(ref writer, ref bomUnits, ref ParentInfo);
            // Both areas are written, though only the first counts as the row's area.
            BomPlateItem plate = (BomPlateItem)m_myItem;
            writer.WriteElementString("IThick", bomUnits.astUnitOfDistance.getDisplayString(plate.Thickness, bomUnits.TrimLastZeros));
            writer.WriteElementString("IWidth", bomUnits.astUnitOfDistance.getDisplayString(plate.Width, bomUnits.TrimLastZeros));
            writer.WriteElementString("IArea1", bomUnits.astUnitOfArea.getDisplayString(plate.Area1, bomUnits.TrimLastZeros));
            writer.WriteElementString("IArea2", bomUnits.astUnitOfArea.getDisplayString(plate.Area2, bomUnits.TrimLastZeros));
        }

        public override void fillAttributes(ref BomLogicAttributeSet attrSet, ref BomUnits bomUnits)
        {
            base.fillAttributes(ref attrSet, ref bomUnits);
            BomPlateItem plate = (BomPlateItem)m_myItem;
            // Thickness and width go in as plain numbers here, not as the display strings used in
            // the XML.
            attrSet.AddAttr("IThick", plate.Thickness);
            attrSet.AddAttr("IWidth", plate.Width);
        }

        public override void writeDstv(ref string writer, BomLogicAttributeSet parentAttrs, ref BomUnits bomUnits, ref BomDstvTemplate _dstvTemplate)
        {
            BomDstvWriter.WriteLine(this, eDstvTemplatePart.kDstvTagH_Plate, ref writer, ref bomUnits, _dstvTemplate);
        }
    }

    public class BomLogicItemGrating : BomLogicItem
    {
        public BomLogicItemGrating(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }

        public override void fillAttributes(ref BomLogicAttributeSet attrSet, ref BomUnits bomUnits)
        {
            base.fillAttributes(ref attrSet, ref bomUnits);
            BomGratingItem grating = (BomGratingItem)m_myItem;
            attrSet.AddAttr("IThick", grating.Thickness);
            attrSet.AddAttr("IWidth", grating.Width);
        }

        /// <summary>
        /// Gratings use the plate slot of the DSTV template.
        /// </summary>
        public override void writeDstv(ref string writer, BomLogicAttributeSet parentAttrs, ref BomUnits bomUnits, ref BomDstvTemplate _dstvTemplate)
        {
            BomDstvWriter.WriteLine(this, eDstvTemplatePart.kDstvTagH_Plate, ref writer, ref bomUnits, _dstvTemplate);
        }
    }

    public class BomLogicItemDetailDrawing : BomLogicItem
    {
        public BomLogicItemDetailDrawing(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }

        public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            base.writeXml(ref writer, ref bomUnits, ref ParentInfo);
            // The cast requires a BomDetailDrawing item, and the drawing columns follow the common
            // ones.
            BomDetailDrawing drawing = (BomDetailDrawing)m_myItem;
            writer.WriteElementString("DDrawingNumber", drawing.DrawingNumber);
            writer.WriteElementString("DDrawingName", drawing.DrawingName);
        }
    }

    public class BomLogicItemDetail : BomLogicItem
    {
        public BomLogicItemDetail(LogicItemType nType, BomItem bomItem) : base(nType, bomItem) { }

        public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            base.writeXml(ref writer, ref bomUnits, ref ParentInfo);
            BomDetailObject detail = (BomDetailObject)m_myItem;
            writer.WriteElementString("DDetailTitle", detail.Title);
            writer.WriteElementString("DDetailedObjectType", detail.DrawingTypeName);
            writer.WriteElementString("DDetailChangedOn", detail.ChangedOn);
        }
    }

    /// <summary>One DSTV line of a row: its slot's tags, each value evaluated over the row's attributes.</summary>
    internal static class BomDstvWriter
    {
        /// <param name="number">The position number of a bolt or connector line (IPNum), or null for the part's own.</param>
        internal static void WriteLine(BomLogicItem item, eDstvTemplatePart part, ref string text, ref BomUnits bomUnits, BomDstvTemplate template, string number = null)
        {
            // Every line takes the next order number, so rows keep the order in which their lines
            // are written.
            item.m_nDstvItemOrder = BomDstvGlobalItemTracker.getNextOrder();
            BomLogicAttributeSet attrSet = new BomLogicAttributeSet();
            // The set is filled by FillEmptyTokens before the row adds its own attributes, and the
            // bolt or connector number goes in last as IPNum.
            BomDbAccess.FillEmptyTokens(ref attrSet, false);
            item.fillAttributes(ref attrSet, ref bomUnits);
            if (number != null)
                attrSet.AddAttr("IPNum", number);
            UpdReqUsedObjData used;
            string id = item.m_myItem.Id;
            // One record per object Id is created on first use and then reused, so the tokens read
            // by all lines of one object gather in one list.
            if (!BomUpdReqUsedObjDataTracker.m_ObjsInfo.TryGetValue(id, out used))
            {
                used = new UpdReqUsedObjData { id = id, MainPartId = item.m_myItem.MainPartId, m_bQuantityIsUsedAsSPQuantInModel = item.m_myItem.m_bQuantityIsUsedAsSPQuantInModel };
                BomUpdReqUsedObjDataTracker.m_ObjsInfo[id] = used;
            }
            // Each line ends with CR LF.
            text += Line(template.getDstvTagAt(part), attrSet, template, used.tokens) + "\r\n";
        }

        /// <summary>The tags' values joined by the separator; the '%' tokens they read are added to used.</summary>
        internal static string Line(DstvTag[] tags, BomLogicAttributeSet attrSet, BomDstvTemplate template, System.Collections.ArrayList used)
        {
            GenericString evaluator;
            attrSet.FillTokens(out evaluator);
            List<string> values = new List<string>();
            foreach (DstvTag tag in tags)
            {
                // A token is recorded once, when the tag's text contains '%' followed by its name.
                foreach (string token in attrSet.getDictionary().Keys)
                    if (tag.Value.Contains("%" + token) && !used.Contains(token))
                        used.Add(token);
                StringWrap value = new StringWrapClass();
                value.text = tag.Value;
                evaluator.create(value);
                string result = value.text;
                double number;
                // A numeric tag is parsed in the current culture and rewritten with tag.Decimal
                // decimals and a dot: "12,5" in a comma culture with Decimal 2 becomes "12.50".
                // Text that does not parse stays as it is.
                if (tag.Type == "N" && double.TryParse(result, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    result = number.ToString("F" + tag.Decimal, CultureInfo.InvariantCulture);
                // A length of 0 means no limit; otherwise longer text is cut, so a length of 4
                // turns "HEA200" into "HEA2".
                if (tag.Length > 0 && result.Length > tag.Length)
                    result = result.Substring(0, tag.Length);
                // An empty value becomes a single space when the template asks for it.
                if (result.Length == 0 && template.PutSpaceForEmptyValues)
                    result = " ";
                values.Add(result);
            }
            // Empty values still take their place, so each tag keeps its position between the
            // separators.
            return string.Join(template.Separator, values.ToArray());
        }
    }
}
