/*
 * Builds the report's logic tree of groups and rows and runs each pass over it recursively:
 * quantities, merging of identical rows, token evaluation, sorting, value totals, then XML or DSTV
 * output. Each pass handles a group's rows first and then recurses into its subgroups, and AddItem
 * and AddSubGroup set the parent link. calculateValues fills the totals that the XML writers
 * print, so the amounts, weights and prices written are those of its last run, or zero before any
 * run. The subclasses change only the element written for the root, an assembly or a main part.
 */
using System.Collections;
using System.Xml;

namespace AstBomReport
{
    public enum LogicGroupType
    {
        kTop,
        kAssembly,
        kMainPart,
        kCategory,
        kCategAllWithSummary,
        kCategAllWithSummaryDstvBeam,
        kCategAllWithSummaryDstvPlate,
        kCategAllWithSummaryDstvGrating,
    }

    /// <summary>A group of the report's logic tree: its rows, its subgroups and their totals.</summary>
    public class BomLogicGroup
    {
        protected LogicGroupType m_nType;
        /// <summary>
        /// Holds only BomLogicItem rows, and every pass casts each element to that type.
        /// </summary>
        public ArrayList childItems = new ArrayList();
        public ArrayList childGroups = new ArrayList();
        public BomLogicGroup m_ParentGroup;
        protected string m_strClassName = "";
        protected string m_strNameForXml = "Group";
        protected double m_dfUnitWeight, m_dfUnitExactWeight, m_dfUnitPaint, m_dfTotalWeight, m_dfTotalExactWeight, m_dfTotalPaint, m_dfUnitPrice, m_dfTotalPrice;
        protected long m_nUnitAmount, m_nTotalAmount;

        public BomLogicGroup(LogicGroupType nType)
        {
            m_nType = nType;
        }

        /// <summary>
        /// kTop and kAssembly get their own classes, and the four summary kinds share one class
        /// named MemberlistSummary in XML. Every other kind, kMainPart and kCategory included, gets
        /// a plain group.
        /// </summary>
        public static BomLogicGroup createGroup(LogicGroupType nType)
        {
            switch (nType)
            {
                case LogicGroupType.kTop: return new BomLogicGroupTop();
                case LogicGroupType.kAssembly: return new BomLogicGroupAssembly();
                case LogicGroupType.kCategAllWithSummary:
                case LogicGroupType.kCategAllWithSummaryDstvBeam:
                case LogicGroupType.kCategAllWithSummaryDstvPlate:
                case LogicGroupType.kCategAllWithSummaryDstvGrating:
                    BomLogicGroup group = new BomLogicGroupAllCategoryWithSummary(nType);
                    group.m_strNameForXml = "MemberlistSummary";
                    return group;
                default: return new BomLogicGroup(nType);
            }
        }

        public void AddItem(BomLogicItem item)
        {
            item.m_ParentGroup = this;
            childItems.Add(item);
        }

        /// <summary>
        /// A group added to two parents keeps only the last one as m_ParentGroup.
        /// </summary>
        public void AddSubGroup(BomLogicGroup group)
        {
            group.m_ParentGroup = this;
            childGroups.Add(group);
        }

        public void setNameForXml(string name) { m_strNameForXml = name; }
        public void setNameForClass(string name) { m_strClassName = name; }
        public ArrayList getItems() { return childItems; }
        public ArrayList getGroups() { return childGroups; }

        /// <summary>The rows' quantities; a kind's group of a flat list counts them in the whole model.</summary>
        public virtual void calculateQuantitiesForItems()
        {
            foreach (BomLogicItem item in childItems)
            {
                item.calculateQuantities();
                // In a category group a row's quantity is per main part, so it is multiplied by
                // the main part's quantity: 3 per main part on a main part used 4 times gives 12.
                // The product is stored in the row, so a second call multiplies again. The flag
                // marks the item's quantity as used this way in the model.
                if (m_nType == LogicGroupType.kCategory)
                {
                    item.m_nExplicitQuantity *= item.m_nMainPartQuantity;
                    item.m_nQuantity *= item.m_nMainPartQuantity;
                    item.getItem().m_bQuantityIsUsedAsSPQuantInModel = true;
                }
            }
            foreach (BomLogicGroup group in childGroups)
                group.calculateQuantitiesForItems();
        }

        public virtual void createSubGroups()
        {
            foreach (BomLogicGroup group in childGroups)
                group.createSubGroups();
        }

