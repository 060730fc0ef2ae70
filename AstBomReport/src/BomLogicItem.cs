/*
 * Turns one BomItem into a report row. The constructor copies unit quantity, weight, paint, price
 * and length from the item. calculateQuantities and calculateValues then derive per-row Total*
 * values and Group* values across all main parts, and cumulate adds another row's totals into this
 * one when rows are merged. The row is written either as XML elements (writeXml with
 * writeXml_TemplateSpecificData) or as named attributes (fillAttributes) that evaluateTokens
 * passes to template mapping expressions, and writeXml appends their results last. Calls must keep
 * that order because each step reads fields set by the step before, and the constructor leaves
 * every Total* and Group* field at zero. The static createLogicItem and createLogicItems pick a
 * subclass from the model object type, and BuildLexSortingString fills the item's sort keys while
 * writing the shared BomItem.Sorting.SortType.
 */
using DSCROOTSCOMLib;
using System;
using System.Collections.Generic;
using System.Reflection;
using DotNetRoots;
using System.Diagnostics;
using System.Windows.Forms;
using AstBomReport;
using System.Xml;

using AstBomReport.aceptrcomgluecode;

namespace AstBomReport
{
    public class BomLogicItem
    {
        /// <summary>
        /// Row kind chosen by createLogicItem and handed to the constructor. getType returns it,
        /// and nothing in this class changes it afterwards.
        /// </summary>
        private LogicItemType m_nType;
        /// <summary>
        /// Source item behind this row. Most output columns are read from it, but it is also
        /// written to: cumulate appends to its UpdReqUsedIds and BuildLexSortingString replaces its
        /// strLexSort.
        /// </summary>
        public BomItem m_myItem;
        public BomLogicGroup m_ParentGroup;
        /// <summary>
        /// Results of evaluateTokens, keyed by mapping name. The constructor creates it empty, so
        /// writeXml adds no mapping elements until evaluateTokens has run.
        /// </summary>
        protected BomLogicAttributeSet m_EvaluatedMappingAttrs;
        /// <summary>
        /// Multiplier from the row quantity to the group quantity, taken once from the item in the
        /// constructor.
        /// </summary>
        public long m_nMainPartQuantity;
        /// <summary>
        /// Starts as the item's Quantity. calculateQuantities then sets it to the explicit
        /// quantity, and cumulate adds merged rows into it.
        /// </summary>
        public long m_nQuantity;
        /// <summary>
        /// A value of 0 means no explicit quantity was given; calculateQuantities then falls back
        /// to m_nQuantity.
        /// </summary>
        public long m_nExplicitQuantity;
        /// <summary>
        /// Stays 0 until calculateQuantities runs, so calling calculateValues before that makes
        /// every Group* value 0.
        /// </summary>
        public long m_nGroupQuantity;
        /// <summary>
        /// Unit weight for one piece. Total and group weights are products of this value, and
        /// cumulate never changes it.
        /// </summary>
        public double m_dfWeight;
        public double m_dfExactWeight;
        public double m_dfPaint;
        /// <summary>
        /// Per-row totals: calculateValues sets each one to the unit value times
        /// m_nExplicitQuantity, and cumulate adds other rows into them.
        /// </summary>
        public double m_dfTotalWeight;
        public double m_dfTotalExactWeight;
        public double m_dfTotalPaint;
        /// <summary>
        /// Totals across all main parts: calculateValues sets each one to the unit value times
        /// m_nGroupQuantity.
        /// </summary>
        public double m_dfGroupWeight;
        public double m_dfGroupExactWeight;
        public double m_dfGroupPaint;
        /// <summary>
        /// Unit price, total price and group price follow the same scheme as weight and paint.
        /// </summary>
        public double m_dfPrice;
        public double m_dfTotalPrice;
        public double m_dfGroupPrice;
        /// <summary>
        /// Per-piece length, area and saw length. Only length is taken from the item here; area and
        /// saw length start at 0.
        /// </summary>
        public double m_length;
        public double m_area;
        public double m_sawLength;
        /// <summary>
        /// Per-piece length, area and saw length times the group quantity, set by calculateValues
        /// and summed by cumulate.
        /// </summary>
        public double m_GroupLength;
        public double m_GroupArea;
        public double m_GroupSawLength;
        /// <summary>
        /// Order number that fillAttributes exposes as IOrder. It starts at 0 and this class never
        /// changes it.
        /// </summary>
        public int m_nDstvItemOrder;

        /// <summary>
        /// Copies only the unit values and the quantities from the item. Everything derived is
        /// zeroed here and filled later by calculateQuantities and calculateValues.
        /// </summary>
        public BomLogicItem(LogicItemType nType, BomItem bomItem)
        {
            m_nType = nType;
            m_myItem = bomItem;
            m_EvaluatedMappingAttrs = new BomLogicAttributeSet();

            //cumulative scheme
            m_nQuantity = bomItem.Quantity;
            // May be 0 when the item has no explicit quantity. The fallback happens in
            // calculateQuantities, not here.
            m_nExplicitQuantity = bomItem.ExplicitQuantity;
            // Read once here, so later changes to the item's main-part quantity do not reach
            // m_nGroupQuantity.
            m_nMainPartQuantity = bomItem.GetMainpartQuantity();
            m_dfWeight = bomItem.UnitWeight;
            m_dfExactWeight = bomItem.UnitExactWeight;
            m_dfPaint = bomItem.UnitPaint;
            m_dfPrice = bomItem.Price;

            // Length comes from the item, while area and saw length stay 0 in this class.
            m_length = bomItem.Length;
            m_area = 0;
            m_sawLength = 0;
			m_nGroupQuantity = 0;
			m_dfTotalWeight = 0;
            m_dfTotalExactWeight = 0;
			m_dfGroupWeight = 0;
            m_dfGroupExactWeight = 0;
			m_dfTotalPaint = 0;
			m_dfGroupPaint = 0;
			m_dfTotalPrice = 0;
			m_dfGroupPrice = 0;
			m_GroupLength = 0;
			m_GroupArea = 0;
			m_GroupSawLength = 0;
            m_nDstvItemOrder = 0;
		}

