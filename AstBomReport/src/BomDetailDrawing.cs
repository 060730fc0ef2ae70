/*
 * Builds one drawing entry from a drawing XML node. The constructor copies the drawing's
 * attributes, then turns each DetailObject child into a BomDetailObject, counting main-part,
 * single-part and overview drawings across the drawing and its details. WriteXml later reads those
 * fields and emits the drawing as a Drawing element with one Item per detail. It then merges the
 * counts into the caller's LogicSummaryInfo.
 */
using System;
using System.Xml;

namespace AstBomReport
{
	/// <summary>
	/// Summary description for BomDetailDrawing.
	/// </summary>
	public class BomDetailDrawing : BomItem
	{
		//Attributes
		public string DrawingNumber;
		public string FileName;
		public string FileLocation;
		public string DrawingType;
		public string DrawingTypeName;
		public string PrototypeName;
		public string RevisionMark;
		public string RevisionDate;
		public string RevisionDescription;
		public string RevisionAuthor;
		public string IssueDate;
		public string FileDate;
		public string UpdateStatus;

		//Items
		public BomDetailObject [] DetailObjects;

		// eDrawingType
		public int nrMainParts;
		public int nrSingleParts;
		public int nrOverviews;

		public BomDetailDrawing(XmlNode XmlSrc)
		{
			m_nType = eSteelObjects.kDetailDrawing;
			// Starts empty so the resize below grows the array by exactly the number of
			// DetailObject children, and WriteXml's loop has a non-null array even when there are
			// none.
			DetailObjects = new BomDetailObject[0];
			DrawingNumber = "";
			
			XmlNodeList nodeLen;
			XmlAttribute nodeTmp;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "fileName");
			if (nodeTmp != null)
				FileName = nodeTmp.InnerText;
			
			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "fileLocation");
			if (nodeTmp != null)
				FileLocation = nodeTmp.InnerText;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "drawingType");
			if (nodeTmp != null)
				DrawingType = nodeTmp.InnerText;

			// The drawingType attribute is required: if it is missing, DrawingType is still null
			// and int.Parse throws, and a non-numeric value throws a FormatException. A number
			// outside the three handled values leaves DrawingTypeName null and changes no counter.
			eDrawingType eTmpDt = (eDrawingType)int.Parse(DrawingType);
			switch (eTmpDt)
			{
				case eDrawingType.kMainPart:
					DrawingTypeName = BomDerivedDocumentsObjects.strMainPartObjects;
					nrMainParts ++;
					break;
				case eDrawingType.kSinglepart:
					DrawingTypeName = BomDerivedDocumentsObjects.strSinglePartObjects;
					nrSingleParts ++;
					break;
				case eDrawingType.kOverview:
					DrawingTypeName = BomDerivedDocumentsObjects.strOverviewObjects;
					nrOverviews ++;
					break;
			}

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "drawingNumber");
			if (nodeTmp != null)
				DrawingNumber = nodeTmp.InnerText;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "prototypeName");
			if (nodeTmp != null)
				PrototypeName = nodeTmp.InnerText;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "RevisionMark");
			if (nodeTmp != null)
				RevisionMark = nodeTmp.InnerText;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "RevisionDate");
			if (nodeTmp != null)
				RevisionDate = nodeTmp.InnerText;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "RevisionDescription");
			if (nodeTmp != null)
				RevisionDescription = nodeTmp.InnerText;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "RevisionAuthor");
			if (nodeTmp != null)
				RevisionAuthor = nodeTmp.InnerText;

			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "IssueDate");
			if (nodeTmp != null)
				IssueDate = nodeTmp.InnerText;

			// The DrawingDate attribute fills FileDate, which WriteXml writes as DDrawingDate.
			nodeTmp = BomUtils.FindAttributeByName(XmlSrc.Attributes, "DrawingDate");
			if (nodeTmp != null)
				FileDate = nodeTmp.InnerText;

			nodeLen = XmlSrc.SelectNodes("DetailObject");
			// This is always 0 here, because DetailObjects was just set to an empty array; with
			// three DetailObject children the array becomes length 3 and slots 0 to 2 are filled.
			int offset = DetailObjects.Length;
			Array.Resize<BomDetailObject>(ref DetailObjects, offset + nodeLen.Count);
			BomDetailObject detailObj;
			XmlNodeList subs;
			XmlNode xn;


			for (int i = 0; i < nodeLen.Count; i ++)
			{
				DetailObjects[offset + i] = new BomDetailObject();
				detailObj = DetailObjects[offset + i];
				
				// An attribute missing on a detail leaves the matching BomDetailObject field at
				// its default.
				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "Title");
				if (nodeTmp != null)
					detailObj.Title = nodeTmp.InnerText;

				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "Status");
				if (nodeTmp != null)
					detailObj.Status = nodeTmp.InnerText;

				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "ChangedOn");
				if (nodeTmp != null)
					detailObj.ChangedOn = nodeTmp.InnerText;

				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "DetailName");
				if (nodeTmp != null)
					detailObj.DetailName = nodeTmp.InnerText;

				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "drawingType");
				if (nodeTmp != null)
				{
					// Unlike the drawing itself, a detail without drawingType is accepted; it then
					// raises none of the three counters.
					detailObj.DrawingType = (eDrawingType)int.Parse(nodeTmp.InnerText);
					switch (detailObj.DrawingType)
					{
						case eDrawingType.kMainPart:
							detailObj.DrawingTypeName = BomDerivedDocumentsObjects.strMainPartObjects;
							nrMainParts ++;
							break;
						case eDrawingType.kSinglepart:
							detailObj.DrawingTypeName = BomDerivedDocumentsObjects.strSinglePartObjects;
							nrSingleParts ++;
							break;
						case eDrawingType.kOverview:
							detailObj.DrawingTypeName = BomDerivedDocumentsObjects.strOverviewObjects;
							nrOverviews ++;
							break;
					}
				}

				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "DrawingStyle");
				if (nodeTmp != null)
					detailObj.DrawingStyle = nodeTmp.InnerText;

				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "ProcessDescription");
				if (nodeTmp != null)
					detailObj.ProcessName = nodeTmp.InnerText;

				nodeTmp = BomUtils.FindAttributeByName(nodeLen[i].Attributes, "Scale");
				if (nodeTmp != null)
					detailObj.DetailScale = nodeTmp.InnerText;

				// Parent drawing file not in XML
				detailObj.ParentDrawingName = FileName;
		    
				// ParentDrawingName above gets the same FileName, which is what lets WriteXml's
				// filter match these details; DrawingName carries the file name as well.
				detailObj.DrawingName = FileName;

				//MainParts
				subs = nodeLen[i].SelectNodes("MainParts");
				// Only the first Item under the first MainParts node is read, and only for
				// main-part details. A MainParts node without an Item leaves the number unset.
				if (subs.Count > 0 && detailObj.DrawingType == eDrawingType.kMainPart)
				{
					xn = subs[0].SelectSingleNode("Item");
					if (xn != null)
						detailObj.ObjectMPNum = xn.InnerText;
				}

				//SingleParts
				subs = nodeLen[i].SelectNodes("SingleParts");
				// Same rule as for MainParts: only the first Item of the first SingleParts node is
				// read, and only when the detail is a single-part detail.
				if (subs.Count > 0 && detailObj.DrawingType == eDrawingType.kSinglepart)
				{
					xn = subs[0].SelectSingleNode("Item");
					if (xn != null)
						detailObj.ObjectSPNum = xn.InnerText;
				}
										
			}

			//Drawing Update Status
			if (nodeLen.Count > 0)
				UpdateStatus = DetailObjects[0].Status;
		
			// logic summary report fields
			DrawingName = FileName;
		}

		/**
		 * Generates XML for this drawing object and all it's children
		 */
		public void WriteXml(ref XmlTextWriter writer, ref LogicSummaryInfo ParentInfo)
		{
			// The drawing's part and overview counts, merged into ParentInfo at the end.
			LogicSummaryInfo myInfo = new LogicSummaryInfo();
			// These are the constructor's counts, including the drawing's own type, not a recount
			// of DetailObjects.
			myInfo.AddChildValue("nrMainParts", nrMainParts);
			myInfo.AddChildValue("nrSingleParts", nrSingleParts);
			myInfo.AddChildValue("nrOverviews", nrOverviews);

			writer.WriteStartElement("Drawing");
			writer.WriteElementString("DDrawingName", FileName);
			writer.WriteElementString("DDrawingPath", FileLocation);
			writer.WriteElementString("DDrawingType", DrawingTypeName);
			writer.WriteElementString("DRevisionMark", RevisionMark);
			writer.WriteElementString("DDrawingPath", FileLocation);
			writer.WriteElementString("DDrawingNumber", DrawingNumber);
			writer.WriteElementString("DPrototypeName", PrototypeName);
			writer.WriteElementString("DDrawingDate", FileDate);
			writer.WriteElementString("DRevisionDate", RevisionDate);
			writer.WriteElementString("DRevisionAuthor", RevisionAuthor);
			writer.WriteElementString("DRevisionDescription", RevisionDescription);
			writer.WriteElementString("DDrawingUpdateStatus", UpdateStatus);

			// A fixed item whose id and class are both "0" is written before the detail items in
			// every Drawing element.
			writer.WriteStartElement("item");
			writer.WriteElementString("id", "0");
			writer.WriteElementString("class", "0");
			writer.WriteEndElement();

            for (int i = 0; i < DetailObjects.Length; i++)
            {
				// Details built by the constructor carry this drawing's FileName as
				// ParentDrawingName, so they all pass this test as long as FileName is unchanged.
				if ( DetailObjects[i].ParentDrawingName == FileName )
				{
					writer.WriteStartElement("Item");
					writer.WriteElementString("DDetailTitle", DetailObjects[i].Title);
					writer.WriteElementString("DDetailStatus", DetailObjects[i].Status);
					writer.WriteElementString("DDetailChangedOn", DetailObjects[i].ChangedOn);
					writer.WriteElementString("DDetailName", DetailObjects[i].DetailName);
					// A detail type outside the three handled values produces no DDetailType
					// element for that Item.
					switch (DetailObjects[i].DrawingType)
					{
						case eDrawingType.kOverview:
							writer.WriteElementString("DDetailType", BomDerivedDocumentsObjects.strOverviewObjects);
							break;
						case eDrawingType.kSinglepart:
							writer.WriteElementString("DDetailType", BomDerivedDocumentsObjects.strSinglePartObjects);
							break;
						case eDrawingType.kMainPart:
							writer.WriteElementString("DDetailType", BomDerivedDocumentsObjects.strMainPartObjects);
							break;
					}
					writer.WriteElementString("DDetailStyle", DetailObjects[i].DrawingStyle);
					writer.WriteElementString("DProcessName", DetailObjects[i].ProcessName);
					writer.WriteElementString("DDwgList", DetailObjects[i].ParentDrawingName);
					writer.WriteEndElement();
				}
            }

			writer.WriteElementString("UpdReqUsedIds", UpdReqUsedIds);

	        writer.WriteEndElement();
			
			// The merge happens after the Drawing element is closed, so the parent's totals grow
			// by this drawing's three counts.
			ParentInfo.AddValuesFrom(myInfo);
		}
	}
}
