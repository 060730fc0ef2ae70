/*
 * Organises BomLogicItems under one group by their Summary text. createSubGroups moves direct
 * items into subgroups whose first item has the same Summary, creating a beam, plate or grating
 * subgroup where none matches. It then merges identical children within each subgroup.
 * calculateQuantitiesForItems scales item quantities by their main-part quantity. writeXml wraps
 * any remaining direct items, and then each subgroup, in Summary elements inside the group's own
 * element.
 */
using System.Xml;
using DSCROOTSCOMLib;

namespace AstBomReport
{
	/// <summary>
	/// BomLogicAllCategoryWithSummaryGroup.
	/// </summary>
	public class BomLogicGroupAllCategoryWithSummary: BomLogicGroup
	{
		public BomLogicGroupAllCategoryWithSummary( LogicGroupType nType ) : base(nType)
		{
		}

		// each Quantity to the quantity of the mainpart:
		public override void calculateQuantitiesForItems()
		{
			base.calculateQuantitiesForItems();

			
			for( int i  = 0 ; i < childItems.Count ; i++ )
			{
				BomLogicItem aItem = ( BomLogicItem )( childItems[i] );

				// After the base pass, both counts become totals across main parts: an item with
				// quantity 2 and main-part quantity 5 ends at 10, and the underlying item is
				// flagged accordingly.
				aItem.m_nExplicitQuantity = aItem.m_nExplicitQuantity * aItem.m_nMainPartQuantity;
				aItem.m_nQuantity = aItem.m_nQuantity * aItem.m_nMainPartQuantity;
                aItem.getItem().m_bQuantityIsUsedAsSPQuantInModel=true;
			}			
		}


		// great subgroups where each group has the same summaries
		// this is only done one level since this is valid for member lists that are only one level deep!
		public override void createSubGroups()
		{
			// Items are always taken from the front and removed only once placed, so each pass
			// either shrinks childItems by one or leaves the loop. For example, summaries A, B, A
			// give two subgroups: A with two items and B with one.
			while ( childItems.Count > 0 )
			{
				bool bFound = false;
				BomLogicItem aItem = ( BomLogicItem ) childItems[ 0 ];

				// Only the first item of each subgroup is compared, using string equality on
				// Summary; empty subgroups never match.
				for ( int i = 0 ; i < childGroups.Count ; i++ )
				{
					BomLogicGroup group = ( BomLogicGroup ) childGroups[i];
					if ( group.childItems.Count > 0 )
					{
						BomLogicItem logItem = ( BomLogicItem ) group.childItems[0];
						if ( logItem.m_myItem.Summary == aItem.m_myItem.Summary )
						{
							bFound = true;
							group.AddItem( aItem );
							group.setNameForXml( aItem.m_myItem.Summary );
							group.setNameForClass( m_strClassName );
							childItems.RemoveAt( 0 );
							break;
						}
					}
				}

				if ( !bFound )
				{
					BomLogicGroup group = null;

					// The new subgroup's kind comes from the first item with that Summary; later
					// items with the same Summary join it whatever their type.
					if ((aItem.getType() == LogicItemType.kBeam)
						||(aItem.getType() == LogicItemType.kBeamBent)
						||(aItem.getType() == LogicItemType.kBeamCompound))
					{
						group = BomLogicGroup.createGroup( LogicGroupType.kCategAllWithSummaryDstvBeam);
					}
					else if (aItem.getType() == LogicItemType.kPlate)
					{
						group = BomLogicGroup.createGroup( LogicGroupType.kCategAllWithSummaryDstvPlate);
					}
					else if (aItem.getType() == LogicItemType.kGrating)
					{
						group = BomLogicGroup.createGroup( LogicGroupType.kCategAllWithSummaryDstvGrating);
					}
					else //	sorry you are not allowed to continue!!
					{
						// An item of any other type ends the whole loop. It and every item after
						// it stay as direct children, which writeXml then writes under this
						// group's own Summary element.
						break;
					}

					if ( group != null )
					{
						group.AddItem( aItem );
						group.setNameForXml( aItem.m_myItem.Summary );
						group.setNameForClass( m_strClassName );

						childItems.RemoveAt( 0 );

						AddSubGroup( group );
					}
				}
			}

			// Runs over every subgroup, including any that existed before this call.
			for( int i = 0 ; i < childGroups.Count ; i++ )
			{
				((BomLogicGroup)(childGroups[i])).groupIdenticalChildren();
			}
		}
		
