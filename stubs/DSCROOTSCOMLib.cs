// Stand-in for the host's roots library (DSCROOTSCOMLib): a unit that the units manager fills
// with a factor, symbol and precision (or with the keys of a unit type, representation and
// precision), and that converts values for display.
using System.Globalization;

namespace DSCROOTSCOMLib
{
    public interface Unit
    {
        int UseRegionalSettings { get; set; }
        void setKeys(int type, int representation, int precision);
        void getKeys(out int type, out int representation, out int precision);
        void setUseCosmeticDefaults(int use);
        string getDisplayString(double value, int trimLastZeros);
    }

    public class UnitClass : AstSTEELAUTOMATIONLib.IUnit, Unit
    {
        private double m_Factor = 1;
        private string m_Symbol = "";
        private int m_Precision = 2;
        private int m_Type, m_Representation, m_PrecisionKey;
        private bool m_Trim;

        public int UseRegionalSettings { get; set; }

        /// <summary>Type 5 shows lengths in metres, every other type in the extract's own unit; the precision key's last digit is the decimals.</summary>
        public void setKeys(int type, int representation, int precision)
        {
            m_Type = type;
            m_Representation = representation;
            m_PrecisionKey = precision;
            Set(type == 5 ? 0.001 : 1, "", precision % 10);
        }

        public void getKeys(out int type, out int representation, out int precision)
        {
            type = m_Type;
            representation = m_Representation;
            precision = m_PrecisionKey;
        }

        public void setUseCosmeticDefaults(int use) { }

        internal void Set(double factor, string symbol, int precision)
        {
            m_Factor = factor;
            m_Symbol = symbol;
            m_Precision = precision;
        }

        /// <summary>
        /// The value in the display unit, to the unit's precision; with keys set, all the
        /// decimals unless trimLastZeros, and the user's separators when UseRegionalSettings.
        /// </summary>
        public string getDisplayString(double value, int trimLastZeros)
        {
            char digit = m_PrecisionKey != 0 && trimLastZeros == 0 ? '0' : '#';
            return (value * m_Factor).ToString("0." + new string(digit, m_Precision), UseRegionalSettings != 0 ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture);
        }

        public string getSymbol() { return m_Symbol; }
        public double getFactor() { return m_Factor; }
    }

    public interface UnitsManager
    {
        int UseRegionalSettings { get; set; }
        void setUnitOfDistance(Unit unit); void getUnitOfDistance(Unit unit);
        void setUnitOfWeight(Unit unit); void getUnitOfWeight(Unit unit);
        void setUnitOfWeightPerDistance(Unit unit); void getUnitOfWeightPerDistance(Unit unit);
        void setUnitOfAreaPerDistance(Unit unit); void getUnitOfAreaPerDistance(Unit unit);
        void setUnitOfAngle(Unit unit); void getUnitOfAngle(Unit unit);
        void setUnitOfArea(Unit unit); void getUnitOfArea(Unit unit);
        void doModalWithCaption(string caption);
    }

    /// <summary>Keeps the keys of each quantity's unit; get copies them into the unit handed in.</summary>
    public class UnitsManagerClass : UnitsManager
    {
        private readonly System.Collections.Generic.Dictionary<string, int[]> m_Keys = new System.Collections.Generic.Dictionary<string, int[]>();

        public int UseRegionalSettings { get; set; }

        private void Set(string quantity, Unit unit)
        {
            int type, representation, precision;
            unit.getKeys(out type, out representation, out precision);
            m_Keys[quantity] = new[] { type, representation, precision };
        }

        private void Get(string quantity, Unit unit)
        {
            int[] keys;
            if (m_Keys.TryGetValue(quantity, out keys))
                unit.setKeys(keys[0], keys[1], keys[2]);
            unit.UseRegionalSettings = UseRegionalSettings;
        }

        public void setUnitOfDistance(Unit unit) { Set("Distance", unit); }
        public void getUnitOfDistance(Unit unit) { Get("Distance", unit); }
        public void setUnitOfWeight(Unit unit) { Set("Weight", unit); }
        public void getUnitOfWeight(Unit unit) { Get("Weight", unit); }
        public void setUnitOfWeightPerDistance(Unit unit) { Set("WeightPerDistance", unit); }
        public void getUnitOfWeightPerDistance(Unit unit) { Get("WeightPerDistance", unit); }
        public void setUnitOfAreaPerDistance(Unit unit) { Set("AreaPerDistance", unit); }
        public void getUnitOfAreaPerDistance(Unit unit) { Get("AreaPerDistance", unit); }
        public void setUnitOfAngle(Unit unit) { Set("Angle", unit); }
        public void getUnitOfAngle(Unit unit) { Get("Angle", unit); }
        public void setUnitOfArea(Unit unit) { Set("Area", unit); }
        public void getUnitOfArea(Unit unit) { Get("Area", unit); }

        /// <summary>The host's units dialog is not part of the stand-in: the units stay as they are.</summary>
        public void doModalWithCaption(string caption) { }
    }
}
