/*
 * Reads a plate part's dimensions from XML into a BomItem subclass and writes them back out as
 * report elements, and separately builds a report's sort keys and direction from its template XML.
 * In WriteXml, BomPlateItem lets the base class write the common elements first, then appends its
 * own plate values and adds the collected summary into the caller's. BomSorting either uses a
 * fixed ascending two-key order for the exchange-format template or reads the Sort elements under
 * the Sorting or MPSorting node.
 */
using System;
using DSCROOTSCOMLib;
using System.Xml;

namespace AstBomReport
{
    /// <summary>
    /// represents a plate pat of a mainpart, base on BomItem
    /// </summary>
    class BomPlateItem
        :BomItem
    {
        public double Thickness;
        public double Width;

        public double Area1;
        public double Area2;
        public double ContourLength;


        public BomPlateItem():base()
        {
            m_nType = eSteelObjects.kPlate;
        }

        public BomPlateItem(
                System.Xml.XmlNode XmlSrc, 
                long mainPartQuantity,
                BomMainPart _MainPart) :
            base(XmlSrc, mainPartQuantity, _MainPart)
        {
        // The type is set after the base constructor has run, so this item is marked as a plate.
        m_nType = eSteelObjects.kPlate;
            Thickness			= 0;
            Width				= 0;

            // get the plate data for the report
            Thickness = double.Parse(XmlSrc.SelectNodes("part/thickness").Item(0).InnerText);
            // Width, both areas and the contour length are each read, like the thickness, from the
            // first matching node under part; Item(0) returns null when the node is absent, so
            // InnerText then throws, and double.Parse throws on text it cannot read as a number.
            Width = double.Parse(XmlSrc.SelectNodes("part/width").Item(0).InnerText);
             Area1 = double.Parse(XmlSrc.SelectNodes("part/area1").Item(0).InnerText);
             Area2 = double.Parse(XmlSrc.SelectNodes("part/area2").Item(0).InnerText);
             ContourLength = double.Parse(XmlSrc.SelectNodes("part/contourLength").Item(0).InnerText);
        }

        public BomPlateItem(BomPlateItem src)
            : base(src)
        {
            Thickness = src.Thickness;
            Width = src.Width;
            Area1 = src.Area1;
            Area2 = src.Area2;
            ContourLength = src.ContourLength;
        }

        /// <summary>
        /// The isStructured flag is passed through unchanged to the base writer.
        /// </summary>
        public override void WriteXml(ref System.Xml.XmlTextWriter writer, ref BomUnits bomUnits, bool isStructured, ref LogicSummaryInfo ParentInfo)
        {
            //Note: isStructured indicates tha this part is in a summaey tree. It is true for parts and summary parts and false for main parts
            LogicSummaryInfo SumInfo = new LogicSummaryInfo();
            // The base class writes into a fresh SumInfo instead of ParentInfo, so this item's
            // totals are gathered locally and merged into the parent only after every element is
            // written.
            base.WriteXml(ref writer, ref bomUnits, isStructured, ref SumInfo);

            // IThick and IThickness carry the same thickness under two element names; lengths are
            // formatted with the distance unit and areas with the area unit, and trailing zeros
            // are trimmed when TrimLastZeros is set.
            writer.WriteElementString("IThick",		bomUnits.astUnitOfDistance.getDisplayString(Thickness, bomUnits.TrimLastZeros));
            writer.WriteElementString("IThickness", bomUnits.astUnitOfDistance.getDisplayString(Thickness, bomUnits.TrimLastZeros));
            writer.WriteElementString("IWidth",		bomUnits.astUnitOfDistance.getDisplayString(Width, bomUnits.TrimLastZeros));
            writer.WriteElementString("IArea1",     bomUnits.astUnitOfArea.getDisplayString(Area1, bomUnits.TrimLastZeros));
            writer.WriteElementString("IArea2",     bomUnits.astUnitOfArea.getDisplayString(Area2, bomUnits.TrimLastZeros));
            writer.WriteElementString("ContourLength", bomUnits.astUnitOfDistance.getDisplayString(ContourLength, bomUnits.TrimLastZeros));
            // Merges the totals gathered by the base writer into the caller's summary.
            ParentInfo.AddValuesFrom( SumInfo);
        }


    };//class BomPlateItem

    /// <summary>
    /// defines the sorting instructions
    /// </summary>
    public class BomSorting
    {
        public eSortingDirection direction;
        /// <summary>
        /// The default is one key, INum, and one sort type that keeps the enum's default value
        /// until a constructor branch replaces it.
        /// </summary>
        public string[] Sort = { "INum" };
        public eSortType[] SortType = new eSortType[1];

        public BomSorting(string XmlSrc, bool _isDstvTemplate, bool bIsMPSorting)
        {
            // The standard exchange format ignores XmlSrc and sorts ascending by IPNum, then by
            // IName, both lexicographically.
            if (_isDstvTemplate)
            {
                //sorting column number in the dstv template
                direction = eSortingDirection.kUp;
                //  Model name, BP pos number 
                Sort = new string[2] {"IPNum","IName"};
                SortType = new eSortType[2] { eSortType.kLexicographic, eSortType.kLexicographic };
                return;
            }

            //parse the xml
            XmlDocument dom = new XmlDocument();
            // LoadXml throws if XmlSrc is not well-formed XML, so every template that is not the
            // exchange format must supply valid XML.
            dom.LoadXml(XmlSrc);

            string strSortName = "//ReportType/Sorting";
            // For main-part sorting the MPSorting node is read instead, and the defaults become
            // one empty key so summaries stay unsorted unless the template lists keys.
            if (bIsMPSorting)
            {
                strSortName = "//ReportType/MPSorting";
                Sort = new string[1] { "" };// dont sort the summaries
                SortType = new eSortType[1] { eSortType.kLexicographic };                
            }
            XmlNodeList MPSortList = dom.SelectNodes(strSortName);
            // With no sorting node the defaults stay as set: INum for normal sorting, the empty
            // key for main-part sorting.
            if (MPSortList.Count > 0)
            {
                XmlNode SorrtNode = MPSortList.Item(0);
                XmlNodeList SortList = SorrtNode.SelectNodes("Sort");
                if (SortList.Count != 0)
                {
                    // Only the first Sort element sets the direction; any value other than UP, in
                    // any letter case, gives descending order.
                    if ((BomUtils.FindAttributeByName(SortList[0].Attributes, "dir").Value.ToUpper() == "UP"))
                    {
                        direction = eSortingDirection.kUp;
                    }
                    else
                    {
                        direction = eSortingDirection.kDown;
                    }

                    // The arrays are replaced to match the element count; for example, two Sort
                    // elements keyed IName and ILen with dir="up" give Sort = {IName, ILen},
                    // ascending.
                    Sort = new string[SortList.Count];
                    SortType = new eSortType[SortList.Count];
                    for (int j = 0; j < SortList.Count; j++)
                    {
                        XmlAttribute attr = BomUtils.FindAttributeByName(SortList[j].Attributes, "key");
                        string sAttr = "";
                        // A Sort element without a key attribute contributes an empty key string.
                        if (attr != null)
                        {
                             sAttr = attr.Value;
                        }
                        Sort[j] = sAttr;
                        // Every key read from the template is compared lexicographically.
                        SortType[j] = eSortType.kLexicographic;
                    }
                }
            }                        
        }        
    };//class BomSorting



}//namespace AstBomReport