		public override void writeGroupAttributes(ref XmlTextWriter writer, ref BomUnits bomUnits,
																		ref LogicSummaryInfo ParentInfo)
		{
			// All six naming elements carry the class name.
			writer.WriteElementString("MName", m_strClassName);
			writer.WriteElementString("MNote", "");
			writer.WriteElementString("SSummary", m_strClassName);
			writer.WriteElementString		("MGroup", m_strClassName);
			writer.WriteElementString		("MClass", m_strClassName);
			writer.WriteElementString		("MTOC", m_strClassName);

			writer.WriteElementString("MUnitWeight", bomUnits.astUnitOfWeight.getDisplayString( m_dfUnitWeight, bomUnits.TrimLastZeros ) );
			writer.WriteElementString("MUnitExactWeight", bomUnits.astUnitOfWeight.getDisplayString( m_dfUnitExactWeight, bomUnits.TrimLastZeros ) );
			// MUnitPaint is written only when the unit paint is positive, while MTotalPaint is
			// always written.
			if ( m_dfUnitPaint > 0 )
				writer.WriteElementString("MUnitPaint", bomUnits.astUnitOfArea.getDisplayString( m_dfUnitPaint, bomUnits.TrimLastZeros ) );	// optional
			writer.WriteElementString("MTotalWeight", bomUnits.astUnitOfWeight.getDisplayString( m_dfTotalWeight, bomUnits.TrimLastZeros ) );
			writer.WriteElementString("MTotalExactWeight", bomUnits.astUnitOfWeight.getDisplayString( m_dfTotalExactWeight, bomUnits.TrimLastZeros ) );
			writer.WriteElementString("MTotalPaint", bomUnits.astUnitOfArea.getDisplayString( m_dfTotalPaint, bomUnits.TrimLastZeros ) );		// optional
			writer.WriteElementString("MUnitAmount", m_nUnitAmount.ToString());
			writer.WriteElementString("MTotalAmount", m_nTotalAmount.ToString());
			writer.WriteElementString("MUnitPrice", m_dfUnitPrice.ToString());
			writer.WriteElementString("MTotalPrice", m_dfTotalPrice.ToString());
		}
		
		
		// NB: summeries are mandatory - group automatically if not specified in metadata
		// f.e. plattes all with same thickness are alled PLATES
		// summery is the parent tag of a group and is mandatory. There is no selection on
		// those summarys
		public override void writeXml(ref XmlTextWriter writer, ref BomUnits bomUnits, ref LogicSummaryInfo ParentInfo )
		{
			// do not write empty groups
			if (childGroups.Count == 0 && childItems.Count == 0) return;

			// write group tag
			writer.WriteStartElement(m_strNameForXml);				//MemberlistSummary
			
			// write items
			if ( childItems.Count > 0 )
			{
				// Hidden items are skipped below, but this Summary element and its group
				// attributes are still written even if every item is hidden.
				writer.WriteStartElement("Summary");
				writeGroupAttributes(ref writer, ref bomUnits, ref ParentInfo);

				for (int cmp = 0; cmp < childItems.Count; cmp++)
				{
					BomLogicItem aItem = (BomLogicItem) (childItems[cmp]);

					if (!(aItem.m_myItem.bHideFromOutput))
					{
						writer.WriteStartElement( "item" );
						aItem.writeXml(ref writer, ref bomUnits, ref ParentInfo);
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}

			// subgroups go here
			for (int cmp = 0; cmp < childGroups.Count; cmp++)
			{
				// Each subgroup is wrapped in a Summary element here, and its own writeXml writes
				// its content inside it.
				writer.WriteStartElement("Summary");
				((BomLogicGroup)(childGroups[cmp])).writeXml(ref writer, ref bomUnits, ref ParentInfo);
				writer.WriteEndElement();
			}

			writer.WriteEndElement();		//MemberlistSummary
		}
	}
}
