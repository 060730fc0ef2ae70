/*
 * Turns numeric values into text using the unit settings that the host's units manager currently
 * holds, for use in composite format strings. UnitFormattableString.Format wraps its UnitsManager
 * in a UnitFormatProvider and passes it to String.Format, which asks the provider for a custom
 * formatter and then calls Format once per placeholder. Format reads the placeholder's format
 * text, such as "Distance" in "{0:Distance}", and picks a unit kind from its prefix. It then hands
 * the value to UnitsManager.GetDisplayString, which fills a fresh unit object from the host
 * interface and renders the value with its symbol. Any other format text goes to ordinary .NET
 * formatting, and N formats get trailing zeros trimmed.
 */
using System;
using AstSTEELAUTOMATIONLib;
using DSCROOTSCOMLib;

namespace EC3JointDesign
{
    /// <summary>
    /// Acts as both the provider and the formatter it hands out, so String.Format needs only one
    /// object that holds a UnitsManager.
    /// </summary>
    class UnitFormatProvider : IFormatProvider, ICustomFormatter
    {
        /// <summary>
        /// Every unit-named placeholder calls this directly, so it must be set before Format meets
        /// a unit name.
        /// </summary>
        private UnitsManager m_UM;

        public UnitFormatProvider(UnitsManager UM)
        {
            m_UM = UM;
        }

        public UnitsManager UnitsManager
        {
            get { return m_UM; }
            set { m_UM = value; }
        }

        /// <summary>
        /// String.Format asks for ICustomFormatter, and returning this routes each placeholder
        /// through Format. Any other service gets null, so .NET falls back to its own defaults.
        /// </summary>
        public object GetFormat(Type service)
        {
            if (service == typeof(ICustomFormatter))
                return this;
            else
                return null;
        }

        /// <summary>
        /// The format argument is the placeholder's text after the colon, or null when there is
        /// none. The unit branches unbox arg with (double), so the argument must be a boxed double;
        /// a boxed int or float throws InvalidCastException.
        /// </summary>
        public String Format(String format, Object arg, IFormatProvider provider)
        {

            String strValue = null;

            if (format != null)
            {
                // Prefixes are tested with StartsWith, so anything after the unit name is ignored.
                // When a longer name shares a shorter one's prefix, the shorter branch excludes
                // it; without that, "WeightPerDistance" would match "Weight". A new unit name
                // needs the same care, or the order of the branches must change.
                if (format.StartsWith("Distance"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kDistance, (double)arg);
                }
                else if (format.StartsWith("Angle"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kAngle, (double)arg);
                }
                else if (format.StartsWith("Weight") && !format.StartsWith("WeightPerDistance"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kWeight, (double)arg);
                }
                else if (format.StartsWith("Area") && !format.StartsWith("AreaPerDistance"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kArea, (double)arg);
                }
                else if (format.StartsWith("Volume"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kVolume, (double)arg);
                }
                else if (format.StartsWith("Force"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kForce, (double)arg);
                }
                else if (format.StartsWith("Moment") && !format.StartsWith("MomentInertia"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kMoment, (double)arg);
                }
                else if (format.StartsWith("WeightPerDistance"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kWeightPerDistance, (double)arg);
                }
                else if (format.StartsWith("AreaPerDistance"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kAreaPerDistance, (double)arg);
                }
                else if (format.StartsWith("Stress"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kStress, (double)arg);
                }
                else if (format.StartsWith("SectionModulus"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kSectionModulus, (double)arg);
                }
                else if (format.StartsWith("MomentInertia"))
                {
                    strValue = UnitsManager.GetDisplayString(UnitType.kMomentInertia, (double)arg);
                }
                else if (format.StartsWith("RotationalStiffness"))
                {
                    // This uses the moment unit and appends "/rad" only on this path. GetSymbol
                    // for the same type returns the plain moment symbol.
                    strValue = UnitsManager.GetDisplayString(UnitType.kRotationalStiffness, (double)arg) + "/rad";
                }
                else if (arg is IFormattable)
                {
                    // "N" formats are formatted as "F", the "N" format without group separators, so
                    // only decimals are trimmed below.
                    strValue = ((IFormattable)arg).ToString(format.StartsWith("N") ? "F" + format.Substring(1) : format, provider);

                    // Only N formats are trimmed and have commas turned into dots; F, E and custom
                    // formats keep all their digits.
                    if (format.StartsWith("N"))
                    {
                        // The separator check protects whole numbers, since "100" has no separator
                        // and must keep its zeros. With "N2", 1.50 gives "1.50" and then "1.5",
                        // while 2.00 gives "2.00", then "2." and then "2".
                        if (strValue.Split('.').Length > 1 || strValue.Split(',').Length > 1)
                        {
                            strValue = strValue.TrimEnd('0');
                            strValue = strValue.TrimEnd('.');
                            strValue = strValue.TrimEnd(',');
                        }

                        // A decimal comma is shown as a dot.
                        strValue = strValue.Replace(",", ".");
                    }
                }
                else if (arg != null)
                {
                    // Values that are not formattable use their own ToString and ignore the format
                    // text. A null arg leaves strValue null.
                    strValue = arg.ToString();
                }


            }
            else
            {
                // Placeholders with no format text go through String.Format without this provider,
                // so they get the current culture's defaults and no trimming.
                strValue = String.Format("{0}", arg);
            }

            return strValue;

        }
    }

