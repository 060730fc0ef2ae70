/*
 * Holds process-wide static state shared by all DSTV sections: an order counter, the current
 * numbers for bolts, bolt sites and connectors, and lists of items already recorded. The Is...Used
 * methods return the number stored with an equal recorded item, or -1, so equal items can share
 * one number. resetAll returns every counter and list to its start values, while resetOrder resets
 * only the order.
 */
using System.Collections;

namespace AstBomReport
{
	/// <summary>
	/// Used in for input in this actual section
	/// </summary>
	
	public class BomDstvGlobalItemTracker
	{
        public static int	Order
        {    
            get { return m_nOrder; } 
            set { m_nOrder = value;}
        }

        public static long BoltNumber
        {
            get { return m_nBoltNumber; } 
            set { m_nBoltNumber = value;}
        }

        public static long BoltSiteNumber
        {
            get { return m_nBoltSiteNumber; } 
            set { m_nBoltSiteNumber = value;}
        }

        public static long ConnectorNumber
        {
            get { return m_nConnectorNumber; } 
            set { m_nConnectorNumber = value;}
        }

        public struct BoltData
        {
            public long    nNumber;
            public string  sStandard;
            public string  sSetName;
            public double  dBoltLength;
            public double  dDiameter;
            public string  sExternal1;
            public string  sExternal3;
        }

        public struct ConnectorData
        {
            public long    nNumber;
            public string  sStandard;
            public double  dDiameter;
        }

		/// <summary>
		/// Only static members exist, so no instance is ever created.
		/// </summary>
		private BomDstvGlobalItemTracker()
		{
		}

		/// <summary>
		/// nNumber is left out of the comparison. Doubles are compared exactly, so a length of 12.0
		/// and one of 12.0000001 count as different bolts. Strings compare ordinally and
		/// case-sensitively.
		/// </summary>
		private static bool IsEqual_BoltData(BomDstvGlobalItemTracker.BoltData bd1, BomDstvGlobalItemTracker.BoltData bd2)
		{
			bool bEqual = false;
            if( bd1.sStandard == bd2.sStandard && bd1.sSetName == bd2.sSetName && 
                bd1.dBoltLength == bd2.dBoltLength && bd1.dDiameter == bd2.dDiameter &&
                bd1.sExternal1 == bd2.sExternal1 && bd1.sExternal3 == bd2.sExternal3)
            {
					bEqual = true;
            }
			return bEqual;
		}

        private static bool IsEqual_ConnectorData(BomDstvGlobalItemTracker.ConnectorData cd1, BomDstvGlobalItemTracker.ConnectorData cd2)
		{
			bool bEqual = false;
            if( cd1.sStandard == cd2.sStandard && cd1.dDiameter == cd2.dDiameter )
            {
					bEqual = true;
            }
			return bEqual;
		}

        public static void resetOrder()
        {
            m_nOrder = 0;
        }

        /// <summary>
        /// Post-increment: after a reset the first call returns 0 and the next returns 1.
        /// </summary>
        public static int getNextOrder()
        {
            return m_nOrder++;
        }

        /// <summary>
        /// Linear scan that returns the nNumber of the first equal entry, or -1 when none matches.
        /// </summary>
        public static long IsConnectorUsed(BomDstvGlobalItemTracker.ConnectorData cd)
        {
            long pListedPos = -1;

            foreach (BomDstvGlobalItemTracker.ConnectorData cdCur in m_ConnectorTraker)
            {
                if (IsEqual_ConnectorData(cdCur, cd) == true)
                {
                    pListedPos = cdCur.nNumber;
                    break;
                }
            }
            return pListedPos;
        }

        /// <summary>
        /// No duplicate check is made. Adding an equal item twice keeps both, and lookups return
        /// the first.
        /// </summary>
        public static void AddUsedConnector(BomDstvGlobalItemTracker.ConnectorData cd)
        {
            m_ConnectorTraker.Add(cd);
        }

		public static long IsBoltUsed(BomDstvGlobalItemTracker.BoltData bd)
		{
			long pListedPos = -1;

			foreach (BomDstvGlobalItemTracker.BoltData bdCur in m_BoltTraker)
			{
				if (IsEqual_BoltData(bdCur, bd) == true)
				{
					pListedPos = bdCur.nNumber;
					break;
				}
			}
			return pListedPos;
		}
        public static void AddUsedBolt(BomDstvGlobalItemTracker.BoltData bd)
        {
            m_BoltTraker.Add(bd);
        }

		/// <summary>
		/// Bolt sites use their own list, so the same bolt data can carry a different number as a
		/// site than as a bolt.
		/// </summary>
		public static long IsBoltSiteUsed(BomDstvGlobalItemTracker.BoltData bd)
		{
			long pListedPos = -1;

			foreach (BomDstvGlobalItemTracker.BoltData bdCur in m_BoltSiteTraker)
			{
				if (IsEqual_BoltData(bdCur, bd) == true)
				{
					pListedPos = bdCur.nNumber;
					break;
				}
			}
			return pListedPos;
		}

        public static void AddUsedBoltSite(BomDstvGlobalItemTracker.BoltData bd)
        {
            m_BoltSiteTraker.Add(bd);
        }

        public static void resetAll()
        {
            m_nOrder = 0;
            // Start values: bolts 500000, connectors 550000, bolt sites 600000, matching the field
            // initializers below.
            m_nBoltNumber = 500000;
            m_nBoltSiteNumber = 600000;
            m_nConnectorNumber = 550000;
            m_BoltTraker = new ArrayList();
            m_BoltSiteTraker = new ArrayList();
            m_ConnectorTraker = new ArrayList();
        }

        static int          m_nOrder = 0;       // to sort item in DSTV section; used to record the order in which this item is added in the section.
		static long			m_nBoltNumber = 500000;			// to be assigned to each bolt context in actual section
        static long			m_nBoltSiteNumber = 600000;		// to be assigned to each boltsite context in actual section
        static long			m_nConnectorNumber = 550000;	// distinct to each connector context in actual section
        /// <summary>
        /// The lists hold boxed BoltData or ConnectorData structs, and the lookups cast them back
        /// by their foreach type.
        /// </summary>
        static ArrayList m_BoltTraker = new ArrayList();      // Keep track of Bolt is already present in all sections
        static ArrayList m_BoltSiteTraker = new ArrayList();  // Keep track of BoltSite is already present in all sections
        static ArrayList m_ConnectorTraker = new ArrayList(); // Keep track of Connector is already present in all sections
	}
}
