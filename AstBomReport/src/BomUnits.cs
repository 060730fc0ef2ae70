/*
 * Builds COM unit objects for distance, weight, weight per distance, area per distance, angle and
 * area, hands them to a shared UnitsManager, and can later write their keys back into layout XML.
 * ReadUnits must run first, because it creates every unit object and the manager that writeUnits
 * then uses. When isDstv is true, every unit gets fixed key triples and regional settings are
 * switched off. Otherwise setUnits reads type, repre and prec attributes from the configuration
 * XML and falls back to a default triple for each unit. writeUnits goes the other way: it copies
 * the manager's current keys into matching child nodes.
 */
using System.Xml;
using DSCROOTSCOMLib;


namespace AstBomReport
{
	/// <summary>
	/// Units class
	/// </summary>
	public class BomUnits
	{
        
        /// <summary>
        /// Units
        /// </summary>
		public Unit astUnitOfDistance;
		public Unit astUnitOfWeight;
        public Unit astUnitOfWeightPerDistance;
        public Unit astUnitOfAreaPerDistance;
		public Unit astUnitOfAngle;
		public Unit astUnitOfArea;
		public Unit astUnit;
		public UnitsManager astUnitsManager;
        /// <summary>
        /// Gets keys and is handed to the manager only on the isDstv path of ReadUnits. On that
        /// path it is the last unit passed to setUnitOfDistance.
        /// </summary>
        public Unit astUnitOfDistanceM;
		
		/// <summary>
		/// The initializer value is always replaced in the constructor, so TrimLastZeros returns
		/// whatever BomDbAccess.C0_BOMSuppressLastZeros held when this object was built.
		/// </summary>
		private int m_nSuppressLastZeros = 1;
		
        /// <summary>
        /// Constructor
        /// </summary>
		public BomUnits()
		{
            m_nSuppressLastZeros = BomDbAccess.C0_BOMSuppressLastZeros;
		}

