// Stand-in for the host's roots library (DSCROOTSCOMLib): a unit that the units manager fills
// with a factor, symbol and precision, and that converts values for display.
using System.Globalization;

namespace DSCROOTSCOMLib
{
    public class UnitClass : AstSTEELAUTOMATIONLib.IUnit
    {
        private double m_Factor = 1;
        private string m_Symbol = "";
        private int m_Precision = 2;

        internal void Set(double factor, string symbol, int precision)
        {
            m_Factor = factor;
            m_Symbol = symbol;
            m_Precision = precision;
        }

        /// <summary>The value in the display unit, to the unit's precision; the mode is not used.</summary>
        public string getDisplayString(double value, int mode)
        {
            return (value * m_Factor).ToString("0." + new string('#', m_Precision), CultureInfo.InvariantCulture);
        }

        public string getSymbol() { return m_Symbol; }
        public double getFactor() { return m_Factor; }
    }
}