        /// <summary>The rows' values, then the group's totals: per unit from the rows' totals, overall from their global values.</summary>
        public void calculateValues()
        {
            // Every total is reset first, so repeated calls recompute the totals instead of adding
            // to them.
            m_dfUnitWeight = m_dfUnitExactWeight = m_dfUnitPaint = m_dfTotalWeight = m_dfTotalExactWeight = m_dfTotalPaint = m_dfUnitPrice = m_dfTotalPrice = 0;
            m_nUnitAmount = m_nTotalAmount = 0;
            foreach (BomLogicItem item in childItems)
            {
                item.calculateValues();
                // Unit values add up the rows' own totals and total values add up their group
                // values. Two rows of quantity 2 and weight 10 each, with a group quantity of 6
                // and a group weight of 30, give a unit amount of 4 and a unit weight of 20, and a
                // total amount of 12 and a total weight of 60.
                m_nUnitAmount += item.m_nQuantity;
                m_nTotalAmount += item.m_nGroupQuantity;
                m_dfUnitWeight += item.m_dfTotalWeight;
                m_dfUnitExactWeight += item.m_dfTotalExactWeight;
                m_dfUnitPaint += item.m_dfTotalPaint;
                m_dfUnitPrice += item.m_dfTotalPrice;
                m_dfTotalWeight += item.m_dfGroupWeight;
                m_dfTotalExactWeight += item.m_dfGroupExactWeight;
                m_dfTotalPaint += item.m_dfGroupPaint;
                m_dfTotalPrice += item.m_dfGroupPrice;
            }
            foreach (BomLogicGroup group in childGroups)
            {
                // Each subgroup is computed before its sums are read, so the totals build up from
                // the leaves.
                group.calculateValues();
                m_nUnitAmount += group.m_nUnitAmount;
                m_nTotalAmount += group.m_nTotalAmount;
                m_dfUnitWeight += group.m_dfUnitWeight;
                m_dfUnitExactWeight += group.m_dfUnitExactWeight;
                m_dfUnitPaint += group.m_dfUnitPaint;
                m_dfUnitPrice += group.m_dfUnitPrice;
                m_dfTotalWeight += group.m_dfTotalWeight;
                m_dfTotalExactWeight += group.m_dfTotalExactWeight;
                m_dfTotalPaint += group.m_dfTotalPaint;
                m_dfTotalPrice += group.m_dfTotalPrice;
            }
        }