        /// <summary>
        /// Set units according to unit xml path
        /// </summary>
        /// <param name="configUnitsString"></param>
        /// <param name="unit"></param>
        /// <param name="unitXMLPath"></param>
        /// <param name="typeDefault"></param>
        /// <param name="repreDefault"></param>
        /// <param name="precDefault"></param>
		private void setUnits(string configUnitsString, Unit unit, string unitXMLPath, int typeDefault, int repreDefault, int precDefault)
		{
			// The whole configuration string is parsed again on every call, so ReadUnits parses it
			// once per unit. Malformed XML makes LoadXml throw an XmlException.
			XmlDocument xmlUnitsDoc = new XmlDocument();
			xmlUnitsDoc.LoadXml(configUnitsString);
			// unitXMLPath is an XPath expression. Only the first match is used, and no match at
			// all applies the three defaults.
			XmlNodeList nodeList = xmlUnitsDoc.SelectNodes(unitXMLPath);
			if (nodeList.Count > 0)
			{
				int type;
				int repre;
				int prec;

				XmlNode unitNode = nodeList.Item(0);
				XmlAttribute node;
				node = BomUtils.FindAttributeByName(unitNode.Attributes, "type");
				// The type attribute must exist and hold an integer. int.Parse throws a
				// FormatException on any other text.
				type = int.Parse(node.Value);
				// A type of 0 means the caller's defaults are used for all three keys, and repre
				// and prec are not read at all. For example, a UnitWeight node with type="0"
				// yields the keys 1002, 1009, 111.
				if (type == 0)
				{
					type = typeDefault;
					repre = repreDefault;
					prec = precDefault;
				}
				else
				{
					// With a non-zero type, repre and prec must also be present integers. Nothing
					// from the defaults is mixed in.
					node = BomUtils.FindAttributeByName(unitNode.Attributes, "repre");
					repre = int.Parse(node.Value);
					node = BomUtils.FindAttributeByName(unitNode.Attributes, "prec");
					prec = int.Parse(node.Value);
				}
				unit.setKeys(type, repre, prec);
                unit.setUseCosmeticDefaults(1);
			}
			else
			{
				unit.setKeys(typeDefault, repreDefault, precDefault);
                unit.setUseCosmeticDefaults(1);
			}

		}
        /// <summary>
        /// Read units
        /// </summary>
        /// <param name="configUnitsString"></param>
        /// <param name="isDstv"></param>
		public void ReadUnits(string configUnitsString, bool isDstv)
		{
			astUnitOfDistance = new UnitClass();
			astUnitOfWeight = new UnitClass();
			astUnitOfWeightPerDistance = new UnitClass();
			astUnitOfAreaPerDistance = new UnitClass();
			astUnitOfAngle = new UnitClass();
			astUnitOfArea = new UnitClass();
			astUnit = new UnitClass();
			astUnitsManager = new UnitsManagerClass();
            astUnitOfDistanceM = new UnitClass();
			// This branch ignores configUnitsString entirely. The key triples are fixed in code.
			if (isDstv)
			{
				astUnitsManager.UseRegionalSettings = 0;
				astUnitOfDistance.UseRegionalSettings = 0;
				astUnitOfWeight.UseRegionalSettings = 0;
				astUnitOfAngle.UseRegionalSettings = 0;
				astUnitOfArea.UseRegionalSettings = 0;
                astUnitOfWeightPerDistance.UseRegionalSettings = 0;
                astUnitOfAreaPerDistance.UseRegionalSettings = 0;
                astUnitOfDistanceM.UseRegionalSettings = 0;

				// These triples equal the defaults used on the configuration path, except for the
				// weight precision: 113 here, 111 there.
				astUnitOfDistance.setKeys(3, 3, 3);
				astUnitOfWeight.setKeys(1002, 1009, 113);
                astUnitOfWeightPerDistance.setKeys(4001, 3, 2);
                astUnitOfAreaPerDistance.setKeys(4100, 3, 2);
                astUnitOfAngle.setKeys(2006, 2006, 82);
				astUnitOfArea.setKeys(3005, 3003, 204);
                astUnitOfDistanceM.setKeys(5, 3, 3);
			}
			else
			{ // set the units from config files
				// Regional settings are switched on for the manager and six units.
				// astUnitOfDistanceM is neither configured nor registered on this path.
				astUnitsManager.UseRegionalSettings = 1;
				astUnitOfDistance.UseRegionalSettings = 1;
				astUnitOfWeight.UseRegionalSettings = 1;
				astUnitOfAngle.UseRegionalSettings = 1;
				astUnitOfArea.UseRegionalSettings = 1;
                astUnitOfWeightPerDistance.UseRegionalSettings = 1;
                astUnitOfAreaPerDistance.UseRegionalSettings = 1;
				setUnits(configUnitsString, astUnitOfDistance, "//ActiveReportsLayout/ReportType/UnitLength", 3, 3, 3);
				setUnits(configUnitsString, astUnitOfWeight, "//ActiveReportsLayout/ReportType/UnitWeight", 1002, 1009, 111);
                setUnits(configUnitsString, astUnitOfWeightPerDistance, "//ActiveReportsLayout/ReportType/UnitWeightPerDistance", 4001, 3, 2);
                setUnits(configUnitsString, astUnitOfAreaPerDistance, "//ActiveReportsLayout/ReportType/UnitAreaPerDistance", 4100, 3, 2);
                setUnits(configUnitsString, astUnitOfAngle, "//ActiveReportsLayout/ReportType/UnitAngle", 2006, 2006, 82);
				setUnits(configUnitsString, astUnitOfArea, "//ActiveReportsLayout/ReportType/UnitArea", 3005, 3003, 204);

			}

			// Each unit goes through a set call that is immediately followed by the matching get
			// call on the same object. The DSTV block below has to come after this distance pair
			// because it calls setUnitOfDistance a second time.
			astUnitsManager.setUnitOfDistance(astUnitOfDistance);
			astUnitsManager.getUnitOfDistance(astUnitOfDistance);
			astUnitsManager.setUnitOfWeight(astUnitOfWeight); 
			astUnitsManager.getUnitOfWeight(astUnitOfWeight); 
            astUnitsManager.setUnitOfWeightPerDistance(astUnitOfWeightPerDistance);
            astUnitsManager.getUnitOfWeightPerDistance(astUnitOfWeightPerDistance);
            astUnitsManager.setUnitOfAreaPerDistance(astUnitOfAreaPerDistance);
            astUnitsManager.getUnitOfAreaPerDistance(astUnitOfAreaPerDistance);
			astUnitsManager.setUnitOfAngle(astUnitOfAngle);
			astUnitsManager.getUnitOfAngle(astUnitOfAngle);
			astUnitsManager.setUnitOfArea(astUnitOfArea);
			astUnitsManager.getUnitOfArea(astUnitOfArea);
            // A DSTV template registers the metre unit as the manager's length unit, replacing
            // astUnitOfDistance on the manager.
            if (isDstv)
            {
                astUnitsManager.setUnitOfDistance(astUnitOfDistanceM);
                astUnitsManager.getUnitOfDistance(astUnitOfDistanceM);
            }
		}
        /// <summary>
        /// Write units as configuration
        /// </summary>
        /// <param name="xmlUnits"></param>
		public void writeUnits(XmlNode xmlUnits)
		{
			XmlNodeList nodeList;
			// Each unit is passed to the manager's matching get call before anything is written.
			// The fields stay null until ReadUnits has run.
			astUnitsManager.getUnitOfDistance(astUnitOfDistance);
			astUnitsManager.getUnitOfWeight(astUnitOfWeight);       
			astUnitsManager.getUnitOfAngle(astUnitOfAngle);
			astUnitsManager.getUnitOfArea(astUnitOfArea);
            astUnitsManager.getUnitOfWeightPerDistance(astUnitOfWeightPerDistance);
            astUnitsManager.getUnitOfAreaPerDistance(astUnitOfAreaPerDistance);
			// Child elements are looked up by name relative to xmlUnits. A missing child is
			// skipped, and only its first match is written. astUnitOfDistanceM is never written.
			nodeList = xmlUnits.SelectNodes("UnitLength");
			if (nodeList.Count > 0)
			{
				putUnit(nodeList[0], astUnitOfDistance);
			}
			nodeList = xmlUnits.SelectNodes("UnitWeight");
			if (nodeList.Count > 0)
			{
				putUnit(nodeList[0], astUnitOfWeight);
			}
            nodeList = xmlUnits.SelectNodes("UnitWeightPerDistance");
            if (nodeList.Count > 0)
            {
                putUnit(nodeList[0], astUnitOfWeightPerDistance);
            }
            nodeList = xmlUnits.SelectNodes("UnitAreaPerDistance");
            if (nodeList.Count > 0)
            {
                putUnit(nodeList[0], astUnitOfAreaPerDistance);
            }
			nodeList = xmlUnits.SelectNodes("UnitAngle");
			if (nodeList.Count > 0)
			{
				putUnit(nodeList[0], astUnitOfAngle);
			}
			nodeList = xmlUnits.SelectNodes("UnitArea");
			if (nodeList.Count > 0)
			{
				putUnit(nodeList[0], astUnitOfArea);
			}
		}

        /// <summary>
        /// Write unit keys to the unit node attributes
        /// </summary>
        /// <param name="unitNode"></param>
        /// <param name="astUnit"></param>
		private void putUnit(XmlNode unitNode, Unit astUnit)
		{
			int type;
			int repre;
			int prec;
			// Only assigns existing attributes and never creates them, so type, repre and prec
			// must already be on the node.
			astUnit.getKeys(out type, out repre, out prec);
			BomUtils.FindAttributeByName(unitNode.Attributes, "type").InnerText = type.ToString();
			BomUtils.FindAttributeByName(unitNode.Attributes, "repre").InnerText = repre.ToString();
			BomUtils.FindAttributeByName(unitNode.Attributes, "prec").InnerText = prec.ToString();
		}
		
        /// <summary>
        /// Trim last zeros property
        /// </summary>
		public int TrimLastZeros
		{
			get {return (m_nSuppressLastZeros);}
		}
	}

}
