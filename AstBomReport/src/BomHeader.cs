/**
 * DSTV-C Containter which holds 'ASSI Bill of Material' as defined
 * in section 3.7 of DSTVC.DTD.
 */

using System;
using System.Xml;
using DSCROOTSCOMLib;

namespace AstBomReport
{
	/// <summary>
	/// Summary description for BomHeader.
	/// </summary>
	public class BomHeader
	{
		//Attributes
		public string ModelFilename;
		/// <summary>
		/// ExtractId and UpdateIndexId start as empty strings in the constructor; ExtractId is
		/// written as ExtractID, while WriteXml never writes UpdateIndexId.
		/// </summary>
		public string ExtractId;
		public string UpdateIndexId;

		// header file raw information:
		public string Extract;
		public string Template;
		/// <summary>
		/// The constructor sets TemplateType to 0 and does not read Template from the header node;
		/// WriteXml writes them as TemplateType and TemplateName.
		/// </summary>
		public long TemplateType;
		public string Update;
		public string Name;			//Bauvorhaben
		public string Number;		//Projekt-Nr
		public string Client;
		public string Building;
		public string BuildingLocation;
		public string Contractor;
		public string UserProjAttr1;
		public string UserProjAttr2;
		public string UserProjAttr3;
		public string UserProjAttr4;
		public string UserProjAttr5;

		public string DateOrder;
		public string Designer;
		public string DateConstruction;
		public string Detailer;
		/// <summary>
		/// Weight, ExactWeight and Paint are not read by the constructor; they are kept as raw
		/// numbers and only turned into display strings through BomUnits when written.
		/// </summary>
		public double Weight;
		public double ExactWeight;
		public double Paint;
		public double Amount;
		public double MainAmount;
		public double Price;
		
		/* total amount of bolts and bolt components of the model in 
		 * the number of complete bolts
		 * (e.g. how many bolts have to be ordered)
		 */
		public long AmountBolts;

		// eDrawingType
		public int NumberOfDrawings;
		/// <summary>
		/// None of these counts is read from the header node; the constructor only resets
		/// NumberOfDetails, and WriteXml writes all five as they stand.
		/// </summary>
		public int NumberOfDetails;
		public int NumberOfMPs;
		public int NumberOfSPs;
		public int NumberOfOverviews;

		/// <summary>
		/// The header must contain modelFilename and updateIndex children; if either is missing,
		/// Item(0) returns null and the member access after it throws a NullReferenceException.
		/// </summary>
		public BomHeader(XmlNode header, string modelExtractFullPathName)
		{
			ExtractId="";
			UpdateIndexId="";
			Extract = "";
			Detailer = "";
			Price = 0;
			NumberOfDetails = 0;
			TemplateType=0;

			// required elements
			ModelFilename=header.SelectNodes("modelFilename").Item(0).InnerText;

			// required structure
			XmlAttribute nodeTmp;
			XmlNodeList xnList;
			XmlNode xn;

			// required elements
			nodeTmp = BomUtils.FindAttributeByName(header.SelectNodes("updateIndex").Item(0).Attributes, "id");
			// A missing id attribute on updateIndex leaves Update null.
			if (nodeTmp != null)
				Update = nodeTmp.Value;

			// optional values:
			xnList = header.SelectNodes("project");	
			// Only the first project element is used, and it must exist, or xn is null and the
			// next line throws. Its children are optional: each missing one leaves its field null,
			// except Detailer, which keeps the empty string set above.
			xn = xnList.Item(0);
			if (xn.SelectNodes("name").Count>0)
				Name=xn.SelectNodes("name").Item(0).InnerText;
			if (xn.SelectNodes("number").Count>0)
				Number=xn.SelectNodes("number").Item(0).InnerText;
			if (xn.SelectNodes("client").Count>0)
				Client=xn.SelectNodes("client").Item(0).InnerText;
			if (xn.SelectNodes("building").Count>0)
				Building=xn.SelectNodes("building").Item(0).InnerText;
			if (xn.SelectNodes("buildingLocation").Count>0)
				BuildingLocation=xn.SelectNodes("buildingLocation").Item(0).InnerText;
			if (xn.SelectNodes("contractor").Count>0)
				Contractor=xn.SelectNodes("contractor").Item(0).InnerText;
			if (xn.SelectNodes("dateOrder").Count>0)
				DateOrder=xn.SelectNodes("dateOrder").Item(0).InnerText;
			if (xn.SelectNodes("designer").Count>0)
				Designer=xn.SelectNodes("designer").Item(0).InnerText;
			if (xn.SelectNodes("dateConstruction").Count>0)		
				DateConstruction=xn.SelectNodes("dateConstruction").Item(0).InnerText;
			if (xn.SelectNodes("detailer").Count>0)				
				Detailer=xn.SelectNodes("detailer").Item(0).InnerText;
			if (xn.SelectNodes("UserProjAttr1").Count>0)				
				UserProjAttr1=xn.SelectNodes("UserProjAttr1").Item(0).InnerText;
			if (xn.SelectNodes("UserProjAttr2").Count>0)				
				UserProjAttr2=xn.SelectNodes("UserProjAttr2").Item(0).InnerText;
			if (xn.SelectNodes("UserProjAttr3").Count>0)				
				UserProjAttr3=xn.SelectNodes("UserProjAttr3").Item(0).InnerText;
			if (xn.SelectNodes("UserProjAttr4").Count>0)				
				UserProjAttr4=xn.SelectNodes("UserProjAttr4").Item(0).InnerText;
			if (xn.SelectNodes("UserProjAttr5").Count>0)				
				UserProjAttr5=xn.SelectNodes("UserProjAttr5").Item(0).InnerText;
			
			// Extract becomes the part after the last backslash, e.g. "models\\a.xml" gives
			// "a.xml" and a trailing backslash gives an empty string. A path with no backslash is
			// used whole.
			int offset = modelExtractFullPathName.LastIndexOf('\\');
			if ( offset == -1 )
			{
				Extract = modelExtractFullPathName;
			}
			else
			{
				Extract = modelExtractFullPathName.Substring(offset+1);
			}
		}

