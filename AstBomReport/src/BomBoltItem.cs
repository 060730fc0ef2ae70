/*
 * Builds one bill-of-materials entry for a bolt pattern from an XML node, taking its unit weight
 * from the shared bolt table by BoltTableKey, and can split that pattern into one entry per
 * bolt-set component. The XML constructor fills the fields. getAllFromBoltSet then clones the item
 * per table component and retypes each clone as bolt, nut or washer, rewriting external names for
 * DSTV templates and optional mappings. WriteXml emits display strings and feeds numeric totals to
 * the parent summary. The false-denotation prompt is cached in one static field shared by all
 * instances.
 */
using System;
using System.Xml;
using DSCROOTSCOMLib;

namespace AstBomReport
{
    public class BomBoltItem : BomItem
    {
        /// <summary>
        /// Sets only the item type; ShopBolt keeps its default of false and every other field keeps
        /// its initializer.
        /// </summary>
        public BomBoltItem()
        {
            m_nType = eSteelObjects.kBoltPattern;
        }
        /// <summary>
        /// Each value comes from the first matching child element or attribute, and a missing one
        /// leaves the field at its initializer. A numeric element that fails to parse leaves 0,
        /// because TryParse writes its out argument either way. The order matters: numBolts is read
        /// before explicitQuantity and the weights come last, since both depend on Quantity.
        /// </summary>
        public BomBoltItem(XmlNode XmlSrc, long mainPartQuantity)
        {
            this.m_nType = eSteelObjects.kBoltPattern;
            this.ShopBolt = true;
            // The element name picks the mounting: "boltPatternOnSite" gives an on-site pattern
            // with ShopBolt false, and any other name stays a shop pattern with ShopBolt true.
            if (XmlSrc.Name == "boltPatternOnSite")
            {
                this.m_nType = eSteelObjects.kBoltPatternOnSite;
                this.ShopBolt = false;
            }
            this.m_mainPartQuantity = mainPartQuantity;
            XmlAttribute attr;
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "id");
            if (attr != null)
            {
                this.Id = attr.Value;
                // The id also seeds UpdReqUsedIds, which WriteXml emits as the updated IDs line.
                this.UpdReqUsedIds = attr.Value;
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "name");
            if (attr != null)
            {
                this.Name = attr.Value;
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "nameBolt");
            if (attr != null)
            {
                // InnerXml of an attribute returns the value in markup form, so it can differ from
                // Value, which the other attributes use, when the text contains characters XML
                // escapes.
                this.NameBolt = attr.InnerXml;
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "class");
            if (attr != null)
            {
                this.ItemClass = attr.Value;
            }
            XmlNodeList children;
            // Only the first set child is read, and its key goes to SetKey. The setKey attribute
            // read next goes to BoltTableKey instead.
            children = XmlSrc.SelectNodes("set");
            if (children.Count > 0)
            {
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "key");
                if (attr != null)
                {
                    this.SetKey = attr.Value;
                }
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "name");
                if (attr != null)
                {
                    this.SetName = attr.Value;
                }
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "setKey");
            if (attr != null)
            {
                // BoltTableKey is the key for every bolt-table lookup: the set weight here,
                // explodability, the component list and the mappings.
                this.BoltTableKey = attr.Value;
            }
            children = XmlSrc.SelectNodes("standard");
            if (children.Count > 0)
            {
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "key");
                if (attr != null)
                {
                    this.StandardKey = attr.Value;
                }
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "name");
                if (attr != null)
                {
                    this.Standard = attr.Value;
                }
            }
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
            children = XmlSrc.SelectNodes("coating");
            if (children.Count > 0)
            {
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "key");
                if (attr != null)
                {
                    this.CoatingKey = attr.Value;
                }
                attr = BomUtils.FindAttributeByName(children.Item(0).Attributes, "name");
                if (attr != null)
                {
                    this.CoatingName = attr.Value;
                }
            }
            children = XmlSrc.SelectNodes("annotation");
            if (children.Count > 0)
            {
                this.Annotation = children.Item(0).InnerXml;
            }
            children = XmlSrc.SelectNodes("diameter");
            if (children.Count > 0)
            {
                Double.TryParse(children.Item(0).InnerXml, out this.Diameter);
            }
            // Radius is half the parsed diameter, so a diameter of 20 gives 10, and a missing or
            // unparsable diameter gives 0.
            this.Radius = this.Diameter / 2;
            children = XmlSrc.SelectNodes("boltLength");
            if (children.Count > 0)
            {
                Double.TryParse(children.Item(0).InnerXml, out this.BoltLength);
            }
            children = XmlSrc.SelectNodes("fitLength");
            if (children.Count > 0)
            {
                Double.TryParse(children.Item(0).InnerXml, out this.FitLength);
            }
            children = XmlSrc.SelectNodes("fitLengthIncrement");
            if (children.Count > 0)
            {
                Double.TryParse(children.Item(0).InnerXml, out this.FitLengthIncrement);
            }
            children = XmlSrc.SelectNodes("holeTolerance");
            if (children.Count > 0)
            {
                Double.TryParse(children.Item(0).InnerXml, out this.HoleTolerance);
            }
            children = XmlSrc.SelectNodes("mountLocation");
            if (children.Count > 0)
            {
                long outParam;
                Int64.TryParse(children.Item(0).InnerXml, out outParam);
                this.MountLocation = outParam;
            }
            children = XmlSrc.SelectNodes("numBolts");
            if (children.Count > 0)
            {
                // numBolts becomes Quantity, the count that the weight below multiplies and that
                // WriteXml may scale.
                Int64.TryParse(children.Item(0).InnerXml, out this.Quantity);
            }
            children = XmlSrc.SelectNodes("explicitQuantity");
            if (children.Count > 0)
            {
                Int64.TryParse(children.Item(0).InnerXml, out this.ExplicitQuantity);
            }
            else
            {
                // Without an explicitQuantity element the explicit count mirrors numBolts, which
                // is why numBolts must be parsed first.
                this.ExplicitQuantity = this.Quantity;
            }
            children = XmlSrc.SelectNodes("externalName");
            if (children.Count > 0)
            {
                // At most four externalName children are read, one per external slot. A child
                // without a name attribute stores "" in its slot, and slots beyond the child count
                // keep their earlier values.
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
                if (!String.IsNullOrEmpty(this.DStV))
                    this.External[0] = this.DStV;
                else
                    this.External[0] = this.Name;
            }

            this.bHideFromOutput = false;
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "displayRestriction");
            if (attr != null)
            {
                // Only the exact value "1" hides the item; any other value, or no attribute at
                // all, leaves it visible.
                bHideFromOutput = attr.Value == "1";
            }
            attr = BomUtils.FindAttributeByName(XmlSrc.Attributes, "setBoltsType");
            if (attr != null)
            {
                // When the text is not an integer, TryParse fails and SetBoltsType keeps its kBolt
                // initializer; any integer that parses is cast straight to eBoltType.
                int boltTypeVal = (int)eBoltType.kBolt;
                if (Int32.TryParse(attr.Value, out boltTypeVal))
                {
                    SetBoltsType = (eBoltType)boltTypeVal;
                }
            }
            children = XmlSrc.SelectNodes("firstConnObjId");
            if (children.Count > 0)
            {
                this.FirstConnObjId = children.Item(0).InnerXml;
            }

            // compute 'global' weights
            this.UnitWeight = BomModelExtractRepr.m_Table.getBoltSetWeight(this.BoltTableKey);
            // Weights come last because they need both BoltTableKey and Quantity. For example, 8
            // bolts with a set weight of 0.25 give a TotalWeight of 2.0, which also seeds
            // GlobalWeight.
            this.TotalWeight = this.Quantity * this.UnitWeight;
            this.GlobalWeight = this.TotalWeight;
        }
        /// <summary>
        /// Copies the bolt-specific fields on top of the base-class copy, including every field
        /// that isEqualTo compares.
        /// </summary>
        public BomBoltItem(BomBoltItem src) : base(src)
        {
            SetName = src.SetName;
            Standard = src.Standard;
            NameBolt = src.NameBolt;
            Diameter = src.Diameter;
            Radius = src.Radius;
            BoltLength = src.BoltLength;
            FitLength = src.FitLength;
            ShopBolt = src.ShopBolt;
            BoltTableKey = src.BoltTableKey;
            SetKey = src.SetKey;
            StandardKey = src.StandardKey;
            FirstConnObjId = src.FirstConnObjId;
            FitLengthIncrement = src.FitLengthIncrement;
            HoleTolerance = src.HoleTolerance;
            MountLocation = src.MountLocation;
            SetBoltsType = src.SetBoltsType;
        }
        //---------------------------------------------------
        public bool isExplodable()
        {
            // Returns the explodable flag of this item's bolt-table entry, and false when
            // BoltTableKey has no entry.
            BoltTableInfo boltTableInfo;
            boltTableInfo = BomModelExtractRepr.m_Table.getBoltTableInfo(this.BoltTableKey);
            if (boltTableInfo == null)
                return false;
            return boltTableInfo.explodable;
        }
        //---------------------------------------------------
        public bool isTieBolt { get { return SetBoltsType == eBoltType.kTieBolt; } }
        //---------------------------------------------------
        // get all the components as instances of BomBoltItem
        public BomBoltItem[] getAllFromBoltSet()
        {
            // Returns an empty array when the table has no entry for BoltTableKey; otherwise it
            // returns one clone per component, in table order.
            BomBoltItem[] arr = new BomBoltItem[0];   // default
            BoltTableInfo boltTableInfo;
            boltTableInfo = BomModelExtractRepr.m_Table.getBoltTableInfo(this.BoltTableKey);
            if (boltTableInfo != null)
            {
                int count = boltTableInfo.m_components.Count;
                arr = new BomBoltItem[count];
                for (int i = 0; i < count; i++)
                {
                    BoltSetComponent comp = (BoltSetComponent)boltTableInfo.m_components[i];
                    // MemberwiseClone is shallow, so the clone starts out sharing this item's
                    // External array. That array is replaced below before any slot is written,
                    // which keeps the source item's names intact.
                    BomBoltItem bolt = (BomBoltItem)this.MemberwiseClone();  
                    // The clone's name becomes the component denotation, except when the set is
                    // explodable and the denotation equals the cached false-denotation prompt; in
                    // that case the clone keeps the pattern's name.
                    if (!bolt.isExplodable() || comp.m_denotation != getFalseDenotation())
                    {
                        bolt.Name = comp.m_denotation;

                    }
                    bolt.Denotation = comp.m_denotation;
                    // Weights switch to the component's own value while Quantity stays the
                    // pattern's count: Quantity 8 with a component weight of 0.05 gives a
                    // TotalWeight and GlobalWeight of 0.4.
                    bolt.UnitWeight = comp.m_weight;
                    bolt.TotalWeight = bolt.Quantity * bolt.UnitWeight;
                    bolt.GlobalWeight = bolt.TotalWeight;

                    // A fresh four-slot array receives copies of this item's external names, so
                    // the per-class edits below touch only the clone.
                    bolt.External = new String[4];
                    bolt.External[0] = this.External[0];
                    bolt.External[1] = this.External[1];
                    bolt.External[2] = this.External[2];
                    bolt.External[3] = this.External[3];

                    // The component class picks the item type. A class other than Bolt, Nut or
                    // Washer keeps the cloned bolt-pattern type and the copied external names.
                    if (comp.m_class == "Bolt")
                    {
                        bolt.m_nType = eSteelObjects.kBolt;
                        // A bolt keeps the pattern's length and standard, while nuts and washers
                        // below get a length of -1 and no standard.
                        bolt.BoltLength = this.BoltLength;
                        bolt.StandardKey = this.StandardKey;
                        bolt.Standard = this.Standard;
                        // For these three classes outside DSTV templates, the first external name
                        // is always the denotation. In DSTV templates it keeps the pattern's value
                        // unless the set is explodable.
                        if (!BomModelExtractRepr.IsDstvTemplate())
                        {
                            bolt.External[0] = comp.m_denotation;
                        }

                        if (BomModelExtractRepr.IsDstvTemplate() && bolt.isExplodable())
                        {
                            // When exploded bolts are present, the denotation goes first and the
                            // other three names are blanked so that rows sum by external name. Any
                            // mapping applied next runs afterwards, so its name and four slots
                            // take precedence.
                            if (BomModelExtractRepr.ExplodedBoltsPresent())
                            {
                                bolt.External[0] = comp.m_denotation;
                                // external names for rest components should be "empty" to sum based on external name
                                bolt.External[1] = "";
                                bolt.External[2] = "";
                                bolt.External[3] = "";
                            }
                            if (BomModelExtractRepr.MappingBoltsPresent())
                            {
                                // Bolts use mapping index 0, nuts 1 and washers 2, so the table's
                                // mapping list is read by component kind, not by component
                                // position.
                                makeMappingReplacements(bolt, 0);
                            }
                        }
                    }
                    else if (comp.m_class == "Nut")
                    {
                        bolt.m_nType = eSteelObjects.kNut;
                        bolt.BoltLength = -1;
                        bolt.StandardKey = null;
                        bolt.Standard = null;
                        if (!BomModelExtractRepr.IsDstvTemplate())
                        {
                            bolt.External[0] = comp.m_denotation;
                        }

                        if (BomModelExtractRepr.IsDstvTemplate() && bolt.isExplodable())
                        {
                            if (BomModelExtractRepr.ExplodedBoltsPresent())
                            {
                                bolt.External[0] = comp.m_denotation;
                                // external names for rest components should be "empty" to sum based on external name
                                bolt.External[1] = "";
                                bolt.External[2] = "";
                                bolt.External[3] = "";
                            }

                            if (BomModelExtractRepr.MappingBoltsPresent())
                            {
                                // The nut takes mapping index 1 under the same DSTV and explodable
                                // conditions as the bolt branch.
                                makeMappingReplacements(bolt, 1);
                            }
                        }
                    }
                    else if (comp.m_class == "Washer")
                    {
                        bolt.m_nType = eSteelObjects.kWasher;
                        bolt.BoltLength = -1;
                        bolt.StandardKey = null; 
                        bolt.Standard = null;
                        if (!BomModelExtractRepr.IsDstvTemplate())
                        {
                            bolt.External[0] = comp.m_denotation;
                        }

                        if (BomModelExtractRepr.IsDstvTemplate() && bolt.isExplodable())
                        {
                            if (BomModelExtractRepr.ExplodedBoltsPresent())
                            {
                                bolt.External[0] = comp.m_denotation;
                                // external names for rest components should be "empty" to sum based on external name
                                bolt.External[1] = "";
                                bolt.External[2] = "";
                                bolt.External[3] = "";
                            }

                            if (BomModelExtractRepr.MappingBoltsPresent())
                            {
                                // The washer takes mapping index 2, the last kind the mapping list
                                // is read for.
                                makeMappingReplacements(bolt, 2);
                            }
                        }

                    }
                    arr[i] = bolt;
                }
            }
            return arr;
        }
        //---------------------------------------------------
        public override void WriteXml(ref XmlTextWriter writer, ref BomUnits bomUnits, bool isStructured, ref LogicSummaryInfo ParentInfo)
        {
            LogicSummaryInfo TemplateInfo = new LogicSummaryInfo();

            // Text fields are written as they stand, and each distance goes through the distance
            // unit's display formatting with the TrimLastZeros setting.
            writer.WriteElementString("IName", Name);
            writer.WriteElementString("IClass", ItemClass);
            writer.WriteElementString("ISet", SetName);
            writer.WriteElementString("IStandard", Standard);
            writer.WriteElementString("IDiameter", bomUnits.astUnitOfDistance.getDisplayString(this.Diameter, bomUnits.TrimLastZeros));
            writer.WriteElementString("ILength", bomUnits.astUnitOfDistance.getDisplayString(this.BoltLength, bomUnits.TrimLastZeros));
            writer.WriteElementString("IRadius", bomUnits.astUnitOfDistance.getDisplayString(this.Radius, bomUnits.TrimLastZeros));


            // For a single-part BOM the stored Quantity itself is multiplied, so the field keeps
            // the scaled value after the call. If GetMainpartQuantity returns 3, a Quantity of 4
            // is written and kept as 12. The weights are not rescaled here.
            if (isStructured == false)                 // single-part BOM - mpq*spq
                Quantity = Quantity * GetMainpartQuantity();
            // The flag is true exactly when the Quantity above was scaled by the main-part
            // quantity.
            m_bQuantityIsUsedAsSPQuantInModel = !isStructured;

            writer.WriteElementString("IQuantity", Quantity.ToString());
            // Each numeric value is also added to TemplateInfo under its element name.
            // TemplateInfo is merged into ParentInfo at the end so the parent can accumulate the
            // totals.
            TemplateInfo.AddChildValue("IQuantity", Quantity);

            // All Weights - string representation
            writer.WriteElementString("IWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitWeight, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("IWeight", this.UnitWeight);

            writer.WriteElementString("ITotalWeight", bomUnits.astUnitOfWeight.getDisplayString(this.TotalWeight, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("ITotalWeight", this.TotalWeight);

            writer.WriteElementString("ITotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.TotalExactWeight, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("ITotalExactWeight", this.TotalExactWeight);

            // IUnitWeight repeats the UnitWeight value already written as IWeight.
            writer.WriteElementString("IUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitWeight, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("IUnitWeight", this.UnitWeight);

            writer.WriteElementString("IUnitExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.UnitExactWeight, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("IUnitExactWeight", this.UnitExactWeight);

            writer.WriteElementString("IGlobalWeight", bomUnits.astUnitOfWeight.getDisplayString(this.GlobalWeight, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("IGlobalWeight", this.GlobalWeight);

            writer.WriteElementString("IGlobalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(this.GlobalExactWeight, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("IGlobalExactWeight", this.GlobalExactWeight);

            writer.WriteElementString("IGlobalPaint", bomUnits.astUnitOfArea.getDisplayString(this.GlobalPaint, bomUnits.TrimLastZeros));
            TemplateInfo.AddChildValue("IGlobalPaint", this.GlobalPaint);

            writer.WriteElementString("IGlobalQuantity", GlobalQuantity.ToString());
            TemplateInfo.AddChildValue("IGlobalQuantity", GlobalQuantity);

            // Updated IDs line
            writer.WriteElementString("UpdReqUsedIds", UpdReqUsedIds);


            // Template-specific elements are written after the counted values and add nothing to
            // TemplateInfo.
            writeXml_TemplateSpecificData(ref writer, ref bomUnits);

            ParentInfo.AddValuesFrom(TemplateInfo);
        }
        //---------------------------------------------------
        public bool isEqualTo(BomBoltItem bolt)
        {
            // Two bolts match when set, standard, bolt name, geometry, shop flag, table key, set
            // key, standard key and mount location all agree. Quantity, weights, Id, Name, fit
            // values, hole tolerance and bolt type are not compared.
            bool bSame = true;
             if (this.SetName != bolt.SetName || this.Standard != bolt.Standard || 
                 this.NameBolt != bolt.NameBolt || this.Diameter != bolt.Diameter ||
                 this.Radius != bolt.Radius || this.BoltLength != bolt.BoltLength ||
                 this.ShopBolt != bolt.ShopBolt || this.BoltTableKey != bolt.BoltTableKey ||
                 this.SetKey != bolt.SetKey || this.StandardKey != bolt.StandardKey ||
                 this.MountLocation != bolt.MountLocation)
                bSame = false;
            return bSame;
        }
        //---------------------------------------------------
        private void makeMappingReplacements(BomBoltItem bolt, int nMappingIdx)
        {
            // Quantity and Weight are already fixed - skip mapping for them
            BoltTableInfo boltTableInfo;
            boltTableInfo = BomModelExtractRepr.m_Table.getBoltTableInfo(bolt.BoltTableKey);
            // The mapping applies only when the clone's table entry has more mappings than
            // nMappingIdx; otherwise the clone is left unchanged. When it applies, it replaces
            // Name and all four external slots, so mapping.externalName must hold at least four
            // values.
            if (boltTableInfo != null && boltTableInfo.m_Mappings.Count > nMappingIdx)
            {
                MappingItem mapping = (MappingItem)boltTableInfo.m_Mappings[nMappingIdx];
                bolt.Name = mapping.name;
                for (int i = 0; i < 4; i++)
                    bolt.External[i] = mapping.externalName[i];
            }
        }
        //---------------------------------------------------
        private string getFalseDenotation()
        {
            // The prompt text is fetched once and cached for all instances; an empty result is
            // fetched again on the next call.
            if (String.IsNullOrEmpty(m_sFalseDenotation))
            {
                m_sFalseDenotation = BomDbAccess.getUPSPrompt(10235);
            }
            return m_sFalseDenotation;
        }
        public string SetName = "";
        public string Standard = "";
        public string NameBolt = "";
        public double Diameter;
        public double Radius;
        public double BoltLength;
        public double FitLength;
        public bool ShopBolt;
        public string BoltTableKey = "";
        private string SetKey = "";
        private string StandardKey = "";
        public string FirstConnObjId = "";
        private double FitLengthIncrement;
        private double HoleTolerance;
        private long MountLocation;
        /// <summary>
        /// Defaults to kBolt and changes only when the setBoltsType attribute parses as an integer;
        /// isTieBolt tests this value.
        /// </summary>
        private eBoltType SetBoltsType = eBoltType.kBolt;

        /// <summary>
        /// Static cache for getFalseDenotation, shared across every instance.
        /// </summary>
        private static string m_sFalseDenotation;
    }
}
