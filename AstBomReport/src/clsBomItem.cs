/*
 * Represents one bill-of-materials line read from an XML part entry, plus a grating variant that
 * also reads required dimensions. The XML constructor fills identifiers, counts and per-unit
 * values, then derives totals and model-wide global values from Quantity. BuildLexSortingString
 * turns chosen fields into per-column sort keys and writes column sort types into the static
 * Sorting that every item shares. AddAllEqualParts folds same-numbered items into one. WriteXml
 * then emits elements, rescaling Quantity and the global values in place, and passes summable
 * values to a parent summary. The intended order of use is load, key building, merging, then a
 * single write.
 */
using System;
using System.Collections;
using System.Xml;
using DSCROOTSCOMLib;
using System.Collections.Generic;
using Interop.IDataSource;
namespace AstBomReport
{
    /// <summary>
    /// Base report item. Subclasses set m_nType to their own kind, and BuildLexSortingString relies
    /// on that value to decide which subclass to cast to for type-specific sort keys.
    /// </summary>
    public class BomItem
    {
        /// <summary>
        /// The default kLast matches none of the type tests in this class, so a plain BomItem
        /// reports false for IsBolt and IsConnectorPattern and never takes a type-specific sort
        /// branch.
        /// </summary>
        public eSteelObjects m_nType = eSteelObjects.kLast;

        /// <summary>
        /// Owning main part. Every IM* sort key reads through it, so it must be non-null before
        /// BuildLexSortingString is asked for any of those keys.
        /// </summary>
        public BomMainPart MainPart;
        /// <summary>
        /// Compared with MainPartId in IsMainPart, and used as the start of UpdReqUsedIds.
        /// </summary>
        public string Id = "";
        public string CompoundId = "";
        /// <summary>
        /// Merge key for AddAllEqualParts: any two items with an equal Num string are folded
        /// together.
        /// </summary>
        public string Num = "";
        public string ItemClass = "";
        /// <summary>
        /// Written as IPNum and used as the IPNum sort key. The XML constructor copies it from Num.
        /// </summary>
        public string NumP = "";
        protected string NumS = "";
        public string NCFile = "";
        /// <summary>
        /// Raw main-part count as passed in. It is always read through GetMainpartQuantity, which
        /// turns 0 into 1.
        /// </summary>
        public long m_mainPartQuantity;
        /// <summary>
        /// Count of this part, taken from the entry's quantity attribute. At load it multiplies the
        /// global values and the bolt and connector totals. WriteXml may rescale it for flat
        /// output, and AddAllEqualParts sums it.
        /// </summary>
        public long Quantity;
        /// <summary>
        /// Taken from the explicitQuantity element, or copied from Quantity when that element is
        /// absent. AddAllEqualParts sums it, but WriteXml does not write it.
        /// </summary>
        public long ExplicitQuantity;
        /// <summary>
        /// Neither constructor reads it from XML; it is only copied by the copy constructor and
        /// summed by AddAllEqualParts.
        /// </summary>
        public long XQuantity;
        public string MainPartId = "";
        public string MainPartNum = "";
        public string Summary = "";
        public string Name = "";
        public string DStV = "";
        protected string PartId = "";
        protected string Type = "";
        protected string MaterialKey = "";
        public string MaterialName = "";
        protected string RoleKey = "";
        public string RoleName = "";
        public string DrawingName = "";
        protected string CoatingKey = "";
        public string CoatingName = "";
        public string Annotation = "";
        public string Commodity = "";
        public string Denotation = "";
        public string Supplier = "";
        protected string[] EqualParts;
        public long NumHoles;
        protected long DStVIndex;
        /// <summary>
        /// One key per Sorting.Sort column, in the same order, built by BuildLexSortingString. An
        /// entry stays null when its column name matches no case.
        /// </summary>
        public string[] strLexSort;
        public string strXslAssemblyName = "";
        /// <summary>
        /// Holds one string per part/ElementID element. It stays null when there are none.
        /// </summary>
        public string[] m_ElementID;
        /// <summary>
        /// Set from displayRestriction. usedForList returns its negation.
        /// </summary>
        public bool bHideFromOutput;
        /// <summary>
        /// Set on every item that AddAllEqualParts folds into another item. The merged item itself
        /// keeps its own value.
        /// </summary>
        public bool bInVis;
        /// <summary>
        /// Four fixed slots. They are filled from up to four externalName elements, or only slot 0
        /// is filled for a DStV template that has none. Unfilled slots stay null and feed the
        /// IExternal1 to IExternal4 sort keys.
        /// </summary>
        public string[] External = new string[4];
        public double Length;
        /// <summary>
        /// After load, TotalWeight equals UnitWeight and GlobalWeight equals TotalWeight times
        /// Quantity. The exact-weight and paint groups follow the same pattern.
        /// </summary>
        public double TotalWeight;
        public double TotalExactWeight;
        public double TotalPaint;
        public double UnitWeight;
        public double UnitExactWeight;
        public double UnitPaint;
        /// <summary>
        /// Global values are first scaled by Quantity at load, grow by summing in AddAllEqualParts,
        /// and are scaled again by the main-part quantity in WriteXml.
        /// </summary>
        public double GlobalWeight;
        public double GlobalExactWeight;
        public double GlobalPaint;
        /// <summary>
        /// Starts equal to Quantity. It is summed when merging but never scaled by the main-part
        /// quantity.
        /// </summary>
        public double GlobalQuantity;
        /// <summary>
        /// Neither constructor reads a price from XML. The price fields are only copied here, and
        /// WriteXml scales GlobalPrice.
        /// </summary>
        public double Price;
        public double TotalPrice;
        public double GlobalPrice;
        public string coatingOutside = "";
        public string coatingInside = "";
        /// <summary>
        /// Shared by every item. Sort must be set before keys are built, and SortType must have at
        /// least as many entries as Sort, because both are indexed by the same column number.
        /// </summary>
        public static BomSorting Sorting;
        public long unitNumberOfBolts;
        public long totalNumberOfBolts;
        public long unitNumberOfGratingConnectors;
        public long totalNumberOfGratingConnectors;