        /// <summary>Rows of the same kind, number and name become one, their quantities and totals added.</summary>
        public void groupIdenticalChildren()
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                BomLogicItem first = (BomLogicItem)childItems[i];
                // Walking back from the end lets RemoveAt(j) drop a row without moving the rows
                // still to be compared. The earlier row absorbs the later one through cumulate, so
                // rows A, B, A' end as A, B. Rows are merged only inside one group, never across
                // groups.
                for (int j = childItems.Count - 1; j > i; j--)
                {
                    BomLogicItem other = (BomLogicItem)childItems[j];
                    if (other.getType() == first.getType() && other.m_myItem.Num == first.m_myItem.Num && other.m_myItem.Name == first.m_myItem.Name
                        && other.m_myItem.External[0] == first.m_myItem.External[0])
                    {
                        first.cumulate(other);
                        childItems.RemoveAt(j);
                    }
                }
            }
            foreach (BomLogicGroup group in childGroups)
                group.groupIdenticalChildren();
        }

        /// <summary>
        /// Passes the same mapping list and units to every row of the tree.
        /// </summary>
        public void evaluateTokens(string[] mappingList, ref BomUnits bomUnits)
        {
            foreach (BomLogicItem item in childItems)
                item.evaluateTokens(mappingList, ref bomUnits);
            foreach (BomLogicGroup group in childGroups)
                group.evaluateTokens(mappingList, ref bomUnits);
        }

        /// <summary>The rows in the template's order (BomItem.Sorting), in every group.</summary>
        public void sortItems()
        {
            foreach (BomLogicItem item in childItems)
                item.BuildLexSortingString();
            // The sort strings are built before sorting, and fewer than two rows need no sort.
            if (childItems.Count > 1)
                BomUtils.QSortBomLogicItems(childItems, 0, childItems.Count - 1);
            foreach (BomLogicGroup group in childGroups)
                group.sortItems();
        }

        public virtual void writeGroupAttributes(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            // MGroup and MName both carry the class name, and the price is written with plain
            // ToString rather than through a unit.
            writer.WriteElementString("MGroup", m_strClassName);
            writer.WriteElementString("MName", m_strClassName);
            writer.WriteElementString("MUnitAmount", m_nUnitAmount.ToString());
            writer.WriteElementString("MTotalAmount", m_nTotalAmount.ToString());
            writer.WriteElementString("MUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfUnitWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MTotalWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MTotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MTotalPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfTotalPaint, bomUnits.TrimLastZeros));
            writer.WriteElementString("MTotalPrice", m_dfTotalPrice.ToString());
        }

        public virtual void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            // A group with no rows and no subgroups writes no element at all.
            if (childGroups.Count == 0 && childItems.Count == 0) return;
            writer.WriteStartElement(m_strNameForXml);
            writeGroupAttributes(ref writer, ref bomUnits, ref ParentInfo);
            // The attributes come before the children inside the element, so a row's record
            // follows its group's M-columns.
            writeChildren(ref writer, ref bomUnits, ref ParentInfo);
            writer.WriteEndElement();
        }

        protected void writeChildren(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            double length = 0, sawLength = 0, area = 0;
            foreach (BomLogicItem item in childItems)
            {
                // Hidden rows write no record and add nothing to the lengths and area below,
                // though they still count in the group's amounts and weights.
                if (item.m_myItem.bHideFromOutput)
                    continue;
                // Rows of structured lists are SItem records, of the others item records.
                writer.WriteStartElement(BomModelExtractRepr.isTemplateStructured() ? "SItem" : "item");
                item.writeXml(ref writer, ref bomUnits, ref ParentInfo);
                writer.WriteEndElement();
                length += item.m_GroupLength;
                sawLength += item.m_GroupSawLength;
                area += item.m_GroupArea;
            }
            // The S totals follow the rows and come before the subgroups. They are written
            // whenever the group has rows, as zeros if every row is hidden.
            if (childItems.Count > 0)
            {
                writer.WriteElementString("SLength", bomUnits.astUnitOfDistance.getDisplayString(length, bomUnits.TrimLastZeros));
                writer.WriteElementString("SSawLength", bomUnits.astUnitOfDistance.getDisplayString(sawLength, bomUnits.TrimLastZeros));
                writer.WriteElementString("SArea", bomUnits.astUnitOfArea.getDisplayString(area, bomUnits.TrimLastZeros));
            }
            foreach (BomLogicGroup group in childGroups)
                group.writeXml(ref writer, ref bomUnits, ref ParentInfo);
        }

        /// <summary>The DSTV lines of the rows in range, then of the subgroups.</summary>
        public virtual void writeDstv(ref string text, BomLogicAttributeSet parentAttrs, ref BomUnits bomUnits, ref BomDstvTemplate dstvTemplate)
        {
            // Rows hidden from output, or whose NumP is outside the template's range, write no
            // line. Subgroups are always visited, with the same parent attributes.
            foreach (BomLogicItem item in childItems)
                if (!item.m_myItem.bHideFromOutput && dstvTemplate.IsInRange(item.m_myItem.NumP))
                    item.writeDstv(ref text, parentAttrs, ref bomUnits, ref dstvTemplate);
            foreach (BomLogicGroup group in childGroups)
                group.writeDstv(ref text, parentAttrs, ref bomUnits, ref dstvTemplate);
        }
    }

    /// <summary>The root of the tree: the report element with the extract's header.</summary>
    public class BomLogicGroupTop : BomLogicGroup
    {
        internal BomHeader Header;

        public BomLogicGroupTop() : base(LogicGroupType.kTop)
        {
            m_strNameForXml = "report";
        }

        /// <summary>
        /// Unlike the base, this writes the report element even when the tree is empty, and writes
        /// no group attributes. The header gets the tree's totals just before it is written.
        /// </summary>
        public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            writer.WriteStartElement(m_strNameForXml);
            if (Header != null)
            {
                Header.Weight = m_dfTotalWeight;
                Header.ExactWeight = m_dfTotalExactWeight;
                Header.Paint = m_dfTotalPaint;
                Header.Amount = m_nTotalAmount;
                Header.Price = m_dfTotalPrice;
                Header.WriteXml(ref writer, ref bomUnits);
            }
            writeChildren(ref writer, ref bomUnits, ref ParentInfo);
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// An assembly: its M-columns, then its main parts inside a MainParts element, so that a row
    /// reads the assembly as ../../../MAssembly.
    /// </summary>
    public class BomLogicGroupAssembly : BomLogicGroup
    {
        internal BomAssembly Assembly;

        public BomLogicGroupAssembly() : base(LogicGroupType.kAssembly)
        {
            m_strNameForXml = "Assembly";
        }

        public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            // The M-columns are written here instead of through writeGroupAttributes, and the
            // element is written even with no children. MAMainAmount is 0 when there is no
            // assembly.
            writer.WriteStartElement(m_strNameForXml);
            writer.WriteElementString("MAssembly", m_strClassName);
            writer.WriteElementString("MAAmount", m_nTotalAmount.ToString());
            writer.WriteElementString("MAMainAmount", Assembly == null ? "0" : Assembly.MainAmount.ToString());
            writer.WriteElementString("MAWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MAExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MAPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfTotalPaint, bomUnits.TrimLastZeros));
            writer.WriteStartElement("MainParts");
            writeChildren(ref writer, ref bomUnits, ref ParentInfo);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }

    /// <summary>A main part: its M-columns (BomMainPart.WriteXml), then its rows.</summary>
    public class BomLogicGroupMainPart : BomLogicGroup
    {
        internal BomMainPart MainPart;

        public BomLogicGroupMainPart(BomMainPart mainPart) : base(LogicGroupType.kMainPart)
        {
            MainPart = mainPart;
            m_strNameForXml = "MainPart";
            m_strClassName = mainPart.Num;
        }

        /// <summary>
        /// Replaces the M totals with the main part's own columns. The element itself comes from
        /// the base writeXml, so a main part with no rows writes nothing.
        /// </summary>
        public override void writeGroupAttributes(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {
            MainPart.WriteXml(ref writer, ref bomUnits);
            writer.WriteElementString("MAssembly", MainPart.AssemblyName);
        }
    }
}
