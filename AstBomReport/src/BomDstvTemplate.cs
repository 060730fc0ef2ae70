/*
 * Loads a DStV export template from an XML string into settings fields and seventeen arrays of
 * tags, and writes them back out as XML text. The constructor first fills each tag slot from
 * BomDbAccess, then parses the XML and calls readTemplate, which copies element text into the
 * fields and into the tag values. The XML properties rebuild the text from those fields and arrays
 * with writeTemplateOldStyle. IsInRange uses the Range, Min and Max settings to accept or reject
 * numeric keys.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace AstBomReport
{
	public class BomDstvTemplate
	{
	#region Variables	

		private long m_lMin;
		private long m_lMax;
		private bool m_bSpace;
		/// <summary>
		/// Seventeen slots in the part order listed in readTemplate; each slot is filled by its own
		/// getDstvTagsAt call.
		/// </summary>
		private DstvTag[][] m_DstvTagParts;
		/// <summary>
		/// Holds 0, 1 or 2, as mapped from the Exploded element in readTemplate.
		/// </summary>
		private int m_nUseExplodedBoltAssemblies;

		#endregion

		#region Properties 

		// Holds the values
		private string m_strSeparator = "";
		public string Separator
		{
			get { return m_strSeparator; }
			set { m_strSeparator = value; }
		}

		private string m_strRange = "";
		public string Range
		{
			get { return m_strRange; }
			set { m_strRange = value; }
		}

		private string m_strExtension = "";
		public string Extension
		{
			get { return m_strExtension; }
			set { m_strExtension = value; }
		}


		private string m_strZPart = "";
		public string ZPart
		{
			get { return m_strZPart; }
			set { m_strZPart = value; }
		}

		public int UseExplodedBoltAssemblies
		{
			get { return m_nUseExplodedBoltAssemblies; }
			set { m_nUseExplodedBoltAssemblies = value; }
		}


		public bool PutSpaceForEmptyValues
		{
			get { return m_bSpace; }
			set { m_bSpace = value; }
		}

		public bool IsValid					// Readonly
		{
			// DocumentElement stays null unless LoadXml succeeded, so a failed or skipped parse
			// makes the template invalid and the XML properties return empty strings.
			get { return null != m_XmlDoc.DocumentElement; }
		}


		public string XML			// Readonly
		{
			get
			{
				// Includes the XML declaration and the leading comment; XMLforExport leaves both
				// out.
				return IsValid?writeTemplateOldStyle(false):"";
			}
		}	

		public string XMLforExport			// Readonly
		{
			get
			{
				return IsValid?writeTemplateOldStyle(true):"";
			}
		}	
			   		 

		// Holds the Xml Document
		private XmlDocument m_XmlDoc = new XmlDocument();

		public long Min
		{
			get { return m_lMin; }
			set { m_lMin = value; }
		}

		public long Max
		{
			get { return m_lMax; }
			set { m_lMax = value; }
		}

		#endregion

		#region Constructor

		public BomDstvTemplate(string strXML)
		{
			// The size of 17 matches the loop bounds in readTemplate, writeTemplate and
			// writeTemplateOldStyle.
			m_DstvTagParts = new DstvTag[17][];

			// If a tag fetch throws, LoadXml never runs and IsValid stays false; every exception
			// here is swallowed, so callers must check IsValid.
			try
			{
				m_DstvTagParts[0]  = BomDbAccess.getDstvTagsAt(eDstvPart.kHeader);
				m_DstvTagParts[1]  = BomDbAccess.getDstvTagsAt(eDstvPart.kH);
				m_DstvTagParts[2]  = BomDbAccess.getDstvTagsAt(eDstvPart.kH);
				m_DstvTagParts[3]  = BomDbAccess.getDstvTagsAt(eDstvPart.kZ);

				m_DstvTagParts[4]  = BomDbAccess.getDstvTagsAt(eDstvPart.kW);
				m_DstvTagParts[5]  = BomDbAccess.getDstvTagsAt(eDstvPart.kW);
				m_DstvTagParts[6]  = BomDbAccess.getDstvTagsAt(eDstvPart.kS);
				m_DstvTagParts[7]  = BomDbAccess.getDstvTagsAt(eDstvPart.kS);
				m_DstvTagParts[8]  = BomDbAccess.getDstvTagsAt(eDstvPart.kS);
				m_DstvTagParts[9]  = BomDbAccess.getDstvTagsAt(eDstvPart.kS);
				m_DstvTagParts[10] = BomDbAccess.getDstvTagsAt(eDstvPart.kN);
				m_DstvTagParts[11] = BomDbAccess.getDstvTagsAt(eDstvPart.kA);
				m_DstvTagParts[12] = BomDbAccess.getDstvTagsAt(eDstvPart.kA);
				m_DstvTagParts[13] = BomDbAccess.getDstvTagsAt(eDstvPart.kA);
				m_DstvTagParts[14] = BomDbAccess.getDstvTagsAt(eDstvPart.kA);
				m_DstvTagParts[15] = BomDbAccess.getDstvTagsAt(eDstvPart.kA);
				m_DstvTagParts[16] = BomDbAccess.getDstvTagsAt(eDstvPart.kA);

				// The XML must be loaded after the tag arrays exist, because readTemplate writes
				// values into them.
				m_XmlDoc.LoadXml(strXML);
				readTemplate();
			}
			catch (System.Xml.XmlException)
			{
			}
			catch
			{ }
		}

		#endregion // Constructor
		
		#region Private Methods

		private void readTemplate()
		{
			// The template can be stored partly or whole in the folder.
			// Make sure we have an XmlDoc loaded
			if (!IsValid) return;

			/* The Order of parts
			 * 0 - Header
			 * 1 - Header
			 * 2 - Header
			 * 3 - ZLine
			 * 
			 * 4 - Work  particular
			 * 5 - Header of work
			 * 6 - Footer of work
			 * 7 - Header of Sub
			 * 8 - Line
			 * 9 - Footer of Sub
			 * 10 - Footer of work particular
			 * 
			 * 11 - Area (reflects a 'Part')
			 * 12 - Assembly
			 * 13 - Blind
			 * 14 - Hole
			 * 15 - Beveling
			 * 16 - Add stiffener
			 */
			int nPart = 0;
			// Child elements are matched by name and unknown names are ignored; a repeated setting
			// overwrites the earlier one.
			foreach (XmlNode node in m_XmlDoc.DocumentElement.ChildNodes)
			{
				switch (node.Name)
				{
					case "Extension":
						m_strExtension = node.InnerText;
						break;										
					case "Range":
						m_strRange = node.InnerText;
						break;	
					case "Min":
						// TryParse sets the field to 0 when the text is not a number.
						Int64.TryParse(node.InnerText, out m_lMin);
						break;
					case "Max":
						Int64.TryParse(node.InnerText, out m_lMax);
						break;
					case "Exploded":
						// For example, "False", "falsch" or "0" give 0, "1" gives 1, and any other
						// text, including "True" or an empty string, gives 2.
						if (0==String.Compare(node.InnerText, "False", StringComparison.InvariantCultureIgnoreCase) || 0==String.Compare(node.InnerText, "Falsch", StringComparison.InvariantCultureIgnoreCase) || 0==String.Compare(node.InnerText, "0", StringComparison.InvariantCultureIgnoreCase))
							m_nUseExplodedBoltAssemblies = 0;
						else
							if (0==String.Compare(node.InnerText, "1", StringComparison.InvariantCultureIgnoreCase))
								m_nUseExplodedBoltAssemblies = 1;
							else
								m_nUseExplodedBoltAssemblies = 2;
						break;
					case "Separator":
						// The separator is stored as a character code, so "59" becomes ";".
						// Non-numeric text, or a code outside the char range that makes
						// Convert.ToChar throw, leaves the separator unchanged.
						Int64 lAsciiValue = 0;
						if (Int64.TryParse(node.InnerText, out lAsciiValue))
						{
							try
							{
								m_strSeparator = Convert.ToChar(lAsciiValue).ToString();
							}
							catch (OverflowException)
							{}							
						}
						break;										
					case "Space":
                        // Any text other than the three false forms, including an empty string,
                        // turns the option on.
                        if (0==String.Compare(node.InnerText, "False", StringComparison.InvariantCultureIgnoreCase) || 0==String.Compare(node.InnerText, "Falsch", StringComparison.InvariantCultureIgnoreCase) || 0==String.Compare(node.InnerText, "0", StringComparison.InvariantCultureIgnoreCase))
							m_bSpace = false;
						else
							m_bSpace = true;
						break;									
					case "ZPart":	
						m_strZPart = node.InnerText;
						// An empty value is replaced by prompt 27186, with "Unconnected parts" as
						// the default text.
						if (string.IsNullOrEmpty(m_strZPart)) 
							m_strZPart = BomDbAccess.getPrompt(27186, "Unconnected parts");
						break;
					case "Part":
						// Part elements take slots in document order; any Part after the
						// seventeenth is ignored.
						if (nPart >= 17) break;
						DstvTag[] Tags = m_DstvTagParts[nPart];
						foreach (XmlNode child in node.ChildNodes)
						{
							// Only elements named H followed by a number are read, so "H" alone
							// and names such as "Hx" are skipped.
							if (child.NodeType == XmlNodeType.Element && child.Name.StartsWith("H") && child.Name.Length != 1)
							{
								int h = 0;
								if (int.TryParse(child.Name.Substring(1), out h))
								{
									// The names are 1-based, so "H4" sets Tags[3]; numbers past
									// the end of the array are ignored.
									h--;
									if (h < Tags.Length)
										Tags[h].Value = child.InnerText;
								}
							}
						}
						nPart++;
						break;
					default:
						break;
				}
			}

			// After reading, the fourth tag of each of these six parts defaults to "%IOrder" when
			// it is empty. Each of these arrays must therefore hold at least four tags.
			if (string.IsNullOrEmpty(m_DstvTagParts[(int)eDstvTemplatePart.kA][3].Value)) m_DstvTagParts[(int)eDstvTemplatePart.kA][3].Value = "%IOrder";
			if (string.IsNullOrEmpty(m_DstvTagParts[(int)eDstvTemplatePart.kAssembly][3].Value)) m_DstvTagParts[(int)eDstvTemplatePart.kAssembly][3].Value = "%IOrder";
			if (string.IsNullOrEmpty(m_DstvTagParts[(int)eDstvTemplatePart.kBlind][3].Value)) m_DstvTagParts[(int)eDstvTemplatePart.kBlind][3].Value = "%IOrder";
			if (string.IsNullOrEmpty(m_DstvTagParts[(int)eDstvTemplatePart.kHole][3].Value)) m_DstvTagParts[(int)eDstvTemplatePart.kHole][3].Value = "%IOrder";
			if (string.IsNullOrEmpty(m_DstvTagParts[(int)eDstvTemplatePart.kBeveling][3].Value)) m_DstvTagParts[(int)eDstvTemplatePart.kBeveling][3].Value = "%IOrder";
			if (string.IsNullOrEmpty(m_DstvTagParts[(int)eDstvTemplatePart.KAddStiffener][3].Value)) m_DstvTagParts[(int)eDstvTemplatePart.KAddStiffener][3].Value = "%IOrder";
		}

		/// <summary>
		/// Mirrors readTemplate in reverse by writing the fields into the nodes already in the
		/// loaded document, so only elements present there are updated. Exploded is written as its
		/// number and Space as 1 or 0.
		/// </summary>
		private void writeTemplate()
		{
			// The template can be stored partly or whole in the folder.
			// Make sure we have an XmlDoc loaded
			if (!IsValid) return;

			int nPart = 0;
			foreach (XmlNode node in m_XmlDoc.DocumentElement.ChildNodes)
			{
				switch (node.Name)
				{
					case "Extension":
						node.InnerText = m_strExtension;
						break;										
					case "Range":
						node.InnerText = m_strRange;
						break;	
					case "Min":
						node.InnerText = m_lMin.ToString();
						break;
					case "Max":
						node.InnerText = m_lMax.ToString();
						break;
					case "Exploded":
						node.InnerText = m_nUseExplodedBoltAssemblies.ToString();
						break;
					case "Separator":
						// Writes the character code of the separator's first character; an empty
						// separator is written empty.
						node.InnerText = m_strSeparator.Length > 0 ? ((Int64)m_strSeparator[0]).ToString() : "";
						break;										
					case "Space":
						node.InnerText = m_bSpace?"1":"0";
						break;									
					case "ZPart":	
						node.InnerText = m_strZPart;
						break;
					case "Part":
						// The slot numbering follows the same Part order as readTemplate, so each
						// H element gets back the value read from it.
						if (nPart >= 17) break;
						DstvTag[] Tags = m_DstvTagParts[nPart];
						foreach (XmlNode child in node.ChildNodes)
						{
							if (child.NodeType == XmlNodeType.Element && child.Name.StartsWith("H") && child.Name.Length != 1)
							{
								int h = 0;
								if (int.TryParse(child.Name.Substring(1), out h))
								{
									h--;
									if (h < Tags.Length)
										child.InnerText = Tags[h].Value;
								}
							}
						}
						nPart++;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Builds the XML by plain string joining; text values are escaped.
		/// </summary>
		private string writeTemplateOldStyle(bool bWithoutVersion)
		{
			string ret = "";
			// Passing true leaves out the declaration and the comment, which is what XMLforExport
			// requests.
			if (!bWithoutVersion)
			{
				ret = "<?xml version=\"1.0\" ?>" + System.Environment.NewLine;
				ret += "<!-- DStV Template -->" + System.Environment.NewLine;
			}

			ret += "<DStV>" + System.Environment.NewLine;
			ret += "<Extension>" + System.Security.SecurityElement.Escape(Extension) + "</Extension>" + System.Environment.NewLine;
			ret += "<Range>" + System.Security.SecurityElement.Escape(Range) + "</Range>" + System.Environment.NewLine;
			// Numeric values need no escaping, unlike the text values.
			ret += "<Min>" + Min.ToString() + "</Min>" + System.Environment.NewLine;
			ret += "<Max>" + Max.ToString() + "</Max>" + System.Environment.NewLine;
			ret += "<Exploded>" + m_nUseExplodedBoltAssemblies.ToString() + "</Exploded>" + System.Environment.NewLine;
			// Writes the code of the first character, so ";" becomes "59", which readTemplate
			// turns back into ";".
			ret += "<Separator>" + (m_strSeparator.Length > 0 ? ((Int64)m_strSeparator[0]).ToString() : "") + "</Separator>" + System.Environment.NewLine;
			ret += "<Space>" + (m_bSpace?"1":"0") + "</Space>" + System.Environment.NewLine;
			ret += "<ZPart>" + System.Security.SecurityElement.Escape(ZPart) + "</ZPart>" + System.Environment.NewLine;
			// All seventeen parts are always written, and their tags are numbered H1 upward by
			// array position, so the output reads back through readTemplate's 1-based mapping.
			for (int i = 0; i < 17; i++)
			{
				ret += "<Part>" + System.Environment.NewLine;
				int j = 0;
				foreach (DstvTag tag in m_DstvTagParts[i])
				{		
					j++;													
					ret += "<H" + j.ToString() + ">" + System.Security.SecurityElement.Escape(tag.Value) + "</H" + j.ToString() + ">" + System.Environment.NewLine;
				}
				ret += "</Part>" + System.Environment.NewLine;
			}
			ret += "</DStV>" + System.Environment.NewLine;
			return ret;
		}
		#endregion private methods
	
		public DstvTag[] getDstvTagAt (eDstvTemplatePart _dstvPart)
		{
			// Returns the stored array itself, so a caller that sets Value on its elements changes
			// what the XML properties later produce.
			return m_DstvTagParts[(int)_dstvPart];
		}


		public bool IsInRange(string NumP)
		{
			// Input that IsNumeric rejects, or that does not fit an Int64, counts as in range.
			bool bRet = true;

			if (BomUtils.IsNumeric(NumP))
			{
				Int64 lNum = 0;
				if (Int64.TryParse(NumP, out lNum))
				{
					// "All" accepts every number, and the comparison with it is case-sensitive.
					// Otherwise the bounds are inclusive: with Min 10 and Max 20, "10" and "20"
					// pass and "21" fails.
					bRet = ((m_strRange == "All") || (m_lMin <= lNum && lNum <= m_lMax));
				}
			}
			return bRet;
		}

	}
}