        /// <summary>
        /// After the XML constructor it always holds ten entries. Index k-1 holds the string array
        /// for UserAttribute k, or null when that attribute is absent.
        /// </summary>
        public ArrayList m_userAttr = new ArrayList();

        /// <summary>
        /// False after either constructor. WriteXml sets it to whether Quantity has been scaled to
        /// a model-wide count.
        /// </summary>
        public bool m_bQuantityIsUsedAsSPQuantInModel;

        /// <summary>
        /// Comma-joined ids written as the UpdReqUsedIds element: the part id, followed by the
        /// first equalpart id when there is one.
        /// </summary>
        public string UpdReqUsedIds;

        #region constructors
        /// <summary>
        /// Leaves MainPart null and m_nType at kLast. The array and list fields keep only their
        /// initializers, so strLexSort, m_ElementID and EqualParts are null.
        /// </summary>
        public BomItem()
        {
            m_bQuantityIsUsedAsSPQuantInModel = false;
            UpdReqUsedIds = "";
        }

        /// <summary>
        /// Reads one part entry. Missing elements or attributes leave the defaults in place, and a
        /// value that does not parse becomes 0 because TryParse writes 0 on failure. Quantity must
        /// be read before the totals below, since those totals multiply by it.
        /// </summary>
        public BomItem(XmlNode XmlSrc, long mainPartQuantity, BomMainPart _MainPart)
        {
            // The main part reference is stored, not copied, so any number of items can point to
            // the same BomMainPart.
            MainPart = _MainPart;
            m_mainPartQuantity = mainPartQuantity;
            m_bQuantityIsUsedAsSPQuantInModel = false;
            XmlAttribute attribute;

            // Only the first <part> child is read for attributes; any further <part> children are
            // ignored.
            XmlNodeList name_nl = XmlSrc.SelectNodes("part");
            if (name_nl.Count > 0)
            {
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "id");
                if (attribute != null)
                {
                    this.Id = attribute.Value;
                    // The id also starts the UpdReqUsedIds list, which may get an equalpart id
                    // appended near the end of the constructor.
                    UpdReqUsedIds = attribute.Value;
                }
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "CompoundId");
                if (attribute != null)
                    this.CompoundId = attribute.Value;
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "name");
                if (attribute != null)
                    this.Name = attribute.Value;
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "displayRestriction");
                if (attribute != null)
                {
                    // Only the exact value "1" hides the part from the report.
                    this.bHideFromOutput = attribute.Value == "1" ? true : false;
                }
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "dstvName");
                if (attribute != null)
                    this.DStV = attribute.Value;
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "class");
                if (attribute != null)
                    this.ItemClass = attribute.Value;
            }

            // num, ncFile and quantity are attributes of the entry node itself, not of its part
            // child.
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "num");
            if (attribute != null)
                this.Num = attribute.Value;
            // NumP starts out equal to Num.
            this.NumP = this.Num;
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "ncFile");
            if (attribute != null)
                this.NCFile = attribute.Value;
            // When the attribute is absent, Quantity stays 0. Every global value and both bolt and
            // connector totals computed from it are then 0 as well.
            attribute = BomUtils.FindAttributeByName(XmlSrc.Attributes, "quantity");
            if (attribute != null)
                Int64.TryParse(attribute.Value, out this.Quantity);

            name_nl = XmlSrc.SelectNodes("explicitQuantity");
            if (name_nl.Count > 0)
            {
                // An element that is present but does not parse gives 0, not the Quantity
                // fallback.
                Int64.TryParse(name_nl.Item(0).InnerText, out this.ExplicitQuantity);
            }
            else
            {
                // Without an explicitQuantity element the modelled quantity is used.
                this.ExplicitQuantity = this.Quantity;
            }

            GlobalQuantity = this.Quantity;

            // Each text field takes the InnerText of the first matching element only. A missing
            // element leaves the empty-string default.
            name_nl = XmlSrc.SelectNodes("part/denotation");
            if (name_nl.Count > 0)
                this.Denotation = name_nl.Item(0).InnerText;
            name_nl = XmlSrc.SelectNodes("part/annotation");
            if (name_nl.Count > 0)
                this.Annotation = name_nl.Item(0).InnerText;
            name_nl = XmlSrc.SelectNodes("part/commodity");
            if (name_nl.Count > 0)
                this.Commodity = name_nl.Item(0).InnerText;
            name_nl = XmlSrc.SelectNodes("part/numberOfBolts");
            if (name_nl.Count > 0)
                Int64.TryParse(name_nl.Item(0).InnerText, out this.unitNumberOfBolts);
            // Example: 4 bolts per part with quantity 3 gives 12.
            totalNumberOfBolts = unitNumberOfBolts * Quantity;
            // Grating connectors per unit follow the same pattern as bolts. The total is computed
            // even for non-grating items, where the count simply stays 0.
            name_nl = XmlSrc.SelectNodes("part/ConnectorQuantity");
            if (name_nl.Count > 0)
                Int64.TryParse(name_nl.Item(0).InnerText, out this.unitNumberOfGratingConnectors);
            totalNumberOfGratingConnectors = unitNumberOfGratingConnectors * Quantity;
            name_nl = XmlSrc.SelectNodes("part/coatingInside");
            if (name_nl.Count > 0)
                this.coatingInside = name_nl.Item(0).InnerText;
            name_nl = XmlSrc.SelectNodes("part/coatingOutside");
            if (name_nl.Count > 0)
                this.coatingOutside = name_nl.Item(0).InnerText;
            name_nl = XmlSrc.SelectNodes("part/length");
            // Parsed with the current culture, so the decimal separator in the export has to match
            // the culture of the machine.
            if (name_nl.Count > 0)
                Double.TryParse(name_nl.Item(0).InnerXml, out this.Length);
            // Paint area is per unit. It becomes TotalPaint unchanged and GlobalPaint after
            // multiplying by Quantity.
            name_nl = XmlSrc.SelectNodes("part/paintArea");
            if (name_nl.Count > 0)
                Double.TryParse(name_nl.Item(0).InnerXml, out this.UnitPaint);
            // Total values start out equal to the per-unit values. Only the global values are
            // multiplied by Quantity.
            this.TotalPaint = this.UnitPaint;
            
            name_nl = XmlSrc.SelectNodes("part/externalName");
            if (name_nl.Count > 0)
            {
                // At most four external names are kept, to fit the fixed size of External; any
                // extra entries are ignored.
                int max = 4;
                if (name_nl.Count < 4)
                    max = name_nl.Count;

                for (int i = 0; i < max; ++i)
                {
                    // An externalName without a name attribute leaves its slot null.
                    attribute = BomUtils.FindAttributeByName(name_nl.Item(i).Attributes, "name");
                    if (attribute != null)
                        this.External[i] = attribute.Value;
                }

            }
            else if (BomModelExtractRepr.IsDstvTemplate())
            {
                // in case of DstV-Template external name has to be used
                if (!String.IsNullOrEmpty(this.DStV))
                    this.External[0] = this.DStV;
                else
                    this.External[0] = this.Name;
            }
            // Weight is per unit. A missing element leaves 0, and the exact weight then also falls
            // back to 0.
            name_nl = XmlSrc.SelectNodes("part/weight");
            if (name_nl.Count > 0)
                Double.TryParse(name_nl.Item(0).InnerText, out this.UnitWeight);
            name_nl = XmlSrc.SelectNodes("part/exactWeight");
            if (name_nl.Count > 0)
                Double.TryParse(name_nl.Item(0).InnerText, out this.UnitExactWeight);
            else
            {
                // Without an exactWeight element the rounded weight stands in for the exact one.
                this.UnitExactWeight = this.UnitWeight;
            }
            // At load the totals equal the unit values. Only the global values carry the part
            // quantity.
            this.TotalWeight = this.UnitWeight;
            this.TotalExactWeight = this.UnitExactWeight;
            // Example: a unit weight of 12.5 with quantity 4 gives a global weight of 50.
            this.GlobalWeight = this.TotalWeight * this.Quantity;
            this.GlobalExactWeight = this.TotalExactWeight * this.Quantity;
            this.GlobalPaint = this.TotalPaint * this.Quantity;
            // Material, coating and role each keep a key attribute and a display name. Only the
            // names are written or sorted on in this file.
            name_nl = XmlSrc.SelectNodes("part/material");
            if (name_nl.Count > 0)
            {
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "key");
                if (attribute != null)
                    this.MaterialKey = attribute.Value;
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "name");
                if (attribute != null)
                    this.MaterialName = attribute.Value;
            }
            name_nl = XmlSrc.SelectNodes("part/coating");
            if (name_nl.Count > 0)
            {
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "key");
                if (attribute != null)
                    this.CoatingKey = attribute.Value;
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "name");
                if (attribute != null)
                    this.CoatingName = attribute.Value;
            }
            name_nl = XmlSrc.SelectNodes("part/role");
            if (name_nl.Count > 0)
            {
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "key");
                if (attribute != null)
                    this.RoleKey = attribute.Value;
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "name");
                if (attribute != null)
                    this.RoleName = attribute.Value;
            }

            // Every ElementID element is kept, not just the first, in document order.
            name_nl = XmlSrc.SelectNodes("part/ElementID");
            if (name_nl.Count > 0)
            {
                m_ElementID = new String[name_nl.Count];
                for (int i = 0; i < name_nl.Count; ++i)
                    m_ElementID[i] = name_nl.Item(i).InnerText;
            }

            // UserAttributes
            for (int i = 1; i <= 10; i++)
            {
                // Stays null when UserAttribute i is absent. The null is still added to the list,
                // so position i-1 always belongs to attribute i. Example: only UserAttribute3
                // present gives entries null, null, the values, then seven nulls.
                string[] userAttr = null;
                string strAttrName = "part/UserAttribute";
                    strAttrName += i.ToString();
                name_nl = XmlSrc.SelectNodes(strAttrName);
                if(name_nl.Count > 0)
                {
                    userAttr = new String[name_nl.Count];
                    for (int j = 0; j < name_nl.Count; j++)
                    {
                        userAttr[j] = name_nl.Item(j).InnerText;
                    }
                }
                m_userAttr.Add(userAttr);
            }

            // equalpart is a direct child of the entry, like part, not a child of part.
            name_nl = XmlSrc.SelectNodes("equalpart");
            if (name_nl.Count > 0)
            {
                // Only the first equalpart id is added to UpdReqUsedIds, separated by a comma.
                attribute = BomUtils.FindAttributeByName(name_nl.Item(0).Attributes, "id");
                if (attribute != null)
                    this.UpdReqUsedIds = this.UpdReqUsedIds + "," + attribute.Value;
            }
            // Hole count is read as-is and is not multiplied by Quantity.
            name_nl = XmlSrc.SelectNodes("part/numHoles");
            if (name_nl.Count > 0)
                Int64.TryParse(name_nl.Item(0).InnerText, out this.NumHoles);
        }
        /// <summary>
        /// Copy constructor. The arrays are copied into new arrays, but the m_userAttr entries are
        /// the same string arrays as the source's. m_bQuantityIsUsedAsSPQuantInModel is reset.
        /// </summary>
        public BomItem(BomItem src)
        {
            // The main part is shared by reference with the source item, not cloned.
            MainPart = src.MainPart;
            UpdReqUsedIds = src.UpdReqUsedIds;
            // The flag is reset so a copy taken after WriteXml does not claim its Quantity was
            // scaled, even though Quantity and the global values are copied as they stand.
            m_bQuantityIsUsedAsSPQuantInModel = false;
            // m_nType is copied, so a base-class copy of a subclass item keeps the subclass type.
            // A later cast in BuildLexSortingString would then fail for such a copy.
            m_nType = src.m_nType;
            m_mainPartQuantity = src.m_mainPartQuantity;
            ExplicitQuantity = src.ExplicitQuantity;
            NumHoles = src.NumHoles;
            DStVIndex = src.DStVIndex;
            
            this.Id = src.Id;
                    
            this.CompoundId = src.CompoundId;
            
            this.Num = src.Num;
            
            this.ItemClass = src.ItemClass;
            this.NumP = src.NumP;
            this.NumS = src.NumS;
            this.NCFile = src.NCFile;
            
            this.Quantity = src.Quantity;
            this.XQuantity = src.XQuantity;
                    
            this.MainPartId = src.MainPartId;
                   
            this.MainPartNum = src.MainPartNum;
                    
            this.Summary = src.Summary;
                    
            this.Name = src.Name;
            this.DStV = src.DStV;
            this.PartId = src.PartId;
                    
            this.Type = src.Type;
            this.MaterialKey = src.MaterialKey;
            this.MaterialName = src.MaterialName;
            this.RoleKey = src.RoleKey;
                    
            this.RoleName = src.RoleName;
            this.DrawingName = src.DrawingName;
            this.CoatingKey = src.CoatingKey;
            this.CoatingName = src.CoatingName;
            this.Annotation = src.Annotation;
                    
            this.Commodity = src.Commodity;
            this.Denotation = src.Denotation;
            this.Supplier = src.Supplier;
                    
            this.strXslAssemblyName = src.strXslAssemblyName;
            this.bHideFromOutput = src.bHideFromOutput;
            this.bInVis = src.bInVis;
                    
            this.Length = src.Length;
            this.TotalWeight = src.TotalWeight;
            this.TotalExactWeight = src.TotalExactWeight;
            this.TotalPaint = src.TotalPaint;
            this.UnitWeight = src.UnitWeight;
            this.UnitExactWeight = src.UnitExactWeight;
            this.UnitPaint = src.UnitPaint;
            this.GlobalWeight = src.GlobalWeight;
            this.GlobalExactWeight = src.GlobalExactWeight;
            this.GlobalPaint = src.GlobalPaint;
            this.GlobalQuantity = src.GlobalQuantity;
            this.Price = src.Price;
            this.GlobalPrice = src.GlobalPrice;
            this.coatingOutside = src.coatingOutside;
            this.coatingInside = src.coatingInside;
            unitNumberOfBolts = src.unitNumberOfBolts;
            totalNumberOfBolts = src.totalNumberOfBolts;
            unitNumberOfGratingConnectors = src.unitNumberOfGratingConnectors;
            totalNumberOfGratingConnectors = src.totalNumberOfGratingConnectors;
            TotalPrice = src.TotalPrice;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            TotalPaint = src.TotalPaint;
            // A new list is built so that adding or removing entries on the copy does not change
            // the source's list.
            m_userAttr = new ArrayList();
            m_userAttr.AddRange(src.m_userAttr.GetRange(0, src.m_userAttr.Count));
            // External is always rebuilt with four slots. The source's null slots are copied as
            // nulls.
            External = new string[4];
            src.External.CopyTo(External, 0);
            // Each optional array stays null when the source's is null. Otherwise it gets its own
            // array with the same strings.
            EqualParts = null;
            if (src.EqualParts != null)
            {
                EqualParts = new string[src.EqualParts.Length];
                src.EqualParts.CopyTo(EqualParts, 0);
            }
            strLexSort = null;
            if (src.strLexSort != null)
            {
                strLexSort = new string[src.strLexSort.Length];
                src.strLexSort.CopyTo(strLexSort, 0);
            }
            m_ElementID = null;
            if (src.m_ElementID != null)
            {
                m_ElementID = new string[src.m_ElementID.Length];
                src.m_ElementID.CopyTo(m_ElementID, 0);
            }
        }
        #endregion
        #region IsMainPart
        /// <summary>
        /// Example: Id "B7" with MainPartId "B7#Split1" counts as the main part. The same Id with
        /// MainPartId "B70" does not, because the prefix must be followed by "#Split".
        /// </summary>
        public bool IsMainPart
        {
            get
            {
                // A split main part carries an Id of the form "<Id>#Split..." in MainPartId, so a
                // prefix match also counts as the main part.
                bool bMainPart = MainPartId == Id;
                if (!bMainPart)
                    bMainPart = MainPartId.StartsWith(Id + "#Split");
                return bMainPart;
            }
        }
        #endregion

        #region Type

        /// <summary>
        /// True for five kinds: bolt patterns, on-site bolt patterns, and single bolts, nuts and
        /// washers. kLast and every other kind give false.
        /// </summary>
        public bool IsBolt
        {
            get
            {
                return m_nType == eSteelObjects.kBoltPattern || m_nType == eSteelObjects.kBoltPatternOnSite || m_nType == eSteelObjects.kBolt || m_nType == eSteelObjects.kNut || m_nType == eSteelObjects.kWasher;
            }
        }

        public bool IsConnectorPattern
        {
            get
            {
                return m_nType == eSteelObjects.kConnectorPattern;
            }
        }

        /// <summary>
        /// Gives the same value as m_nType, for callers that use a method rather than the field.
        /// </summary>
        public eSteelObjects getType()
        {
            return m_nType;
        }

        #endregion
        #region GetMainpartQuantity
        /// <summary>
        /// A main-part quantity of 0 counts as 1, so the multiplications and divisions that use it
        /// never turn into zero or divide by zero.
        /// </summary>
        public long GetMainpartQuantity()
        {
            if (m_mainPartQuantity == 0)
                return 1;
            return m_mainPartQuantity;
        }

        #endregion

        #region BuildLexSortingString
        /// <summary>
        /// Builds one sort key per entry in Sorting.Sort, in the same order. As a side effect it
        /// also sets the shared static Sorting.SortType for numeric or alphanumeric comparison.
        /// Keys that match no case stay null, and so do type-specific keys when the item is of
        /// another type.
        /// </summary>
        public void BuildLexSortingString()
        {
            //createLexicographicalSortingString
            strLexSort = new string[Sorting.Sort.Length];
            // Sorting.Sort is read for every item, so each item gets keys for the same columns in
            // the same order, which lets the keys be compared column by column.
            for (int i = 0; i < Sorting.Sort.Length; ++i)
            {
                string sortName = Sorting.Sort[i];
                // A column name that matches no case leaves its key null and its SortType
                // unchanged.
                switch (sortName)
                {
                    case "IPNum":
                        strLexSort[i] = this.NumP;
                        Sorting.SortType[i] = eSortType.kAlphaNumeric;
                        break;
                    case "INum":
                        strLexSort[i] = this.Num;
                        Sorting.SortType[i] = eSortType.kAlphaNumeric;
                        break;
                    case "IMainPartNum":
                        strLexSort[i] = this.MainPartNum;
                        Sorting.SortType[i] = eSortType.kAlphaNumeric;
                        break;
                    case "IWeight":
                        // Numeric keys are formatted with double or long ToString in the current
                        // culture, then compared according to the kNumericOnly setting.
                        strLexSort[i] = this.TotalWeight.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IQuantity":
                        strLexSort[i] = this.Quantity.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IName":
                        strLexSort[i] = this.Name;
                        Sorting.SortType[i] = eSortType.kAlphaNumeric;
                        break;
                    case "ILength":
                        strLexSort[i] = this.Length.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    // No SortType is set here, so this key keeps whatever SortType the shared
                    // Sorting already holds.
                    case "IMaterial":
                        strLexSort[i] = this.MaterialName;
                        break;
                    case "IGlobalWeight":
                        strLexSort[i] = this.GlobalWeight.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;

                    // Drawing specific
                    case "DDrawingNumber":
                    case "../DDrawingNumber":
                        // The cast relies on m_nType matching the runtime subclass; a mismatched
                        // type would throw here.
                        if (m_nType == eSteelObjects.kDetailDrawing)
                        {
                            BomDetailDrawing pThis = (BomDetailDrawing)this;
                            strLexSort[i] = pThis.DrawingNumber;
                            Sorting.SortType[i] = eSortType.kAlphaNumeric;
                        }
                        break;
                    // DrawingName is read from the base field for every type. No SortType is set,
                    // so the column keeps its existing comparison mode.
                    case "DDrawingName":
                    case "../DDrawingName":
                        strLexSort[i] = this.DrawingName;
                        break;

                    case "DDetailedObject":
                    case "../DDetailedObject":
                        if (m_nType == eSteelObjects.kDetail)
                        {
                            BomDetailObject pThis = (BomDetailObject)this;
                            // Uses the sub-part number when one is present and falls back to the
                            // main-part number.
                            strLexSort[i] = pThis.ObjectSPNum == null ? pThis.ObjectMPNum : pThis.ObjectSPNum;
                            Sorting.SortType[i] = eSortType.kAlphaNumeric;
                        }
                        break;

                    // The date is taken as the stored string; no SortType is set, so it is
                    // compared in whatever mode the column already has.
                    case "DDetailChangedOn":
                    case "../DDetailChangedOn":
                        if (m_nType == eSteelObjects.kDetail)
                        {
                            BomDetailObject pThis = (BomDetailObject)this;
                            strLexSort[i] = pThis.ChangedOn;
                        }
                        break;

                    case "DDetailedObjectType":
                    case "../DDetailedObjectType":
                        if (m_nType == eSteelObjects.kDetail)
                        {
                            BomDetailObject pThis = (BomDetailObject)this;
                            strLexSort[i] = pThis.DrawingTypeName;
                        }
                        break;

                    case "DDetailTitle":
                    case "../DDetailTitle":
                        if (m_nType == eSteelObjects.kDetail)
                        {
                            BomDetailObject pThis = (BomDetailObject)this;
                            strLexSort[i] = pThis.Title;
                        }
                        break;

                    // External slots may be null when fewer names were loaded. These columns also
                    // leave SortType as it is.
                    case "IExternal1":
                        strLexSort[i] = this.External[0];
                        break;
                    case "IExternal2":
                        strLexSort[i] = this.External[1];
                        break;
                    case "IExternal3":
                        strLexSort[i] = this.External[2];
                        break;
                    case "IExternal4":
                        strLexSort[i] = this.External[3];
                        break;
                    case "IStandard":
                        if (m_nType == eSteelObjects.kBoltPattern)
                        {
                            BomBoltItem pThis = (BomBoltItem)this;
                            strLexSort[i] = pThis.Standard;
                        }
                        else
                        {
                            // Non-bolt-pattern items get an empty key rather than null, so every
                            // item has a string in this column.
                            this.strLexSort[i] = "";
                        }
                        break;
                    // Summary is never filled by the constructors here; the key is whatever the
                    // field holds when keys are built.
                    case "ISummary":
                        strLexSort[i] = this.Summary;
                        break;

                    case "IQuantityInMP":
                        // Integer division gives the count per main part. Example: Quantity 12 in
                        // a main part of quantity 4 gives "3"; a remainder is dropped.
                        this.strLexSort[i] = (this.Quantity / this.GetMainpartQuantity()).ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;

                    case "IMNum":
                        // MainPart is only set by the XML and copy constructors, so this throws
                        // for an item made with the default constructor.
                        strLexSort[i] = this.MainPart.Num;
                        Sorting.SortType[i] = eSortType.kAlphaNumeric;
                        break;
                    case "IMName":
                        // Main-part name and assembly keys set no SortType, unlike the other IM*
                        // keys.
                        strLexSort[i] = this.MainPart.BasePartName;
                        break;
                    case "IMAssembly":
                        strLexSort[i] = this.MainPart.AssemblyName;
                        break;
                    case "IMQuantity":
                        strLexSort[i] = this.MainPart.Quantity.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMUnitWeight":
                        strLexSort[i] = this.MainPart.UnitWeight.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMUnitPaint":
                        strLexSort[i] = this.MainPart.UnitPaint.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMTotalWeight":
                        strLexSort[i] = this.MainPart.TotalWeight.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMTotalExactWeight":
                        strLexSort[i] = this.MainPart.TotalExactWeight.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMTotalAmount":
                        strLexSort[i] = this.MainPart.TotalAmount.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMTotalPaint":
                        strLexSort[i] = this.MainPart.TotalPaint.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMUnitAmount":
                        strLexSort[i] = this.MainPart.UnitAmount.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMX":
                        strLexSort[i] = this.MainPart.xCollision.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMY":
                        strLexSort[i] = this.MainPart.yCollision.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IMZ":
                        strLexSort[i] = this.MainPart.zCollision.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IThick":
                        if (m_nType == eSteelObjects.kPlate)
                        {
                            BomPlateItem pThis = (BomPlateItem)this;
                            strLexSort[i] = (pThis.Thickness).ToString();
                        }
                        else
                        {
                            if (m_nType == eSteelObjects.kGrating)
                            {
                                BomGratingItem pThis = (BomGratingItem)this;
                                strLexSort[i] = (pThis.Thickness).ToString();
                            }
                            else
                                strLexSort[i] = "0";
                        }
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IWidth":
                        if (m_nType == eSteelObjects.kPlate)
                        {
                            BomPlateItem pThis = (BomPlateItem)this;
                            strLexSort[i] = (pThis.Width).ToString();
                        }
                        else
                        {
                            if (m_nType == eSteelObjects.kGrating)
                            {
                                BomGratingItem pThis = (BomGratingItem)this;
                                strLexSort[i] = (pThis.Width).ToString();
                            }
                            else
                                strLexSort[i] = "0";
                        }
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IGlobalPaint":
                        strLexSort[i] = this.GlobalPaint.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "IPaint":
                        strLexSort[i] = this.UnitPaint.ToString();
                        Sorting.SortType[i] = eSortType.kNumericOnly;
                        break;
                    case "ISawLength":
                        // Only beams get a saw-length key and set the numeric mode. Every other
                        // item leaves the key null and the column's SortType untouched.
                        if (m_nType == eSteelObjects.kBeam)
                        {
                            BomBeamItem pThis = (BomBeamItem)this;
                            strLexSort[i] = (pThis.SawLength).ToString();
                            Sorting.SortType[i] = eSortType.kNumericOnly;
                        }
                        break;
                }
            }
        }
        #endregion
        #region usedForList
        /// <summary>
        /// Base rule: an item is listed unless displayRestriction hid it. bInVis from merging is
        /// not checked here.
        /// </summary>
        public virtual bool usedForList()
        {
            return !this.bHideFromOutput;
        }
        #endregion
        #region AddAllEqualParts
        /// <summary>
        /// Merges every other part with the same Num into this item. Calling it on an item that is
        /// already hidden, or calling it twice, adds the counts again.
        /// </summary>
        public virtual void AddAllEqualParts(ref BomItem[] parts)
        {
            foreach (BomItem item in parts)
            {
                // Matches on Num alone, and skips only this same object. Each matching item is
                // hidden and its counts and global sums are folded into this one; unit values stay
                // as they are.
                if (!ReferenceEquals(this, item) && (this.Num == item.Num))
                {
                    item.bInVis = true;

                    this.Quantity += item.Quantity;
                    this.XQuantity += item.XQuantity;
                    this.ExplicitQuantity += item.ExplicitQuantity;

                    this.GlobalWeight += item.GlobalWeight;
                    this.GlobalExactWeight += item.GlobalExactWeight;
                    this.GlobalPaint += item.GlobalPaint;
                    this.GlobalQuantity += item.GlobalQuantity;
                }
            }
        }
        #endregion
        #region WriteXml
        /// <summary>
        /// Writes the item's elements and adds its summable values to ParentInfo. This mutates
        /// Quantity and the global values, so it must run only once per item and only after sorting
        /// and merging.
        /// </summary>
        public virtual void WriteXml(ref XmlTextWriter writer, ref BomUnits bomUnits, bool isStructured, ref LogicSummaryInfo ParentInfo)
        {
            // Collects this item's numeric values so they reach ParentInfo in one step at the end.
            LogicSummaryInfo ChildInfo = new LogicSummaryInfo();

            // Each element is written in a fixed order as a child of whatever element the caller
            // has open. String fields that are still empty are written as empty elements.
            writer.WriteElementString("id", this.Id);
            writer.WriteElementString("IName", this.Name);
            writer.WriteElementString("IClass", this.ItemClass);
            writer.WriteElementString("INum", this.Num);
            writer.WriteElementString("IPNum", this.NumP);
            writer.WriteElementString("INc", this.NCFile);
            if (!isStructured)
            {
                // In flat (non-structured) output the per-assembly Quantity is scaled here by the
                // main-part count and stored back, so calling WriteXml twice multiplies it again.
                // Example: Quantity 3 in a main part of quantity 4 is written as 12.
                this.Quantity = this.Quantity * GetMainpartQuantity();
            }
            // Records whether Quantity now holds the model-wide count (flat output) or the
            // per-assembly count (structured output).
            m_bQuantityIsUsedAsSPQuantInModel = !isStructured;
            writer.WriteElementString("IQuantity", this.Quantity.ToString());
            ChildInfo.AddChildValue("IQuantity", this.Quantity);
            writer.WriteElementString("IMainPartNum", this.MainPartNum);
            writer.WriteElementString("IDStV", this.DStV);
            // Lengths, weights and areas go through the unit converters in bomUnits for display.
            // Counts and prices are written with plain ToString.
            writer.WriteElementString("ILength", bomUnits.astUnitOfDistance.getDisplayString(this.Length, bomUnits.TrimLastZeros));
            writer.WriteElementString("IMaterial", this.MaterialName);
            writer.WriteElementString("IHoles", this.NumHoles.ToString());
            // IWeight and ITotalWeight both carry TotalWeight, which at load equals the unit
            // weight.
            writer.WriteElementString("IWeight", bomUnits.astUnitOfWeight.getDisplayString(this.TotalWeight, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IWeight", this.TotalWeight);
            writer.WriteElementString("ITotalWeight", bomUnits.astUnitOfWeight.getDisplayString(this.TotalWeight, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("ITotalWeight", this.TotalWeight);
            writer.WriteElementString("ITotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.TotalExactWeight, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("ITotalExactWeight", this.TotalExactWeight);
            writer.WriteElementString("ITotalPaint", bomUnits.astUnitOfArea.getDisplayString(this.TotalPaint, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("ITotalPaint", this.TotalPaint);
            writer.WriteElementString("IUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitWeight, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IUnitWeight", this.UnitWeight);
            writer.WriteElementString("IUnitExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitExactWeight, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IUnitExactWeight", this.UnitExactWeight);
            writer.WriteElementString("IPaint", bomUnits.astUnitOfArea.getDisplayString(this.UnitPaint, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IPaint", this.UnitPaint);
            // IPaint, IPaintMetre and IUnitPaint all show the unit paint area. Only IPaint and
            // IUnitPaint are added to the summary.
            writer.WriteElementString("IPaintMetre", bomUnits.astUnitOfArea.getDisplayString(this.UnitPaint, bomUnits.TrimLastZeros));
            writer.WriteElementString("IUnitPaint", bomUnits.astUnitOfArea.getDisplayString(this.UnitPaint, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IUnitPaint", this.UnitPaint);
            // Global values are scaled in place by the main-part count, a quantity of 0 counting
            // as 1 as for Quantity. Like Quantity above, they are multiplied again on every call.
            this.GlobalWeight *= GetMainpartQuantity();
            this.GlobalExactWeight *= GetMainpartQuantity();
            this.GlobalPaint *= GetMainpartQuantity();
            this.GlobalPrice *= GetMainpartQuantity();
            writer.WriteElementString("IGlobalWeight", bomUnits.astUnitOfWeight.getDisplayString(this.GlobalWeight, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IGlobalWeight", this.GlobalWeight);
            writer.WriteElementString("IGlobalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.GlobalExactWeight, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IGlobalExactWeight", this.GlobalExactWeight);
            writer.WriteElementString("IGlobalPaint", bomUnits.astUnitOfArea.getDisplayString(this.GlobalPaint, bomUnits.TrimLastZeros));
            ChildInfo.AddChildValue("IGlobalPaint", this.GlobalPaint);
            // GlobalQuantity is written as summed by merging, without the main-part scaling
            // applied to the other global values.
            writer.WriteElementString("IGlobalQuantity", this.GlobalQuantity.ToString());
            ChildInfo.AddChildValue("IGlobalQuantity", this.GlobalQuantity);
            writer.WriteElementString("ICoating", this.CoatingName);
            writer.WriteElementString("IAnnotation", this.Annotation);
            writer.WriteElementString("IRole", this.RoleName);
            writer.WriteElementString("ICommodity", this.Commodity);
            writer.WriteElementString("IDenotation", this.Denotation);
            // Price is passed to the summary unscaled, while GlobalPrice is scaled above.
            writer.WriteElementString("IPrice", this.Price.ToString());
            ChildInfo.AddChildValue("IPrice", this.Price);
            writer.WriteElementString("ITotalPrice", this.TotalPrice.ToString());
            ChildInfo.AddChildValue("ITotalPrice", this.TotalPrice);
            writer.WriteElementString("IGlobalPrice", this.GlobalPrice.ToString());
            ChildInfo.AddChildValue("IGlobalPrice", this.GlobalPrice);
            writer.WriteElementString("ISupplier", this.Supplier);
            writer.WriteElementString("UpdReqUsedIds", this.UpdReqUsedIds);
            // Runs after every base element is written and before the summary is handed up.
            this.writeXml_TemplateSpecificData(ref writer, ref bomUnits);
            // Merges this item's summary into the caller's. Subclasses pass their own local
            // summary here instead, see BomGratingItem.WriteXml.
            ParentInfo.AddValuesFrom(ChildInfo);
        }
        public void writeXml_TemplateSpecificData(ref XmlTextWriter writer, ref BomUnits bomUnits)
        {
            // nothing to do for bom templates other than DSTV Template
            if (BomModelExtractRepr.m_BomTemplateType != eTemplateType.kNormal)
            {
            }
        }
        #endregion
    }
    #region BomGratingItem
    /// <summary>
    /// Grating part with dimensions, two areas, a contour length and a connector name.
    /// </summary>
    class BomGratingItem : BomItem
    {
        /// <summary>
        /// Thickness and Width feed the IThick and IWidth sort keys through the kGrating cast in
        /// the base class.
        /// </summary>
        public double Thickness;
        public double Width;
        public double Area1;
        public double Area2;
        public double ContourLength;
        public string ConnectorName;

        /// <summary>
        /// Sets the grating type so that type checks in the base class cast to this class.
        /// </summary>
        public BomGratingItem()
        {
            m_nType = eSteelObjects.kGrating;
        }

        /// <summary>
        /// The grating elements are required. A missing one throws NullReferenceException, and a
        /// value that does not parse throws FormatException, unlike the lenient reads in the base
        /// class.
        /// </summary>
        public BomGratingItem(XmlNode XmlSrc, long mainPartQuantity, BomMainPart _MainPart) :
            base(XmlSrc, mainPartQuantity, _MainPart)
        {
            // Set after the base constructor has run. The base constructor reads the common fields
            // without consulting m_nType.
            m_nType = eSteelObjects.kGrating;
            this.Thickness = 0;
            this.Width = 0;
            // Double.Parse uses the current culture, so the decimal separator in the export must
            // match the machine, as with the base class's TryParse reads.
            this.Thickness = Double.Parse(XmlSrc.SelectNodes("part/thickness").Item(0).InnerText);
            this.Width = Double.Parse(XmlSrc.SelectNodes("part/width").Item(0).InnerText);
            this.Area1 = Double.Parse(XmlSrc.SelectNodes("part/area1").Item(0).InnerText);
            this.Area2 = Double.Parse(XmlSrc.SelectNodes("part/area2").Item(0).InnerText);
            this.ContourLength = Double.Parse(XmlSrc.SelectNodes("part/contourLength").Item(0).InnerText);
            // The connector name is kept as raw text. A missing element throws in the same way as
            // the numeric reads.
            this.ConnectorName = XmlSrc.SelectNodes("part/ConnectorName").Item(0).InnerText;
        }

        /// <summary>
        /// m_nType comes from the base copy constructor, so it stays kGrating.
        /// </summary>
        public BomGratingItem(BomGratingItem src) :
            base(src)
        {
            this.Thickness = src.Thickness;
            this.Width = src.Width;
            this.Area1 = src.Area1;
            this.Area2 = src.Area2;
            this.ContourLength = src.ContourLength;
            this.ConnectorName = src.ConnectorName;
        }

        public override void WriteXml(ref XmlTextWriter writer, ref BomUnits bomUnits, bool isStructured, ref LogicSummaryInfo ParentInfo)
        {
            LogicSummaryInfo ChildInfo = new LogicSummaryInfo();
            // Base values are gathered into a local summary first and passed up only after the
            // grating elements are written.
            base.WriteXml(ref writer, ref bomUnits, isStructured, ref ChildInfo);
            writer.WriteElementString("IThick", bomUnits.astUnitOfDistance.getDisplayString(this.Thickness, bomUnits.TrimLastZeros));
            writer.WriteElementString("IThickness", bomUnits.astUnitOfDistance.getDisplayString(this.Thickness, bomUnits.TrimLastZeros));
            writer.WriteElementString("IWidth", bomUnits.astUnitOfDistance.getDisplayString(this.Width, bomUnits.TrimLastZeros));
            writer.WriteElementString("IArea1", bomUnits.astUnitOfArea.getDisplayString(this.Area1, bomUnits.TrimLastZeros));
            writer.WriteElementString("IArea2", bomUnits.astUnitOfArea.getDisplayString(this.Area2, bomUnits.TrimLastZeros));
            writer.WriteElementString("ContourLength", bomUnits.astUnitOfDistance.getDisplayString(this.ContourLength, bomUnits.TrimLastZeros));
            writer.WriteElementString("IGratingConnectorName", this.ConnectorName);
            // Written from the count that was multiplied by the part quantity at load time; it is
            // not scaled by the main-part quantity.
            writer.WriteElementString("IGratingConnectorQuantity", this.totalNumberOfGratingConnectors.ToString());
            // The grating dimensions are written but are not added to the summary, so only the
            // base values reach ParentInfo.
            ParentInfo.AddValuesFrom(ChildInfo);
        }
    }
    #endregion
}