        //goal: calculate quantities from zero
        //all summaries will be done with a cumulate
        //TotalQuantity and  GroupQuantity are going to be calculate using the other fields after the Tree summaries
        public virtual void calculateQuantities()
        {
            //Quantity is from the parts list, based on user selection..
            if (m_nExplicitQuantity == 0)
                m_nExplicitQuantity = m_nQuantity;

            // After this line the row quantity and the explicit quantity are always equal, so
            // calculateValues can multiply by either.
            m_nQuantity = m_nExplicitQuantity;
            // Example: 3 per main part with 4 main parts gives m_nGroupQuantity = 12. A main-part
            // quantity of 0 makes every Group* value 0.
            m_nGroupQuantity = m_nQuantity * m_nMainPartQuantity;  
            
        }

        /// <summary>
        /// Folds another row into this one: every Total*, Group* and quantity field is added, but
        /// unit values (weight, paint, price, length) keep this row's own values. Both rows must
        /// already have run calculateValues, or the sums carry the zeros set in the constructor.
        /// </summary>
        public virtual void cumulate(BomLogicItem other)
        {
            // Only totals are added here. This row's own BomItem stays in place, so its identity
            // and unit values represent the whole merged row.
            m_dfTotalWeight += other.m_dfTotalWeight;
            m_dfTotalExactWeight += other.m_dfTotalExactWeight;
            m_dfTotalPaint += other.m_dfTotalPaint;
            m_dfTotalPrice += other.m_dfTotalPrice;
            // Quantities add up as well. Example: merging a row of 3 into a row of 2 leaves
            // m_nQuantity at 5.
            m_nQuantity += other.m_nQuantity;
            m_nExplicitQuantity += other.m_nExplicitQuantity;
            m_nGroupQuantity += other.m_nGroupQuantity;
            m_dfGroupWeight += other.m_dfGroupWeight;
            m_dfGroupExactWeight += other.m_dfGroupExactWeight;
            m_dfGroupPaint += other.m_dfGroupPaint;
            m_dfGroupPrice += other.m_dfGroupPrice;
            // Group length, area and saw length are summed, while the per-piece m_length, m_area
            // and m_sawLength keep this row's values.
            m_GroupLength += other.m_GroupLength;
            m_GroupArea += other.m_GroupArea;
            m_GroupSawLength += other.m_GroupSawLength;

            // For the Vertical template several Bom item are merged in this one. We need to skip the UpdReqUsedIds 
            // string. Note that multiple boms can have this item in them, so we need to keep (+=) adding their
            // UpdReqUsedIds. The BomModelExthractRepr will deal with the seperation of major/minor IDs.
            string[] others = other.m_myItem.UpdReqUsedIds.Split(',');
            // Each id in the other row's comma-separated list is checked on its own.
            foreach (string sName in others)
            {
                // Ids already in the list are skipped, which keeps the list from growing when the
                // same row is merged in more than once.
                if (Array.IndexOf(m_myItem.UpdReqUsedIds.Split(','), sName) < 0)
                {
                    // The list is split again on every pass, so an id appended earlier in this
                    // loop already counts as present. An id repeated in the other row's list is
                    // therefore added only once.
                    m_myItem.UpdReqUsedIds += "," + sName;
                }
            }
        }