    /// <summary>
    /// Lets callers write composite strings with unit placeholders such as "{0:Force}" against a
    /// given UnitsManager.
    /// </summary>
    public class UnitFormattableString
    {
        private UnitsManager m_UnitsManager;

        public UnitsManager UnitsManager
        {
            get { return m_UnitsManager; }
            set { m_UnitsManager = value; }
        }

        private String m_Str;
        public UnitFormattableString(UnitsManager UM, String Str)
        {
            m_Str = Str;
            this.UnitsManager = UM;
        }

        public UnitFormattableString(UnitsManager UM)
        {
            this.UnitsManager = UM;
        }

        /// <summary>
        /// A new provider is built from the current UnitsManager on each call, so changing the
        /// property affects the next call. Unit placeholders need double arguments.
        /// </summary>
        public String Format(String format, params object[] args)
        {
            UnitFormatProvider provider = new UnitFormatProvider(UnitsManager);
            return String.Format(provider, format, args);
        }
    }

    /// <summary>
    /// Wraps the host's IUnitsManager: each query creates a fresh unit object, lets the host fill
    /// it with the unit set for the requested kind, and reads the result from it.
    /// </summary>
    public class UnitsManager
    {
        /// <summary>
        /// Every Get method dereferences this, so it must be non-null before any query.
        /// </summary>
        private IUnitsManager m_ASUnitsManager;

        public IUnitsManager ASUnitsManager
        {
            get { return m_ASUnitsManager; }
            set { m_ASUnitsManager = value; }
        }

        /// <summary>
        /// The result is the unit's own rendering of the value, called with 1 as its second
        /// argument, followed directly by the symbol with nothing in between.
        /// </summary>
        public String GetDisplayString(UnitType type, double value)
        {
            IUnit unit = new UnitClass();
            double val = value;

            // There is no default case, so an unlisted type leaves the unit as it was created and
            // the host never fills it.
            switch (type)
            {
                case UnitType.kDistance:
                    ASUnitsManager.getUnitOfDistance(unit);
                    break;
                case UnitType.kAngle:
                    ASUnitsManager.getUnitOfAngle(unit);
                    break;
                case UnitType.kWeight:
                    ASUnitsManager.getUnitOfWeight(unit);
                    break;
                case UnitType.kArea:
                    ASUnitsManager.getUnitOfArea(unit);
                    break;
                case UnitType.kVolume:
                    ASUnitsManager.getUnitOfVolume(unit);
                    break;
                case UnitType.kForce:
                    ASUnitsManager.getUnitOfForce(unit);
                    break;
                case UnitType.kMoment:
                    ASUnitsManager.getUnitOfMoment(unit);
                    break;
                case UnitType.kWeightPerDistance:
                    ASUnitsManager.getUnitOfWeightPerDistance(unit);
                    break;
                case UnitType.kAreaPerDistance:
                    ASUnitsManager.getUnitOfAreaPerDistance(unit);
                    break;
                case UnitType.kStress:
                    ASUnitsManager.getUnitOfStress(unit);
                    // Only the display path scales stress by 1000 before rendering, so 0.235 is
                    // rendered as 235. GetFactor and GetSymbol do not apply this scaling.
                    val *= 1000.0;
                    break;
                case UnitType.kSectionModulus:
                    ASUnitsManager.getUnitOfSectionModulus(unit);
                    break;
                case UnitType.kMomentInertia:
                    ASUnitsManager.getUnitOfMomentInertia(unit);
                    break;
                case UnitType.kRotationalStiffness:
                    ASUnitsManager.getUnitOfMoment(unit); //kRotationalStiffness is same like moment
                    break;
            }

            return unit.getDisplayString(val, 1) + unit.getSymbol();
        }