		/*
		 * Write XML header info
		 */
		public void WriteXml( ref XmlTextWriter writer, ref BomUnits bomUnits)
		{
			// Every element below is written into one header element in this fixed order, whether
			// or not its value was set.
			writer.WriteStartElement("header");
			
			writer.WriteElementString("File", ModelFilename);
			writer.WriteElementString("TemplateName", Template);
			writer.WriteElementString("TemplateType", TemplateType.ToString());
			writer.WriteElementString("Update", Update);
			// Weights and paint area are formatted by the configured unit objects, with
			// bomUnits.TrimLastZeros passed through to each call.
			writer.WriteElementString("Weight", bomUnits.astUnitOfWeight.getDisplayString(Weight, bomUnits.TrimLastZeros) );
			writer.WriteElementString("ExactWeight", bomUnits.astUnitOfWeight.getDisplayString(ExactWeight, bomUnits.TrimLastZeros) );
			writer.WriteElementString("Paint", bomUnits.astUnitOfArea.getDisplayString(Paint, bomUnits.TrimLastZeros) );
			writer.WriteElementString("Amount", Amount.ToString());
			writer.WriteElementString("AmountBolts", AmountBolts.ToString());
			writer.WriteElementString("MainAmount", MainAmount.ToString());

			// When BomUtils.AutomaticTests is set, Extract and Date are left out, so those two
			// elements do not depend on the input path or the day. Time and ShortDate are still
			// written.
			if (!BomUtils.AutomaticTests)
				writer.WriteElementString("Extract", Extract);
			writer.WriteElementString("ExtractID", ExtractId);

			writer.WriteElementString("Name", Name);
			writer.WriteElementString("Number", Number);
			writer.WriteElementString("Client", Client);
			writer.WriteElementString("Building", Building);
			writer.WriteElementString("BuildingLocation", BuildingLocation);
			writer.WriteElementString("Contractor", Contractor);
			writer.WriteElementString("OrderDate", DateOrder);
			writer.WriteElementString("Designer", Designer);
			writer.WriteElementString("ConstructionDate", DateConstruction);
			writer.WriteElementString("Detailer", Detailer);
				
			if (!BomUtils.AutomaticTests)
				writer.WriteElementString("Date", DateTime.Today.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
			writer.WriteElementString("Time", DateTime.Now.ToShortTimeString());
			// Day, month and year are joined as plain numbers, with no separators or zero padding.
			writer.WriteElementString("ShortDate", DateTime.Today.Day+""+DateTime.Today.Month+""+DateTime.Today.Year);

			// DrawingNo is always the literal "??".
			writer.WriteElementString("DrawingNo", "??");
			writer.WriteElementString("Price", Price.ToString());

			//ItemHeader
			writer.WriteElementString("NumberOfDrawings", NumberOfDrawings.ToString());
			writer.WriteElementString("NumberOfDetails", NumberOfDetails.ToString());
			writer.WriteElementString("NumberOfMPs", NumberOfMPs.ToString());
			writer.WriteElementString("NumberOfSPs", NumberOfSPs.ToString());
			writer.WriteElementString("NumberOfOverviews", NumberOfOverviews.ToString());

			writer.WriteEndElement();
		}
	}
}
