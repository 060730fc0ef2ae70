/*
 * This static class holds one loaded model extract and turns it into report output.
 * FillModelExtractRepr must run first: it resets all the state and reads the header, bolt sets,
 * selection, assemblies with their main parts and parts, and drawings. It keeps only rows whose
 * kind is set in the template's bit mask, and it merges equal parts within each main part.
 * WriteXml then builds a logic tree, either structured by assembly and main part or grouped by
 * kind, and writes the report data file. writeDstv instead builds a two-group tree and returns the
 * DSTV text. SetTemplateName and FillSummaryNameForGlobalObjects work on the same static header
 * and item list, so they depend on a preceding fill.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using AstBomReport.aceptrcomgluecode;

namespace AstBomReport
{
    /// <summary>
    /// The model extract as the report sees it. The extract is
    /// &lt;modelExtract&gt;&lt;header/&gt;&lt;boltSets/&gt;&lt;selection/&gt;&lt;assembly name&gt;&lt;mainPart num quantity basePart&gt;
    /// its parts (beam, compoundBeam, plate, grating, article, boltPattern, boltPatternOnSite,
    /// connectorPattern)&lt;/mainPart&gt;&lt;/assembly&gt;&lt;drawing/&gt;&lt;/modelExtract&gt;; from it come the items of
    /// the template's kinds, the logic tree, and the report data or the DSTV text.
    /// </summary>
    public static class BomModelExtractRepr
    {
        /// <summary>
        /// All of this state describes one extract at a time, and each FillModelExtractRepr call
        /// replaces it.
        /// </summary>
        public static eTemplateType m_BomTemplateType;
        public static IEnumerable<string> m_SelectionObjs = new List<string>();
        public static BoltTable m_Table = new BoltTable();
        public static IEnumerable<BomMainPart> MainParts = new List<BomMainPart>();

        /// <summary>
        /// Bit n set means the eSteelObjects value n is listed by the template; IsItemPresent tests
        /// it.
        /// </summary>
        private static int m_nPresentItemMask;
        private static bool m_bAssemblyLevelPresent, m_bUseIPNumFromMp;
        private static string m_strSumBeam = "", m_strSumPlate = "", m_strSumGrating = "", m_strTemplateName = "";
        private static string[] m_Mappings = new string[0];
        private static BomHeader m_Header;
        private static List<BomAssembly> m_Assemblies = new List<BomAssembly>();
        private static List<BomItem> m_Items = new List<BomItem>();

        /// <summary>
        /// The mappings dictionary is passed by ref, but only its values are read.
        /// </summary>
        public static void FillModelExtractRepr(string xmlPath, string extractPath, int presentItemMask, eTemplateType templateType, bool assemblyLevelPresent,
            bool useIPNumFromMp, string sumBeam, string sumPlate, string sumGrating, ref Dictionary<string, object> templateMappings)
        {
            // Item constructors ask for the template type, the mask and the bolt sets, so these come first.
            m_BomTemplateType = templateType;
            m_nPresentItemMask = presentItemMask;
            m_bAssemblyLevelPresent = assemblyLevelPresent;
            m_bUseIPNumFromMp = useIPNumFromMp;
            m_strSumBeam = sumBeam ?? "";
            m_strSumPlate = sumPlate ?? "";
            m_strSumGrating = sumGrating ?? "";
            // The mapping values are taken as strings in the dictionary's enumeration order.
            // Convert.ToString turns a null value into "".
            m_Mappings = new List<string>(ConvertAll(templateMappings.Values)).ToArray();
            m_Header = null;
            m_Table = new BoltTable();
            m_Assemblies = new List<BomAssembly>();
            m_Items = new List<BomItem>();
            // The public views are pointed at these new lists before loading, so readers see them
            // filled in place.
            List<string> selection = new List<string>();
            List<BomMainPart> mainParts = new List<BomMainPart>();
            m_SelectionObjs = selection;
            MainParts = mainParts;

            XmlDocument extract = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            extract.XmlResolver = null;
            extract.Load(xmlPath);
            XmlElement root = extract.DocumentElement;
            XmlNode header = root.SelectSingleNode("header");
            if (header != null)
                m_Header = new BomHeader(header, extractPath);
            // A later bolt set with the same key replaces the earlier one. GetAttribute gives ""
            // for a missing key attribute.
            foreach (XmlElement set in root.SelectNodes("boltSets/boltSet"))
                m_Table.Add(set.GetAttribute("key"), ReadBoltSet(set));
            // Each selected object contributes its id, or "" when the id attribute is absent.
            foreach (XmlElement selected in root.SelectNodes("selection/object"))
                selection.Add(selected.GetAttribute("id"));

            foreach (XmlElement assemblyNode in root.SelectNodes("assembly"))
            {
                BomAssembly assembly = new BomAssembly(assemblyNode);
                m_Assemblies.Add(assembly);
                foreach (XmlElement mainPartNode in assemblyNode.SelectNodes("mainPart"))
                {
                    BomMainPart mainPart = new BomMainPart(mainPartNode, assembly);
                    assembly.MainParts.Add(mainPart);
                    mainParts.Add(mainPart);
                    // ChildNodes also yields text and comment nodes. NewItem returns null for any
                    // name it does not know, so those nodes are skipped.
                    foreach (XmlNode partNode in mainPartNode.ChildNodes)
                    {
                        BomItem item = NewItem(partNode, mainPart);
                        if (item == null)
                            continue;
                        // The main part's totals take the part as read, before any bolt explosion.
                        // Only the kept rows are exploded.
                        mainPart.AddItem(item);
                        // Keep may still drop each resulting row, by its kind or its usedForList
                        // flag.
                        foreach (BomItem part in Exploded(item))
                            Keep(part, mainPart);
                    }
                }
            }
            foreach (XmlElement drawingNode in root.SelectNodes("drawing"))
            {
                BomDetailDrawing drawing = new BomDetailDrawing(drawingNode);
                // Drawings and their detail objects are kept without a main part.
                Keep(drawing, null);
                if (drawing.DetailObjects != null)
                    foreach (BomDetailObject detail in drawing.DetailObjects)
                        Keep(detail, null);
            }

            // Equal parts of a main part become one row; rows of several main parts are merged
            // once their quantities are known (BomLogicGroup.groupIdenticalChildren).
            foreach (BomMainPart mainPart in mainParts)
            {
                // Each main part's non-bolt rows are snapshotted into an array. Rows already
                // flagged bInVis are not used as sources, and every flagged row is removed
                // afterwards.
                BomItem[] items = m_Items.FindAll(i => i.MainPart == mainPart && !i.IsBolt).ToArray();
                foreach (BomItem item in items)
                    if (!item.bInVis)
                        item.AddAllEqualParts(ref items);
            }
            m_Items.RemoveAll(i => i.bInVis);
        }

        /// <summary>
        /// Values are converted lazily as the caller enumerates them.
        /// </summary>
        private static IEnumerable<string> ConvertAll(IEnumerable<object> values)
        {
            foreach (object value in values)
                yield return Convert.ToString(value);
        }

        private static BoltTableInfo ReadBoltSet(XmlElement set)
        {
            BoltTableInfo info = new BoltTableInfo();
            // A set is explodable only when the attribute is exactly "1".
            info.explodable = set.GetAttribute("explodable") == "1";
            // A missing or unparsable weight leaves 0.
            Double.TryParse(set.GetAttribute("weight"), out info.weight);
            foreach (XmlElement node in set.SelectNodes("component"))
            {
                BoltSetComponent component = new BoltSetComponent();
                component.m_class = node.GetAttribute("class");
                component.m_denotation = node.GetAttribute("denotation");
                Double.TryParse(node.GetAttribute("weight"), out component.m_weight);
                info.m_components.Add(component);
            }
            foreach (XmlElement node in set.SelectNodes("mapping"))
            {
                MappingItem mapping = new MappingItem();
                mapping.name = node.GetAttribute("name");
                // Attributes external1 to external4 fill slots 0 to 3; a missing attribute gives
                // "".
                for (int i = 0; i < 4; i++)
                    mapping.externalName[i] = node.GetAttribute("external" + (i + 1));
                info.m_Mappings.Add(mapping);
            }
            return info;
        }

        private static BomItem NewItem(XmlNode node, BomMainPart mainPart)
        {
            switch (node.Name)
            {
                // Each part receives its main part's quantity when it is constructed.
                case "beam": return new BomBeamItem(node, mainPart.Quantity, mainPart);
                case "compoundBeam": return new BomCompoundBeamItem(node, mainPart.Quantity, mainPart);
                case "plate": return new BomPlateItem(node, mainPart.Quantity, mainPart);
                case "grating": return new BomGratingItem(node, mainPart.Quantity, mainPart);
                // An article is a plain BomItem whose type is set after construction.
                case "article": return new BomItem(node, mainPart.Quantity, mainPart) { m_nType = eSteelObjects.kArticle };
                case "boltPattern":
                // Bolt and connector patterns use constructors without the main part, so MainPart
                // is assigned after construction.
                case "boltPatternOnSite": return new BomBoltItem(node, mainPart.Quantity) { MainPart = mainPart };
                case "connectorPattern": return new BomConnectorPatternItem(node, mainPart.Quantity) { MainPart = mainPart };
                default: return null;
            }
        }

        // A bolt pattern as its bolts, nuts and washers when the template lists those.
        private static IEnumerable<BomItem> Exploded(BomItem item)
        {
            BomBoltItem bolt = item as BomBoltItem;
            // A pattern is exploded only if the template lists bolts or nuts and the set allows
            // it. Otherwise the pattern stays one row.
            if (bolt != null && (IsItemPresent(eSteelObjects.kBolt) || IsItemPresent(eSteelObjects.kNut)) && bolt.isExplodable())
                return bolt.getAllFromBoltSet();
            return new BomItem[] { item };
        }

        private static void Keep(BomItem item, BomMainPart mainPart)
        {
            // Rows whose kind is not in the mask, or whose usedForList is false, are dropped
            // silently.
            if (!IsItemPresent(item.getType()) || !item.usedForList())
                return;
            if (mainPart != null)
            {
                item.MainPart = mainPart;
                // MainPartId is the base part's id, while MainPartNum is the main part's number.
                item.MainPartId = mainPart.BasePart;
                item.MainPartNum = mainPart.Num;
                // With this option, the part number shown becomes the main part's number.
                if (m_bUseIPNumFromMp)
                    item.NumP = mainPart.Num;
            }
            m_Items.Add(item);
        }

        /// <summary>
        /// Call this after FillModelExtractRepr, because the fill resets the header. The header is
        /// updated only if the extract had one.
        /// </summary>
        public static void SetTemplateName(string name)
        {
            m_strTemplateName = name ?? "";
            if (m_Header != null)
            {
                m_Header.Template = m_strTemplateName;
                m_Header.TemplateType = (long)m_BomTemplateType;
            }
        }

        /// <summary>Each beam's, plate's and grating's summary name from the template's SumBeam, SumPlate and SumGrating.</summary>
        public static void FillSummaryNameForGlobalObjects(ref BomUnits bomUnits)
        {
            foreach (BomItem item in m_Items)
            {
                string pattern;
                LogicItemType type;
                // Bent and compound beams and the other kinds are skipped, so their Summary stays
                // as it is.
                switch (item.getType())
                {
                    case eSteelObjects.kPlate: pattern = m_strSumPlate; type = LogicItemType.kPlate; break;
                    case eSteelObjects.kGrating: pattern = m_strSumGrating; type = LogicItemType.kGrating; break;
                    case eSteelObjects.kBeam:
                    case eSteelObjects.kBeamWithHoles:
                    case eSteelObjects.kBeamWithSawCuts: pattern = m_strSumBeam; type = LogicItemType.kBeam; break;
                    default: continue;
                }
                // An empty pattern falls back to the row's name. Otherwise tokens are replaced: an
                // attribute A with value 5 turns "%A mm" into "5 mm".
                item.Summary = string.IsNullOrEmpty(pattern) ? item.Name : Evaluate(BomLogicItem.createLogicItem(item), pattern, ref bomUnits);
            }
        }

        /// <summary>
        /// This fills the logic item's attributes, builds the evaluator from them and rewrites the
        /// pattern inside a wrapper.
        /// </summary>
        private static string Evaluate(BomLogicItem item, string pattern, ref BomUnits bomUnits)
        {
            BomLogicAttributeSet attrSet = new BomLogicAttributeSet();
            item.fillAttributes(ref attrSet, ref bomUnits);
            GenericString evaluator;
            attrSet.FillTokens(out evaluator);
            StringWrap text = new StringWrapClass();
            text.text = pattern;
            evaluator.create(text);
            return text.text;
        }

        /// <summary>
        /// The logic tree of the template's type (assemblies and main parts for structured lists,
        /// one group a kind of object otherwise), with its quantities, totals, mappings and order,
        /// written to the report data file.
        /// </summary>
        public static BomLogicGroupTop WriteXml(ref BomUnits bomUnits)
        {
            // createGroup for kTop is expected to return a BomLogicGroupTop, because this cast
            // throws otherwise.
            BomLogicGroupTop top = (BomLogicGroupTop)BomLogicGroup.createGroup(LogicGroupType.kTop);
            top.Header = m_Header;
            if (isTemplateStructured())
            {
                // The main parts are sorted once and reused for every assembly, so each assembly
                // lists its own main parts in the shared order.
                BomMainPart[] sorted = SortedMainParts();
                foreach (BomAssembly assembly in m_Assemblies)
                {
                    BomLogicGroup parent = top;
                    // Without an assembly level, main-part groups hang directly under the top
                    // group.
                    if (m_bAssemblyLevelPresent)
                    {
                        BomLogicGroupAssembly assemblyGroup = (BomLogicGroupAssembly)BomLogicGroup.createGroup(LogicGroupType.kAssembly);
                        assemblyGroup.Assembly = assembly;
                        assemblyGroup.setNameForClass(assembly.Name);
                        top.AddSubGroup(assemblyGroup);
                        parent = assemblyGroup;
                    }
                    foreach (BomMainPart mainPart in sorted)
                    {
                        if (!assembly.MainParts.Contains(mainPart))
                            continue;
                        BomLogicGroupMainPart group = new BomLogicGroupMainPart(mainPart);
                        // Rows enter the group in the order they were kept during loading.
                        foreach (BomItem item in m_Items)
                            if (item.MainPart == mainPart)
                                AddItem(group, item);
                        // A main part with no kept rows gets no group.
                        if (group.childItems.Count > 0)
                            parent.AddSubGroup(group);
                    }
                }
            }
            else
            {
                Dictionary<eSteelObjects, BomLogicGroup> kinds = new Dictionary<eSteelObjects, BomLogicGroup>();
                foreach (BomItem item in m_Items)
                {
                    BomLogicGroup group;
                    // One category group is made per kind, at that kind's first row, so the groups
                    // follow first-occurrence order.
                    if (!kinds.TryGetValue(item.getType(), out group))
                    {
                        group = BomLogicGroup.createGroup(LogicGroupType.kCategory);
                        int kind = (int)item.getType();
                        // The name comes from the SteelObjectNames table when the kind's index
                        // falls inside it, otherwise from the enum name.
                        group.setNameForClass(kind < BomDbAccess.SteelObjectNames.Length ? BomDbAccess.SteelObjectNames[kind] : item.getType().ToString());
                        kinds[item.getType()] = group;
                        top.AddSubGroup(group);
                    }
                    AddItem(group, item);
                }
            }
            // Quantities come first and then the values. Flat lists merge identical rows and
            // recompute the values, because merging changes the rows. Tokens are evaluated on the
            // final values, and sorting comes last.
            top.calculateQuantitiesForItems();
            top.calculateValues();
            if (!isTemplateStructured())
            {
                top.groupIdenticalChildren();
                top.calculateValues();
            }
            top.evaluateTokens(m_Mappings, ref bomUnits);
            top.sortItems();

            // The output path comes from BomUtils. The finally block closes the writer even when
            // writing throws.
            XmlTextWriter writer = new XmlTextWriter(BomUtils.GetProcessXMLFullPath(), Encoding.UTF8);
            try
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                // Sums for the top level start empty and are filled while the groups are written.
                LogicSummaryInfo info = new LogicSummaryInfo();
                top.writeXml(ref writer, ref bomUnits, ref info);
                writer.WriteEndDocument();
            }
            finally
            {
                writer.Close();
            }
            return top;
        }

        private static void AddItem(BomLogicGroup group, BomItem item)
        {
            BomLogicItem logicItem = BomLogicItem.createLogicItem(item);
            if (logicItem != null)
                group.AddItem(logicItem);
        }

        private static BomMainPart[] SortedMainParts()
        {
            // Sorting works on a copy, so the order of MainParts is unchanged.
            BomMainPart[] sorted = new List<BomMainPart>(MainParts).ToArray();
            foreach (BomMainPart mainPart in sorted)
                mainPart.BuildLexSortingString();
            if (sorted.Length > 1)
            {
                BomMainPart swap = null;
                // QSort runs only with two or more main parts; swap is a scratch reference for the
                // sort.
                BomUtils.QSortMainParts(sorted, 0, sorted.Length - 1, ref swap);
            }
            return sorted;
        }

        /// <summary>
        /// The DSTV text: the header line, then a line a row in range (beams, plates and gratings
        /// grouped by summary, then the bolts and connectors), each from its slot's tags.
        /// </summary>
        public static BomLogicGroupTop writeDstv(ref BomUnits bomUnits, ref BomDstvTemplate dstvTemplate, out string text)
        {
            BomLogicGroupTop top = (BomLogicGroupTop)BomLogicGroup.createGroup(LogicGroupType.kTop);
            top.Header = m_Header;
            // Beams, plates and gratings go into a group that splits by summary, and every other
            // row goes into a plain category group.
            BomLogicGroup parts = BomLogicGroup.createGroup(LogicGroupType.kCategAllWithSummary);
            BomLogicGroup others = BomLogicGroup.createGroup(LogicGroupType.kCategory);
            top.AddSubGroup(parts);
            top.AddSubGroup(others);
            // Summaries must be filled before createSubGroups, which groups the parts by them.
            FillSummaryNameForGlobalObjects(ref bomUnits);
            foreach (BomItem item in m_Items)
            {
                eSteelObjects type = item.getType();
                // Bent and compound beams also count as parts here, even though
                // FillSummaryNameForGlobalObjects sets no summary for them.
                bool part = type == eSteelObjects.kBeam || type == eSteelObjects.kBeamWithHoles || type == eSteelObjects.kBeamWithSawCuts
                    || type == eSteelObjects.kBentBeam || type == eSteelObjects.kCompoundBeam || type == eSteelObjects.kPlate || type == eSteelObjects.kGrating;
                AddItem(part ? parts : others, item);
            }
            top.calculateQuantitiesForItems();
            // Part subgroups are built after the quantities are known. The other rows are merged
            // and the values recomputed.
            parts.createSubGroups();
            top.calculateValues();
            others.groupIdenticalChildren();
            top.calculateValues();
            top.sortItems();

            BomDstvGlobalItemTracker.resetOrder();
            BomLogicAttributeSet headerAttrs = new BomLogicAttributeSet();
            // The header attributes start from FillEmptyTokens. The five named below replace any
            // entry of the same name, because AddAttr overwrites.
            BomDbAccess.FillEmptyTokens(ref headerAttrs, true);
            if (m_Header != null)
            {
                headerAttrs.AddAttr("Name", m_Header.Name);
                headerAttrs.AddAttr("Number", m_Header.Number);
                headerAttrs.AddAttr("Client", m_Header.Client);
                headerAttrs.AddAttr("File", m_Header.ModelFilename);
                headerAttrs.AddAttr("TemplateName", m_strTemplateName);
            }
            // The header line ends with CRLF, and top.writeDstv appends the row lines to the same
            // text.
            text = BomDstvWriter.Line(dstvTemplate.getDstvTagAt(eDstvTemplatePart.kDstvTag_Header), headerAttrs, dstvTemplate, BomUpdReqUsedObjDataTracker.m_UsedHeaderTokens) + "\r\n";
            top.writeDstv(ref text, headerAttrs, ref bomUnits, ref dstvTemplate);
            return top;
        }

        public static bool isAssemblyLevelPresent() { return m_bAssemblyLevelPresent; }

        /// <summary>
        /// The main-part level exists exactly when the template type is structured.
        /// </summary>
        public static bool isMainPartLevelPresent() { return isTemplateStructured(); }

        public static bool isTemplateStructured()
        {
            return m_BomTemplateType == eTemplateType.kStructuredList || m_BomTemplateType == eTemplateType.kMainPartsList;
        }

        public static bool IsDstvTemplate() { return m_BomTemplateType == eTemplateType.kDstv; }

        /// <summary>
        /// Kind n is tested with bit 1 &lt;&lt; n. For example, a mask of 10 (binary 1010) lists
        /// kinds 1 and 3. C# takes the shift count modulo 32.
        /// </summary>
        public static bool IsItemPresent(eSteelObjects obj) { return (m_nPresentItemMask & (1 << (int)obj)) != 0; }

        public static bool ExplodedBoltsPresent() { return IsItemPresent(eSteelObjects.kBolt); }

        /// <summary>
        /// The nut bit doubles as the flag for mapping bolts.
        /// </summary>
        public static bool MappingBoltsPresent() { return IsItemPresent(eSteelObjects.kNut); }
    }
}