        /// <summary>
        /// Does the same lookup as GetDisplayString but returns the unit's factor instead of text,
        /// and applies no stress scaling.
        /// </summary>
        public double GetFactor(UnitType type)
        {
            IUnit unit = new UnitClass();

            switch (type)
            {
                case UnitType.kDistance:
                    ASUnitsManager.getUnitOfDistance(unit);
                    break;
                case UnitType.kAngle:
                    ASUnitsManager.getUnitOfAngle(unit);
                    break;
                case UnitType.kWeight:
                    ASUnitsManager.getUnitOfWeight(unit);
                    break;
                case UnitType.kArea:
                    ASUnitsManager.getUnitOfArea(unit);
                    break;
                case UnitType.kVolume:
                    ASUnitsManager.getUnitOfVolume(unit);
                    break;
                case UnitType.kForce:
                    ASUnitsManager.getUnitOfForce(unit);
                    break;
                case UnitType.kMoment:
                    ASUnitsManager.getUnitOfMoment(unit);
                    break;
                case UnitType.kWeightPerDistance:
                    ASUnitsManager.getUnitOfWeightPerDistance(unit);
                    break;
                case UnitType.kAreaPerDistance:
                    ASUnitsManager.getUnitOfAreaPerDistance(unit);
                    break;
                case UnitType.kStress:
                    ASUnitsManager.getUnitOfStress(unit);
                    break;
                case UnitType.kSectionModulus:
                    ASUnitsManager.getUnitOfSectionModulus(unit);
                    break;
                case UnitType.kMomentInertia:
                    ASUnitsManager.getUnitOfMomentInertia(unit);                    
                    break;
                case UnitType.kRotationalStiffness:
                    ASUnitsManager.getUnitOfMoment(unit); //kRotationalStiffness is same like moment
                    break;
            }

            return unit.getFactor();
        }

        /// <summary>
        /// Returns only the symbol. For kRotationalStiffness that is the moment symbol, without the
        /// "/rad" that UnitFormatProvider adds.
        /// </summary>
        public string GetSymbol(UnitType type)
        {
            IUnit unit = new UnitClass();

            switch (type)
            {
                case UnitType.kDistance:
                    ASUnitsManager.getUnitOfDistance(unit);
                    break;
                case UnitType.kAngle:
                    ASUnitsManager.getUnitOfAngle(unit);
                    break;
                case UnitType.kWeight:
                    ASUnitsManager.getUnitOfWeight(unit);
                    break;
                case UnitType.kArea:
                    ASUnitsManager.getUnitOfArea(unit);
                    break;
                case UnitType.kVolume:
                    ASUnitsManager.getUnitOfVolume(unit);
                    break;
                case UnitType.kForce:
                    ASUnitsManager.getUnitOfForce(unit);
                    break;
                case UnitType.kMoment:
                    ASUnitsManager.getUnitOfMoment(unit);
                    break;
                case UnitType.kWeightPerDistance:
                    ASUnitsManager.getUnitOfWeightPerDistance(unit);
                    break;
                case UnitType.kAreaPerDistance:
                    ASUnitsManager.getUnitOfAreaPerDistance(unit);
                    break;
                case UnitType.kStress:
                    ASUnitsManager.getUnitOfStress(unit);
                    break;
                case UnitType.kSectionModulus:
                    ASUnitsManager.getUnitOfSectionModulus(unit);
                    break;
                case UnitType.kMomentInertia:
                    ASUnitsManager.getUnitOfMomentInertia(unit);
                    break;                
                case UnitType.kRotationalStiffness:
                    ASUnitsManager.getUnitOfMoment(unit); //kRotationalStiffness is same like moment
                    break;
            }

            return unit.getSymbol();
        }

        /// <summary>
        /// Stores the host manager as given, with no null check.
        /// </summary>
        public UnitsManager(IUnitsManager ASUnitsManager)
        {
            m_ASUnitsManager = ASUnitsManager;
        }
    }
}
