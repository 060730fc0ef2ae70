/*
 * Assemblies and main parts are read from the extract, and a beam part type is defined. A main
 * part's constructor reads its own attributes, and its parts then arrive one at a time through
 * AddItem. AddItem keeps the per-unit sums and the quantity-scaled totals current after every
 * call. BuildLexSortingString reads the column list from the shared static MPSorting, which must
 * be set beforehand, builds the sort key and writes back the sort type of each column. WriteXml
 * emits the M* columns, formatting weight, area and distance values through the given units.
 * BomBeamItem adds a type chosen by the part's kind and a saw length that falls back to the part
 * length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace AstBomReport
{
    /// <summary>An assembly of the extract: its name and main parts.</summary>
    public class BomAssembly
    {
        public string Name = "";
        public List<BomMainPart> MainParts = new List<BomMainPart>();

        public BomAssembly(XmlNode XmlSrc)
        {
            // Without a name attribute the assembly name stays "".
            XmlAttribute attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "name");
            if (attribute != null)
                Name = attribute.Value;
        }

        public long MainAmount
        {
            // This sums the quantities of the main parts. For example, main parts with quantities
            // 3 and 2 give 5.
            get { long n = 0; foreach (BomMainPart mp in MainParts) n += mp.Quantity; return n; }
        }
    }

    /// <summary>
    /// A main part of the extract (&lt;mainPart num quantity basePart x y z&gt;): its parts, their
    /// totals and its sort key.
    /// </summary>
    public class BomMainPart
    {
        /// <summary>
        /// This is shared by every main part. BuildLexSortingString reads its Sort list and writes
        /// its SortType entries, so it must be set before that method is called.
        /// </summary>
        public static BomSorting MPSorting;

        public string Num = "";
        public string BasePartName = "";
        public string AssemblyName = "";
        public string BasePart = "";
        /// <summary>
        /// The quantity stays 1 when the attribute is absent. An unparsable value sets it to 0,
        /// because TryParse writes its out argument even when it fails.
        /// </summary>
        public long Quantity = 1;
        public long TotalAmount;
        public long UnitAmount;
        public double UnitWeight, UnitPaint, TotalWeight, TotalExactWeight, TotalPaint;
        public double xCollision, yCollision, zCollision;
        /// <summary>
        /// This holds one key string for each column in MPSorting.Sort, in the same order.
        /// </summary>
        public string[] m_strMPLexSort;
        /// <summary>
        /// This is a deferred query, so it sees the parts that AddItem adds later and the BasePart
        /// value at the time it is enumerated.
        /// </summary>
        public IEnumerable<string> m_strAttachedPartsIDs;
        public List<BomItem> Items = new List<BomItem>();

        public BomMainPart(XmlNode XmlSrc, BomAssembly assembly)
        {
            AssemblyName = assembly == null ? "" : assembly.Name;
            XmlAttribute attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "num");
            if (attribute != null) Num = attribute.Value;
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "quantity");
            // Quantity keeps its default of 1 unless the attribute exists; an unparsable value
            // yields 0.
            if (attribute != null) Int64.TryParse(attribute.Value, out Quantity);
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "basePart");
            if (attribute != null) BasePart = attribute.Value;
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "x");
            // The x, y and z values stay 0 when an attribute is missing or cannot be parsed.
            if (attribute != null) Double.TryParse(attribute.Value, out xCollision);
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "y");
            if (attribute != null) Double.TryParse(attribute.Value, out yCollision);
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "z");
            if (attribute != null) Double.TryParse(attribute.Value, out zCollision);
            m_strAttachedPartsIDs = Items.Where(part => part.Id != BasePart).Select(part => part.Id);
        }

        /// <summary>Adds a part: the base part names the main part; the totals are per main part, then for all of them.</summary>
        public void AddItem(BomItem item)
        {
            Items.Add(item);
            // The part whose Id equals basePart always names the main part. Until that part
            // arrives, the first non-bolt part does. For plate P1 followed by base beam B, the
            // name is "P1" and then "B".
            if (item.Id == BasePart || (BasePartName.Length == 0 && !item.IsBolt))
                BasePartName = item.Name;
            // Unit sums describe one main part, and the three totals are recomputed from them on
            // every call. For items of quantity 2 with unit weights 10 and 5, UnitWeight is 30,
            // and with Quantity 3, TotalWeight is 90.
            UnitAmount += item.Quantity;
            UnitWeight += item.UnitWeight * item.Quantity;
            UnitPaint += item.UnitPaint * item.Quantity;
            TotalAmount = UnitAmount * Quantity;
            TotalWeight = UnitWeight * Quantity;
            TotalPaint = UnitPaint * Quantity;
            // This total is accumulated rather than recomputed. It matches UnitExactWeight-based
            // scaling only while Quantity does not change between calls.
            TotalExactWeight += item.UnitExactWeight * item.Quantity * Quantity;
        }

        public string getAttachedPartsString()
        {
            List<string> nums = new List<string>();
            // Part numbers are collected once each, in first-seen order, skipping parts whose Id
            // is the base part.
            foreach (BomItem part in Items)
                if (part.Id != BasePart && !nums.Contains(part.Num))
                    nums.Add(part.Num);
            // The separator comes from BomDbAccess, and no parts gives "".
            return string.Join(BomDbAccess.C40_MainpartMarkSeparator, nums.ToArray());
        }

        /// <summary>The sort key of the main part for the template's main-part sorting.</summary>
        public void BuildLexSortingString()
        {
            // MPSorting must be non-null here, and the key gets exactly as many entries as there
            // are sort columns.
            m_strMPLexSort = new string[MPSorting.Sort.Length];
            for (int i = 0; i < MPSorting.Sort.Length; i++)
            {
                string value;
                bool numeric = true;
                switch (MPSorting.Sort[i])
                {
                    // MNum forces an alphanumeric sort. The other text columns leave the column's
                    // existing SortType untouched.
                    case "MNum": value = Num; numeric = false; MPSorting.SortType[i] = eSortType.kAlphaNumeric; break;
                    case "MName": value = BasePartName; numeric = false; break;
                    case "MAssembly": value = AssemblyName; numeric = false; break;
                    // Numeric columns are turned into text with ToString using the current
                    // culture. Their SortType is then set to numeric below.
                    case "MQuantity": value = Quantity.ToString(); break;
                    case "MTotalAmount": value = TotalAmount.ToString(); break;
                    case "MUnitAmount": value = UnitAmount.ToString(); break;
                    case "MUnitWeight": value = UnitWeight.ToString(); break;
                    case "MTotalWeight": value = TotalWeight.ToString(); break;
                    case "MTotalExactWeight": value = TotalExactWeight.ToString(); break;
                    case "MUnitPaint": value = UnitPaint.ToString(); break;
                    case "MTotalPaint": value = TotalPaint.ToString(); break;
                    case "MX": value = xCollision.ToString(); break;
                    case "MY": value = yCollision.ToString(); break;
                    case "MZ": value = zCollision.ToString(); break;
                    // An unknown column name sorts on an empty string and does not change that
                    // column's SortType.
                    default: value = ""; numeric = false; break;
                }
                m_strMPLexSort[i] = value;
                // MPSorting is shared, so every main part writes the same SortType values for the
                // same columns.
                if (numeric)
                    MPSorting.SortType[i] = eSortType.kNumericOnly;
            }
        }

        /// <summary>The M* columns of the main part's group.</summary>
        public void WriteXml(ref XmlTextWriter writer, ref BomUnits bomUnits)
        {
            // MGroup and MNum both carry Num, and MNote is always written empty.
            writer.WriteElementString("MGroup", Num);
            writer.WriteElementString("MNum", Num);
            writer.WriteElementString("MName", BasePartName);
            writer.WriteElementString("MNote", "");
            writer.WriteElementString("MQuantity", Quantity.ToString());
            writer.WriteElementString("MUnitAmount", UnitAmount.ToString());
            writer.WriteElementString("MTotalAmount", TotalAmount.ToString());
            // Weights use the weight unit, paint uses the area unit, and the coordinates below use
            // the distance unit. Every value honours TrimLastZeros.
            writer.WriteElementString("MUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(UnitWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MTotalWeight", bomUnits.astUnitOfWeight.getDisplayString(TotalWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MTotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(TotalExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("MUnitPaint", bomUnits.astUnitOfArea.getDisplayString(UnitPaint, bomUnits.TrimLastZeros));
            writer.WriteElementString("MTotalPaint", bomUnits.astUnitOfArea.getDisplayString(TotalPaint, bomUnits.TrimLastZeros));
            writer.WriteElementString("MX", bomUnits.astUnitOfDistance.getDisplayString(xCollision, bomUnits.TrimLastZeros));
            writer.WriteElementString("MY", bomUnits.astUnitOfDistance.getDisplayString(yCollision, bomUnits.TrimLastZeros));
            writer.WriteElementString("MZ", bomUnits.astUnitOfDistance.getDisplayString(zCollision, bomUnits.TrimLastZeros));
            // This writes the distinct numbers of the non-base parts, joined by the main-part mark
            // separator.
            writer.WriteElementString("MAttachedParts", getAttachedPartsString());
        }
    }

    /// <summary>A beam (&lt;beam&gt;; with saw cuts or holes by its part's kind) and its saw length.</summary>
    public class BomBeamItem : BomItem
    {
        public double SawLength;

        public BomBeamItem()
        {
            // The parameterless constructor only fixes the type, so the remaining fields keep
            // their defaults.
            m_nType = eSteelObjects.kBeam;
        }

        public BomBeamItem(XmlNode XmlSrc, long mainPartQuantity, BomMainPart _MainPart)
            : base(XmlSrc, mainPartQuantity, _MainPart)
        {
            m_nType = eSteelObjects.kBeam;
            // A missing kind attribute, or one with any other value, keeps kBeam.
            XmlAttribute attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "kind");
            if (attribute != null)
            {
                if (attribute.Value == "sawCuts") m_nType = eSteelObjects.kBeamWithSawCuts;
                else if (attribute.Value == "holes") m_nType = eSteelObjects.kBeamWithHoles;
                else if (attribute.Value == "bent") m_nType = eSteelObjects.kBentBeam;
            }
            // The base constructor has already run, so Length is set. The saw length is replaced
            // only by the first part/sawLength node, and an unparsable node text gives 0.
            SawLength = Length;
            XmlNodeList nodes = XmlSrc.SelectNodes("part/sawLength");
            if (nodes.Count > 0)
                Double.TryParse(nodes.Item(0).InnerText, out SawLength);
        }

        public BomBeamItem(BomBeamItem src) : base(src)
        {
            // The copy constructor lets the base copy its fields and then carries the saw length
            // over.
            SawLength = src.SawLength;
        }

        public override void WriteXml(ref XmlTextWriter writer, ref BomUnits bomUnits, bool isStructured, ref LogicSummaryInfo ParentInfo)
        {
            // The base columns come first, and ISawLength is appended after them in the same
            // element.
            base.WriteXml(ref writer, ref bomUnits, isStructured, ref ParentInfo);
            writer.WriteElementString("ISawLength", bomUnits.astUnitOfDistance.getDisplayString(SawLength, bomUnits.TrimLastZeros));
        }
    }
}