        /// <summary>
        /// Writes one row as a flat run of elements inside whatever element the caller has opened.
        /// The order is common columns first, then template-specific columns, then mapping results.
        /// </summary>
        public virtual void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo)
        {       
            //ID
            writer.WriteElementString("id",m_myItem.Id);
            //Properties
            writer.WriteElementString("IName", m_myItem.Name);
            // Text properties are written as they come from the item, without unit conversion.
            writer.WriteElementString("IClass", m_myItem.ItemClass);
            writer.WriteElementString("INum", m_myItem.Num);
            writer.WriteElementString("IPNum", m_myItem.NumP);
            // All element ids go into one element, joined with the main-part mark separator.
            writer.WriteElementString("IElementID", getElementIDList() );
            // IUserAttr1 to IUserAttr10 are always written, even when empty, so every row has the
            // same columns.
            for(int n = 1; n <= 10; n++)
            {
                string s = "IUserAttr" + n.ToString();
                // Each of the ten columns holds that user attribute's values joined into one
                // string, or is empty.
                writer.WriteElementString(s, getUserAttrList(n));
            }
            writer.WriteElementString("INc", m_myItem.NCFile);
            writer.WriteElementString("IMainPartNum", m_myItem.MainPartNum );
            writer.WriteElementString("IDStV", m_myItem.DStV );
            // Length comes from the item, not from m_length, and is converted to the chosen
            // distance unit for display.
            writer.WriteElementString("ILength", bomUnits.astUnitOfDistance.getDisplayString(m_myItem.Length,bomUnits.TrimLastZeros) );
            writer.WriteElementString("IMaterial", m_myItem.MaterialName );
            // The hole count is written as a plain number, with no unit.
            writer.WriteElementString("IHoles", m_myItem.NumHoles.ToString() );
            // IPaintMetre and IUnitPaint both carry the item's unit paint, in the chosen area
            // unit.
            writer.WriteElementString("IPaintMetre", bomUnits.astUnitOfArea.getDisplayString(m_myItem.UnitPaint,bomUnits.TrimLastZeros) );
            writer.WriteElementString("IUnitPaint", bomUnits.astUnitOfArea.getDisplayString(m_myItem.UnitPaint, bomUnits.TrimLastZeros));
            writer.WriteElementString("ICoating", m_myItem.CoatingName );
			writer.WriteElementString("IAnnotation", m_myItem.Annotation );
			writer.WriteElementString("IRole", m_myItem.RoleName);
            writer.WriteElementString("ICommodity", m_myItem.Commodity);
            writer.WriteElementString("IDenotation", m_myItem.Denotation);
            writer.WriteElementString("ISupplier", m_myItem.Supplier);
            // Row quantity as left by calculateQuantities and any cumulate calls, next to the
            // quantity across all main parts.
            writer.WriteElementString("IQuantity", m_nQuantity.ToString());
            writer.WriteElementString("IGlobalQuantity", m_nGroupQuantity.ToString() );
            // IWeight and IUnitWeight write the same per-piece value, and so do IExactWeight and
            // IUnitExactWeight.
            writer.WriteElementString("IWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IUnitExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfExactWeight, bomUnits.TrimLastZeros));
            // Total weights are per row, multiplied by the explicit quantity.
            writer.WriteElementString("ITotalWeight",  bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalWeight, bomUnits.TrimLastZeros) );
            writer.WriteElementString("ITotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalExactWeight, bomUnits.TrimLastZeros));
            // Global weights are the Group* values, multiplied by the quantity across all main
            // parts.
            writer.WriteElementString("IGlobalWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfGroupWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("IGlobalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfGroupExactWeight, bomUnits.TrimLastZeros));
            writer.WriteElementString("ITotalPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfTotalPaint, bomUnits.TrimLastZeros));
            writer.WriteElementString("IPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfPaint, bomUnits.TrimLastZeros));
            writer.WriteElementString("IGlobalPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfGroupPaint, bomUnits.TrimLastZeros));
            // Prices are written with double.ToString and no unit formatting, so the current
            // culture decides the decimal separator.
            writer.WriteElementString("IPrice", m_dfPrice.ToString());
            writer.WriteElementString("ITotalPrice", m_dfTotalPrice.ToString());
            writer.WriteElementString("IGlobalPrice", m_dfGroupPrice.ToString());

            // Reads the first four entries of External, so the item must carry at least four or
            // this throws.
            writer.WriteElementString("IExternal1", m_myItem.External[0]);
            writer.WriteElementString("IExternal2", m_myItem.External[1]);
            writer.WriteElementString("IExternal3", m_myItem.External[2]);
            writer.WriteElementString("IExternal4", m_myItem.External[3]);
            writer.WriteElementString("ICoatingOutside", m_myItem.coatingOutside);
            writer.WriteElementString("ICoatingInside", m_myItem.coatingInside);
            // Unit bolt count from the item, written as a plain number.
            writer.WriteElementString("INumberOfBolts", m_myItem.unitNumberOfBolts.ToString());
            // Comma-separated id list, including any ids that cumulate added from merged rows.
            writer.WriteElementString("UpdReqUsedIds", m_myItem.UpdReqUsedIds);

            // Template-specific columns follow the common ones, and they return early for
            // templates other than the normal one.
            writeXml_TemplateSpecificData(ref writer, ref bomUnits); 

            // Mapping results filled by evaluateTokens come last. '#' is replaced because XML
            // element names cannot contain it.
            foreach ( KeyValuePair<string, object> att in m_EvaluatedMappingAttrs.getDictionary() )
            {
				// Example: a mapping key "A#B" becomes the element name "AXXXB".
				string s2 = att.Key.Replace("#","XXX");
				// The key becomes the element name, so a mapping key must otherwise be a valid XML
				// name or WriteElementString throws.
				writer.WriteElementString(s2, att.Value.ToString() );
			}

        }

		/// <summary>
		/// The base class writes nothing, so the string passed by reference is left unchanged. Only
		/// the overrides produce DStV output.
		/// </summary>
		public virtual void writeDstv(ref string writer, BomLogicAttributeSet parentAttrs, ref BomUnits bomUnits, ref BomDstvTemplate _dstvTemplate )
		{
		}
        
		/// <summary>
		/// Fills the same names that writeXml writes so mapping expressions can refer to the column
		/// names. Quantities, holes and prices are added as raw numbers, while weights, paint and
		/// length are added as display strings in the chosen units.
		/// </summary>
		public virtual void fillAttributes(ref BomLogicAttributeSet attrSet, ref BomUnits bomUnits )
        {
	        // Only adds entries, so the caller's set collects this row's values next to anything
	        // it already holds.
	        attrSet.AddAttr( "id", m_myItem.Id );
		    attrSet.AddAttr( "IName", m_myItem.Name );
            attrSet.AddAttr("IClass", m_myItem.ItemClass);
            attrSet.AddAttr("INum", m_myItem.Num);
            attrSet.AddAttr("IPNum", m_myItem.NumP);
            attrSet.AddAttr("IElementID", getElementIDList());
            for (int n = 1; n <= 10; n++)
            {
                string s = "IUserAttr" + n.ToString();
                attrSet.AddAttr(s, getUserAttrList(n));
             }

            // These text properties are added without conversion, the same as in writeXml.
            attrSet.AddAttr("INc", m_myItem.NCFile);
		    attrSet.AddAttr( "IMainPartNum", m_myItem.MainPartNum );
		    attrSet.AddAttr( "IDStV", m_myItem.DStV );
            attrSet.AddAttr("ILength", bomUnits.astUnitOfDistance.getDisplayString(m_myItem.Length, bomUnits.TrimLastZeros));
		    attrSet.AddAttr( "IMaterial", m_myItem.MaterialName );
		    // The hole count goes in as the raw value here, while writeXml writes it as text.
		    attrSet.AddAttr( "IHoles", m_myItem.NumHoles );
            attrSet.AddAttr( "IPaintMetre", bomUnits.astUnitOfArea.getDisplayString(m_myItem.UnitPaint,bomUnits.TrimLastZeros) );
            attrSet.AddAttr("IUnitPaint", bomUnits.astUnitOfArea.getDisplayString(m_myItem.UnitPaint, bomUnits.TrimLastZeros));
            attrSet.AddAttr( "ICoating", m_myItem.CoatingName );
			attrSet.AddAttr( "IAnnotation", m_myItem.Annotation );
			attrSet.AddAttr( "IRole", m_myItem.RoleName);
            attrSet.AddAttr("ICommodity", m_myItem.Commodity);
            attrSet.AddAttr("IDenotation", m_myItem.Denotation);
            attrSet.AddAttr("ISupplier", m_myItem.Supplier);
            
            // Reads the first four External entries, the same precondition as in writeXml.
            attrSet.AddAttr("IExternal1", m_myItem.External[0]);
            attrSet.AddAttr("IExternal2", m_myItem.External[1]);
            attrSet.AddAttr("IExternal3", m_myItem.External[2]);
            attrSet.AddAttr("IExternal4", m_myItem.External[3]);

		    // Quantities go in as numbers, so mapping expressions can compute with them.
		    attrSet.AddAttr( "IQuantity", m_nQuantity );
		    attrSet.AddAttr( "IGlobalQuantity", m_nGroupQuantity );
            // Weights are display strings in the chosen weight unit, not numbers.
            attrSet.AddAttr("IWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfWeight, bomUnits.TrimLastZeros));
            attrSet.AddAttr("IUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfWeight, bomUnits.TrimLastZeros));
            attrSet.AddAttr("IUnitExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfExactWeight, bomUnits.TrimLastZeros));
            attrSet.AddAttr("ITotalWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalWeight, bomUnits.TrimLastZeros));
            attrSet.AddAttr("ITotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfTotalExactWeight, bomUnits.TrimLastZeros));
            attrSet.AddAttr("IGlobalWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfGroupWeight, bomUnits.TrimLastZeros));
            attrSet.AddAttr("IGlobalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_dfGroupExactWeight, bomUnits.TrimLastZeros));
            attrSet.AddAttr("ITotalPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfTotalPaint,bomUnits.TrimLastZeros) );
            attrSet.AddAttr("IPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfPaint, bomUnits.TrimLastZeros));
            attrSet.AddAttr( "IGlobalPaint", bomUnits.astUnitOfArea.getDisplayString(m_dfGroupPaint, bomUnits.TrimLastZeros) );

		    // Prices are raw doubles, unlike the formatted weights and paint above.
		    attrSet.AddAttr( "IPrice", m_dfPrice );
		    attrSet.AddAttr( "ITotalPrice", m_dfTotalPrice );
		    attrSet.AddAttr( "IGlobalPrice", m_dfGroupPrice );
            // The order number goes in as text. writeXml has no IOrder element, so only mapping
            // expressions can see it.
            attrSet.AddAttr( "IOrder", m_nDstvItemOrder.ToString() ) ; 
        }
        
        /// <summary>
        /// Evaluates each template mapping expression against this row's attributes and keeps the
        /// results in m_EvaluatedMappingAttrs for writeXml. The set of attributes is rebuilt on
        /// every call from the current totals, so call this after calculateValues and cumulate.
        /// </summary>
        public virtual void evaluateTokens(string[] mappingList, ref BomUnits bomUnits)
        {
            // A null mapping list returns before anything is evaluated, leaving earlier results in
            // m_EvaluatedMappingAttrs.
            if (mappingList == null) return;

            // A fresh set on each call, so expressions see this row's current totals rather than
            // the values from an earlier call.
            BomLogicAttributeSet attrSet = new BomLogicAttributeSet();
            fillAttributes(ref attrSet, ref bomUnits);

            GenericString genericString;
            // FillTokens returns the GenericString used below to evaluate each expression against
            // the attributes just filled.
            attrSet.FillTokens(out genericString);

            for (int i = 0; i < mappingList.Length; i++)
            {
                // 0 marks a mapping that gave no result; it is set to 1 only after a successful
                // evaluation.
                int type = 0;
                object vt = null;
                // Looks up the expression text for this mapping name. A null result means no
                // expression and skips evaluation.
                string strValue = TemplateMapping.FindMappingValue(mappingList[i], 0);
                // A mapping that has no expression, or whose evaluation throws, is left out rather
                // than stored with an empty value.
                if (strValue != null)
                {
                    //create the StringWrap instance with the expression
                    StringWrap pStringWrap = new StringWrapClass();
                    // The wrapper carries the expression into create and the result back out.
                    pStringWrap.text = strValue;
                    try
                    {
                        //Evaluate the expression
                        genericString.create(pStringWrap);
                        // create writes the evaluated result back into pStringWrap.text, so
                        // reading text here gives the result and not the expression.
                        vt = pStringWrap.text;
                        // Reached only when create did not throw, so only successful results are
                        // marked for storing.
                        type = 1;
                    }
                    catch (SystemException)
                    {
                        // Debug builds stop here. In other builds the mapping is skipped and the
                        // loop moves on to the next name.
                        Debug.Assert(false);
                    }
                }

                if (1 == type)
                {
                    // Stored under the mapping name as given; the '#' replacement happens only
                    // when writeXml writes the element.
                    m_EvaluatedMappingAttrs.AddAttr(mappingList[i], vt);
                }
            }
        }

        /// <summary>
        /// The kind fixed at construction, used by callers to tell the row subclasses apart.
        /// </summary>
        public LogicItemType getType() { return m_nType; }
        public BomItem getItem() { return m_myItem; }
     
        /// <summary>
        /// Overwrites every Total* and Group* value from this row's unit values. It must follow
        /// calculateQuantities, or the group quantity is still 0. Calling it after cumulate
        /// replaces the merged totals with this row's unit values times the merged quantities.
        /// </summary>
        public void calculateValues()
        {
            // Total* values use the per-row quantity and Group* values the quantity across all
            // main parts. Example: unit weight 2.5 with explicit quantity 3 and group quantity 12
            // gives total weight 7.5 and group weight 30.
            m_dfTotalWeight = m_dfWeight * m_nExplicitQuantity;
            // The exact weight follows the same rule as the weight.
            m_dfTotalExactWeight = m_dfExactWeight * m_nExplicitQuantity;
            // Paint and price follow the same rule, one unit value times the explicit quantity.
            m_dfTotalPaint = m_dfPaint * m_nExplicitQuantity ;
            m_dfTotalPrice = m_dfPrice * m_nExplicitQuantity ;           
            
            // The group block repeats the same products using the quantity across all main parts.
            m_dfGroupWeight = m_dfWeight * m_nGroupQuantity;
            m_dfGroupExactWeight = m_dfExactWeight * m_nGroupQuantity;
            m_dfGroupPaint = m_dfPaint * m_nGroupQuantity;
            m_dfGroupPrice = m_dfPrice * m_nGroupQuantity;
			// m_area and m_sawLength start at 0 in the constructor, so their group values stay 0
			// unless a subclass sets them before this call.
			m_GroupLength = m_length * m_nGroupQuantity;
			// Area and saw length group values are products just like length.
			m_GroupArea = m_area * m_nGroupQuantity;
			m_GroupSawLength = m_sawLength * m_nGroupQuantity;
        }

        /// <summary>
        /// Joins the element ids with the main-part mark separator, with no separator after the
        /// last one. A null list gives an empty string.
        /// </summary>
        public string getElementIDList()
        {
            // Starts empty, so an item with no ids or an empty id array gives "".
            string ids = "";
            String sMarkSeparator;

            // The separator is a shared static value, so every row uses the same one.
            sMarkSeparator = BomDbAccess.C40_MainpartMarkSeparator;

            if (m_myItem.m_ElementID != null)
            {
                for (int i = 0; i < m_myItem.m_ElementID.Length; i++)
                {
                    // Example: ids "A" and "B" give "A", the separator, then "B", with nothing
                    // added after "B".
                    ids += m_myItem.m_ElementID[i];
                    if (i < (m_myItem.m_ElementID.Length - 1))
                        ids += sMarkSeparator;
                }
            }
            return ids;
        }

        /// <summary>
        /// Joins the values of one user attribute into one string, the same way getElementIDList
        /// joins ids.
        /// </summary>
        public string getUserAttrList(int idx)
        {
            // Stays empty when the checks below fail, so writeXml still writes the column.
            string userAttr = "";

            // idx is 1-based; an index above the list count, a null list or a null sub-list gives
            // an empty string.
            if ((m_myItem.m_userAttr != null) && (m_myItem.m_userAttr.Count >= idx))
            {
                string sMarkSeparator;

                // The same main-part mark separator as the element id list.
                sMarkSeparator = BomDbAccess.C40_MainpartMarkSeparator;

                // Each list entry is cast to a string array, so an entry of any other type throws.
                // idx must be at least 1, because 0 passes the count check and reads position -1.
                string[] subList = (string[])m_myItem.m_userAttr[idx - 1];
                if (subList != null)
                {
                    for (int j = 0; j < subList.Length; j++)
                    {
                        // Example: values "X" and "Y" give "X", the separator, then "Y".
                        userAttr += subList[j];
                        if (j < (subList.Length - 1))
                            userAttr += sMarkSeparator;
                    }
                }
            }

            return userAttr;
        }

        /// <summary>
        /// Maps the model object type to a logic-item subclass. Nuts, bolts and washers become shop
        /// or site bolt rows according to ShopBolt. An unmapped type stays kUnknown and returns
        /// null, so callers must allow for null entries.
        /// </summary>
        public static BomLogicItem createLogicItem(BomItem bomItem)
        {
            // Stays null unless a case below creates a subclass.
            BomLogicItem logicItem = null;
            // kUnknown is the result for any model type that the switch below does not list.
            LogicItemType nType = LogicItemType.kUnknown;
            // First switch: maps the model object type to a row kind.
            switch (bomItem.getType())
            {
                case eSteelObjects.kArticle:
                    nType = LogicItemType.kArticle;
                    break;
                case eSteelObjects.kBeam:
                // Beams with saw cuts or with holes become ordinary beam rows.
                case eSteelObjects.kBeamWithSawCuts:
                case eSteelObjects.kBeamWithHoles:
                    nType = LogicItemType.kBeam;
                    break;
                case eSteelObjects.kBentBeam:
                    nType = LogicItemType.kBeamBent;
                    break;
                case eSteelObjects.kCompoundBeam:
                    nType = LogicItemType.kBeamCompound;
                    break;
                // A plain bolt pattern becomes a shop bolt row and an on-site pattern a site bolt
                // row.
                case eSteelObjects.kBoltPattern:
                    nType = LogicItemType.kBoltShop;
                    break;
                case eSteelObjects.kBoltPatternOnSite:
                    nType = LogicItemType.kBoltSite;
                    break;
                case eSteelObjects.kConnectorPattern:
                    nType = LogicItemType.kConnectorPattern;
                    break;
                case eSteelObjects.kPlate:
                    nType = LogicItemType.kPlate;
                    break;
                case eSteelObjects.kGrating:
                    nType = LogicItemType.kGrating;
                    break;
                case eSteelObjects.kDetailDrawing:
                    nType = LogicItemType.kDetailDrawing;
                    break;
                case eSteelObjects.kDetail:
                    nType = LogicItemType.kDetail;
                    break;

                case eSteelObjects.kNut:
                case eSteelObjects.kBolt:
                case eSteelObjects.kWasher:
                    // Nut, bolt and washer items are cast to BomBoltItem to read ShopBolt, so any
                    // other item class with these types throws.
                    BomBoltItem _boltItem = (BomBoltItem)bomItem;
                    if (_boltItem.ShopBolt)
                    {
                        nType = LogicItemType.kBoltShop;
                    }
                    else
                    {
                        nType = LogicItemType.kBoltSite;
                    }
                    break;
            }
            // This relies on kUnknown having the value 0.
            if (nType != 0)
            {
                // Second switch: creates the subclass for the chosen kind and passes the same kind
                // to its constructor.
                switch (nType)
                {
                    case LogicItemType.kArticle:
                        logicItem = new BomLogicItemArticle(nType, bomItem);
                        break;

                    case LogicItemType.kBeam:
                        logicItem = new BomLogicItemBeam(nType, bomItem);
                        break;

                    case LogicItemType.kBeamBent:
                        logicItem = new BomLogicItemBeamBent(nType, bomItem);
                        break;

                    case LogicItemType.kBeamCompound:
                        logicItem = new BomLogicItemBeamCompound(nType, bomItem);
                        break;

                    case LogicItemType.kBoltShop:
                        logicItem = new BomLogicItemBoltShop(nType, bomItem);
                        break;

                    case LogicItemType.kBoltSite:
                        logicItem = new BomLogicItemBoltSite(nType, bomItem);
                        break;

                    case LogicItemType.kConnectorPattern:
                        logicItem = new BomLogicItemConnectorPattern(nType, bomItem);
                        break;

                    case LogicItemType.kPlate:
                        logicItem = new BomLogicItemPlate(nType, bomItem);
                        break;

                    case LogicItemType.kDetailDrawing:
                        logicItem = new BomLogicItemDetailDrawing(nType, bomItem);
                        break;

                    case LogicItemType.kDetail:
                        logicItem = new BomLogicItemDetail(nType, bomItem);
                        break;

                    case LogicItemType.kGrating:
                        logicItem = new BomLogicItemGrating(nType, bomItem);
                        break;

                    // Every kind that the first switch can set has its own case above, so this
                    // branch is reached only if a new kind is mapped without one.
                    default:                    
                        logicItem = null;
                        Debug.Assert(false);
                        break;
                }
            }
            // Null for kUnknown, otherwise the new subclass instance.
            return logicItem;
        }

        /// <summary>
        /// Output keeps the input order and length, one slot per item, including null slots for
        /// unmapped types. An empty input gives an empty array.
        /// </summary>
        public static BomLogicItem[] createLogicItems(BomItem[] bomItems)
        {
            // An empty input leaves this zero-length array as the result.
            BomLogicItem[] logicItemList = new BomLogicItem[0];
            // bomItems must not be null; a null array throws on the Length read.
            for (int index = 0; index < bomItems.Length; index++)
            {
                // Resize allocates a new array one slot longer and copies the old entries on every
                // pass.
                Array.Resize(ref logicItemList, logicItemList.Length+1);
                // A null from createLogicItem is stored too, so positions line up with bomItems.
                logicItemList[logicItemList.Length-1] = createLogicItem(bomItems[index]);
            }
            return logicItemList;
        }

        /// <summary>
        /// Adds main-part and group columns after the common columns of writeXml. It reads the
        /// static template type, so the same row writes different columns depending on that
        /// setting.
        /// </summary>
        public void writeXml_TemplateSpecificData(ref XmlTextWriter writer, ref BomUnits bomUnits)
        {
            // Main-part and group columns are written only for the normal template. Other template
            // types get only the common columns.
            if (BomModelExtractRepr.m_BomTemplateType != eTemplateType.kNormal)
                return;

            // The item summary is the first template-specific column.
            writer.WriteElementString("ISummary", m_myItem.Summary);

            // Integer division of two whole-number quantities drops any remainder (7 / 2 writes
            // 3). A main-part quantity of 0 counts as 1.
            writer.WriteElementString("IQuantityInMP", (m_nQuantity / m_myItem.GetMainpartQuantity()).ToString());
            // Without a main part all IM* elements are omitted, so these rows have fewer columns
            // than rows that have one.
            if (m_myItem.MainPart != null)
            {
                writer.WriteElementString("IMNum", m_myItem.MainPart.Num);
                writer.WriteElementString("IMName", m_myItem.MainPart.BasePartName);
                writer.WriteElementString("IMAssembly", m_myItem.MainPart.AssemblyName);
                // Main-part quantity and amounts are written as plain numbers, while weights and
                // paint use display units.
                writer.WriteElementString("IMQuantity", m_myItem.MainPart.Quantity.ToString());
                writer.WriteElementString("IMUnitWeight", bomUnits.astUnitOfWeight.getDisplayString(m_myItem.MainPart.UnitWeight, bomUnits.TrimLastZeros));
                writer.WriteElementString("IMUnitPaint", bomUnits.astUnitOfArea.getDisplayString(m_myItem.MainPart.UnitPaint, bomUnits.TrimLastZeros));
                writer.WriteElementString("IMTotalWeight", bomUnits.astUnitOfWeight.getDisplayString(m_myItem.MainPart.TotalWeight, bomUnits.TrimLastZeros));
                writer.WriteElementString("IMTotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString(m_myItem.MainPart.TotalExactWeight, bomUnits.TrimLastZeros));
                writer.WriteElementString("IMTotalAmount", m_myItem.MainPart.TotalAmount.ToString());
                writer.WriteElementString("IMTotalPaint", bomUnits.astUnitOfArea.getDisplayString(m_myItem.MainPart.TotalPaint, bomUnits.TrimLastZeros));
                writer.WriteElementString("IMUnitAmount", m_myItem.MainPart.UnitAmount.ToString());
                // Collision coordinates are converted to the chosen distance unit.
                writer.WriteElementString("IMX", bomUnits.astUnitOfDistance.getDisplayString(m_myItem.MainPart.xCollision, bomUnits.TrimLastZeros));
                writer.WriteElementString("IMY", bomUnits.astUnitOfDistance.getDisplayString(m_myItem.MainPart.yCollision, bomUnits.TrimLastZeros));
                writer.WriteElementString("IMZ", bomUnits.astUnitOfDistance.getDisplayString(m_myItem.MainPart.zCollision, bomUnits.TrimLastZeros));
                // Attached parts of the main part, as one string built by the main part itself.
                writer.WriteElementString("IMAttachedParts", m_myItem.MainPart.getAttachedPartsString());
            }
            // The numeric value of the item type is used as an index into SteelObjectNames, so
            // that table has to follow the enum order.
            writer.WriteElementString("IGroup", BomDbAccess.SteelObjectNames[(int)m_myItem.getType()]);
        }

        /// <summary>
        /// Builds one sort key per configured sort column into strLexSort. It also writes the key
        /// kind into the shared BomItem.Sorting.SortType, so the last row built decides the kind
        /// for each column.
        /// </summary>
        public void BuildLexSortingString()
        {
            // A new key array on each call, one slot per sort column. Slots that no case fills
            // stay null.
            this.m_myItem.strLexSort = new String[BomItem.Sorting.Sort.Length];
            // Sort column names match the element names written by writeXml, such as "INum" or
            // "IWeight".
            for (int i = 0; i < BomItem.Sorting.Sort.Length; i++)
            {
                // Each case puts one value into slot i and, for most columns, records whether that
                // slot sorts as text or as a number.
                switch (BomItem.Sorting.Sort[i])
                {
                    case "IPNum":
                        {
                            // Part numbers sort as alphanumeric text.
                            this.m_myItem.strLexSort[i] = this.m_myItem.NumP;
                            BomItem.Sorting.SortType[i] = eSortType.kAlphaNumeric;
                            break;
                        }
                    case "INum":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.Num;
                            BomItem.Sorting.SortType[i] = eSortType.kAlphaNumeric;
                            break;
                        }
                    case "IMainPartNum":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPartNum;
                            BomItem.Sorting.SortType[i] = eSortType.kAlphaNumeric;
                            break;
                        }
                    case "IWeight":
                        {
                            // Unit weight as double.ToString, so the current culture's decimal
                            // separator appears in the key.
                            this.m_myItem.strLexSort[i] = this.m_dfWeight.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IQuantity":
                        {
                            // Row quantity as left by calculateQuantities and cumulate, sorted as
                            // a number.
                            this.m_myItem.strLexSort[i] = this.m_nQuantity.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    // Cases that do not set SortType keep whatever kind that slot already had.
                    case "IName":
                        {
                            // No SortType is set, so the name sorts with the kind the slot already
                            // had.
                            this.m_myItem.strLexSort[i] = this.m_myItem.Name;
                            break;
                        }
                    case "ILength":
                        {                           
                            // Bolts sort on bolt length, and every other item on the item's
                            // Length.
                            if (this.m_myItem.IsBolt)
                            {
                                // IsBolt is the only check made before this cast to BomBoltItem.
                                this.m_myItem.strLexSort[i] = ((BomBoltItem)(this.m_myItem)).BoltLength.ToString();
                            }
                            else //IsBeam||kNonMetaltic
                            {
                                this.m_myItem.strLexSort[i] = this.m_myItem.Length.ToString();
                            }                           
                            // Set for both branches, so length always sorts as a number.
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMaterial":
                        {
                            // Material name without a SortType, like IName.
                            this.m_myItem.strLexSort[i] = this.m_myItem.MaterialName;
                            break;
                        }
                    case "IGlobalWeight":
                        {
                            // Sorts on the group weight, so calculateValues must have run before
                            // this method.
                            this.m_myItem.strLexSort[i] = this.m_dfGroupWeight.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    // The "../" forms name the same field seen from a child level of the template;
                    // both use the same key.
                    case "DDrawingNumber":
                    case "../DDrawingNumber":
                        {
                            // For other item types the slot is left null, not empty.
                            if (this.m_myItem.m_nType != eSteelObjects.kDetailDrawing)
                            {
                                break;
                            }
                            // The type check above makes this cast match the item class.
                            BomDetailDrawing detailDrawing = (BomDetailDrawing)this.m_myItem;
                            this.m_myItem.strLexSort[i] = detailDrawing.DrawingNumber;
                            BomItem.Sorting.SortType[i] = eSortType.kAlphaNumeric;
                            break;
                        }
                    case "DDrawingName":
                    case "../DDrawingName":
                        {
                            // Read from any item type; no type check and no SortType.
                            this.m_myItem.strLexSort[i] = this.m_myItem.DrawingName;
                            break;
                        }
                    case "DDetailedObject":
                    case "../DDetailedObject":
                        {
                            if (this.m_myItem.m_nType != eSteelObjects.kDetail)
                            {
                                break;
                            }
                            BomDetailObject detailObject = (BomDetailObject)this.m_myItem;
                            // Keys on the secondary part number when there is one, otherwise on
                            // the main-part number.
                            string detailItem = (detailObject.ObjectSPNum == null ? detailObject.ObjectMPNum : detailObject.ObjectSPNum);
                            // Example: ObjectSPNum "S1" gives the key "S1"; a null ObjectSPNum
                            // gives the ObjectMPNum value.
                            this.m_myItem.strLexSort[i] = detailItem;
                            BomItem.Sorting.SortType[i] = eSortType.kAlphaNumeric;
                            break;
                        }
                    case "DDetailChangedOn":
                    case "../DDetailChangedOn":
                        {
                            if (this.m_myItem.m_nType != eSteelObjects.kDetail)
                            {
                                break;
                            }
                            BomDetailObject detailObject = (BomDetailObject)this.m_myItem;
                            // Stored as the item gives it, without a SortType.
                            this.m_myItem.strLexSort[i] = detailObject.ChangedOn;
                            break;
                        }
                    case "DDetailedObjectType":
                    case "../DDetailedObjectType":
                        {
                            if (this.m_myItem.m_nType != eSteelObjects.kDetail)
                            {
                                break;
                            }
                            BomDetailObject detailObject = (BomDetailObject)this.m_myItem;
                            // Detail type name, only for detail items, with no SortType.
                            this.m_myItem.strLexSort[i] = detailObject.DrawingTypeName;
                            break;
                        }
                    case "DDetailTitle":
                    case "../DDetailTitle":
                        {
                            if (this.m_myItem.m_nType != eSteelObjects.kDetail)
                            {
                                break;
                            }
                            BomDetailObject detailObject = (BomDetailObject)this.m_myItem;
                            // Detail title, only for detail items, with no SortType.
                            this.m_myItem.strLexSort[i] = detailObject.Title;
                            break;
                        }
                    case "IExternal1":
                        {
                            // Each IExternal column takes the matching External entry, so the item
                            // must carry at least four.
                            this.m_myItem.strLexSort[i] = this.m_myItem.External[0];
                            break;
                        }
                    case "IExternal2":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.External[1];
                            break;
                        }
                    case "IExternal3":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.External[2];
                            break;
                        }
                    case "IExternal4":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.External[3];
                            break;
                        }
                    case "IStandard":
                        {
                            // Only plain bolt patterns have a standard. Every other type, on-site
                            // bolt patterns included, gets an empty string instead of null.
                            if (this.m_myItem.m_nType != eSteelObjects.kBoltPattern)
                            {
                                this.m_myItem.strLexSort[i] = "";
                            }
                            else
                            {
                                // Guarded by the type check, like the detail casts above.
                                BomBoltItem boltItem = (BomBoltItem)this.m_myItem;
                                this.m_myItem.strLexSort[i] = boltItem.Standard;
                            }
                            break;
                        }
                    case "ISummary":
                        {
                            // Summary as the item gives it, with no SortType.
                            this.m_myItem.strLexSort[i] = this.m_myItem.Summary;
                            break;
                        }
                    case "IQuantityInMP":
                        {
                            // Same integer division as IQuantityInMP in the XML output.
                            this.m_myItem.strLexSort[i] = (this.m_nQuantity / this.m_myItem.GetMainpartQuantity()).ToString();
                            // Numeric sort kind for the quantity per main part.
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMNum":
                        {
                            // The IM* keys of an item without a main part, such as a drawing,
                            // stay null.
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.Num;
                            // SortType is set even when the key is null.
                            BomItem.Sorting.SortType[i] = eSortType.kAlphaNumeric;
                            break;
                        }
                    case "IMName":
                        {
                            // Main-part name and assembly give null keys when there is no main
                            // part, and set no SortType.
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.BasePartName;
                            break;
                        }
                    case "IMAssembly":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.AssemblyName;
                            break;
                        }
                    case "IMQuantity":
                        {
                            // With no main part the whole expression is null, so ToString is not
                            // called.
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.Quantity.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMUnitWeight":
                        {
                            // The remaining IM* number columns also use raw ToString values, not
                            // the unit-converted strings that writeXml writes.
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.UnitWeight.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMUnitPaint":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.UnitPaint.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMTotalWeight":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.TotalWeight.ToString();
                            // Main-part total weight, numeric, null without a main part.
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMTotalExactWeight":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.TotalExactWeight.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMTotalAmount":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.TotalAmount.ToString();
                            // Main-part amounts sort as numbers.
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMTotalPaint":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.TotalPaint.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMUnitAmount":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.UnitAmount.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMX":
                        {
                            // Collision coordinates go in as raw numbers, while the XML output
                            // shows them in display units.
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.xCollision.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMY":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.yCollision.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IMZ":
                        {
                            this.m_myItem.strLexSort[i] = this.m_myItem.MainPart?.zCollision.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IThick":
                        {
                            if (this.m_myItem.m_nType != eSteelObjects.kPlate)
                            {
                                if (this.m_myItem.m_nType == eSteelObjects.kGrating)
                                {
                                    // Gratings and plates each provide their own Thickness, so
                                    // each one needs its own cast.
                                    this.m_myItem.strLexSort[i] = ((BomGratingItem)this.m_myItem).Thickness.ToString();
                                }
                                else
                                {
                                    // Items other than plates and gratings get "0" so they sort as
                                    // numbers together with plates and gratings.
                                    this.m_myItem.strLexSort[i] = "0";
                                }
                            }
                            else
                            {
                                // Plate thickness, in the plate's own stored unit.
                                this.m_myItem.strLexSort[i] = ((BomPlateItem)this.m_myItem).Thickness.ToString();
                            }
                            // Numeric for all item types, matching the "0" fallback.
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IWidth":
                        {
                            if (this.m_myItem.m_nType != eSteelObjects.kPlate)
                            {
                                if (this.m_myItem.m_nType == eSteelObjects.kGrating)
                                {
                                    // Grating width, with the same fallback rule as thickness.
                                    this.m_myItem.strLexSort[i] = ((BomGratingItem)this.m_myItem).Width.ToString();
                                }
                                else
                                {
                                    // "0" for items that are neither plate nor grating, as for
                                    // thickness.
                                    this.m_myItem.strLexSort[i] = "0";
                                }
                            }
                            else
                            {
                                // Plate width through a plate cast.
                                this.m_myItem.strLexSort[i] = ((BomPlateItem)this.m_myItem).Width.ToString();
                            }
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IGlobalPaint":
                        {
                            // Group paint needs calculateValues to have run, like group weight.
                            this.m_myItem.strLexSort[i] = this.m_dfGroupPaint.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "IPaint":
                        {
                            // Unit paint for one piece, not a total.
                            this.m_myItem.strLexSort[i] = this.m_dfPaint.ToString();
                            BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            break;
                        }
                    case "ISawLength":
                        {
                            // Only the plain beam type gets a key; beams with saw cuts or holes
                            // leave the slot null and keep the previous SortType.
                            if (this.m_myItem.m_nType == eSteelObjects.kBeam)
                            {
                                // Saw length is read from the item, not from the row's m_sawLength
                                // field.
                                this.m_myItem.strLexSort[i] = ((BomBeamItem)this.m_myItem).SawLength.ToString();
                                BomItem.Sorting.SortType[i] = eSortType.kNumericOnly;
                            }

                            break;
                        }
                    default:
                        {
                            // Unknown column names leave the slot null and its SortType unchanged.
                            break;
                        }
                }
            }
        }

    }
}
