/*
 * These are the small helper types the report logic shares. They cover per-column sums for a
 * group, a row's attributes by name, and the table of bolt sets read from the extract with its
 * components and mappings. They also include the string wrapper and evaluator that replace '%Name'
 * tokens. A BomLogicAttributeSet hands its live dictionary to GenericStringClass. That class
 * copies the pairs, orders them by name length and rewrites the wrapped text in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace AstBomReport
{
    /// <summary>Sums of the values written under a group, by column name.</summary>
    public class LogicSummaryInfo
    {
        private readonly Dictionary<string, double> m_Values = new Dictionary<string, double>();

        public void AddChildValue(string key, double value)
        {
            double sum;
            // TryGetValue leaves sum at 0 for a key not yet seen, so the first value starts the
            // total. For example, adding 2.5 and then 1.5 under one key stores 4.0.
            m_Values.TryGetValue(key, out sum);
            m_Values[key] = sum + value;
        }

        public void AddValuesFrom(LogicSummaryInfo other)
        {
            // Each of the other instance's sums is added into this one under the same key. The
            // other instance is only read.
            foreach (KeyValuePair<string, double> value in other.m_Values)
                AddChildValue(value.Key, value.Value);
        }
    }

    /// <summary>The attributes of a row by name (without '%'), as strings or numbers.</summary>
    public class BomLogicAttributeSet
    {
        private readonly Dictionary<string, object> m_Attributes = new Dictionary<string, object>();

        public void AddAttr(string name, object value)
        {
            // A null value is stored as "", so no stored value is null. A repeated name replaces
            // the earlier value.
            m_Attributes[name] = value ?? "";
        }

        public Dictionary<string, object> getDictionary()
        {
            // This returns the dictionary itself, not a copy, so changes made through it reach
            // later FillTokens calls.
            return m_Attributes;
        }

        /// <summary>An evaluator of '%Name' tokens over these attributes.</summary>
        public void FillTokens(out aceptrcomgluecode.GenericString genericString)
        {
            // The evaluator copies the pairs when it is built, so attributes added after this call
            // do not reach it.
            genericString = new aceptrcomgluecode.GenericStringClass(m_Attributes);
        }
    }

    /// <summary>The bolt sets of the extract: each set's weight, components and mappings.</summary>
    public class BoltTable
    {
        private readonly Dictionary<string, BoltTableInfo> m_Sets = new Dictionary<string, BoltTableInfo>();

        /// <summary>
        /// A second set with the same key replaces the first.
        /// </summary>
        internal void Add(string key, BoltTableInfo info) { m_Sets[key] = info; }

        public BoltTableInfo getBoltTableInfo(string setKey)
        {
            BoltTableInfo info;
            // Both a null key and an unknown key give null here. The null check comes first
            // because Dictionary throws on a null key.
            return setKey != null && m_Sets.TryGetValue(setKey, out info) ? info : null;
        }

        public double getBoltSetWeight(string setKey)
        {
            BoltTableInfo info = getBoltTableInfo(setKey);
            // A set that is missing counts as weight 0.
            return info == null ? 0 : info.weight;
        }
    }

    public class BoltTableInfo
    {
        public bool explodable;
        public double weight;
        public ArrayList m_components = new ArrayList();
        public ArrayList m_Mappings = new ArrayList();
    }

    public class BoltSetComponent
    {
        public string m_denotation = "";
        public string m_class = "";
        public double m_weight;
    }

    public class MappingItem
    {
        public string name = "";
        /// <summary>
        /// These are filled from the attributes external1 to external4, in that order, by
        /// ReadBoltSet.
        /// </summary>
        public string[] externalName = new string[4];
    }
}

namespace AstBomReport.aceptrcomgluecode
{
    public interface StringWrap
    {
        string text { get; set; }
    }

    public class StringWrapClass : StringWrap
    {
        public string text { get; set; }
    }

    public interface GenericString
    {
        void create(StringWrap s);
    }

    /// <summary>Replaces each '%Name' in a text by that attribute's value, the longest names first.</summary>
    public class GenericStringClass : GenericString
    {
        private readonly List<KeyValuePair<string, object>> m_Tokens;

        public GenericStringClass(Dictionary<string, object> attributes)
        {
            // The list is a copy, so later changes to the attribute dictionary do not affect this
            // evaluator.
            m_Tokens = new List<KeyValuePair<string, object>>(attributes);
            // Longer names are replaced first so that a shorter name cannot eat the front of a
            // longer one. With Name = "A" and NameLong = "B", "%NameLong" becomes "B" and not
            // "ALong".
            m_Tokens.Sort((a, b) => b.Key.Length.CompareTo(a.Key.Length));
        }

        public void create(StringWrap s)
        {
            // Null text is treated as empty, so the result is never null.
            string text = s.text ?? "";
            foreach (KeyValuePair<string, object> token in m_Tokens)
                text = text.Replace("%" + token.Key, Convert.ToString(token.Value, CultureInfo.CurrentCulture));
            s.text = text;
        }
    }
}
