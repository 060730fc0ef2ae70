/*
 * Copies one row of a tag table into an object whose fields can be changed afterwards only through
 * Value. Null text columns become empty strings and null numeric columns stay zero. A second
 * constructor copies every field from another tag.
 */
using System;
using System.Data;

namespace AstBomReport
{
    /// <summary>
    /// hold data from DstvTag table.
    /// Key cannnot be used as the primary key.
    /// Key may not be unique (i.e. two fields with the same key mean that they have the same values)
    /// </summary>
    public class DstvTag
    {
        private int m_nKey;
        private string m_strRunName;
        private string m_strType;
        private int m_nEditable;
        private int m_nLength;
        private int m_nDecimal;
        private string m_strValue;

        public DstvTag(DataRow row)
        {
            // A null or non-numeric key leaves zero, because the null value prints as an empty
            // string and TryParse writes 0 on failure.
            int.TryParse(row["Key"].ToString(), out m_nKey);

            m_strRunName = "";
            if (false == row.IsNull("RunName"))
            {
                m_strRunName = (string)row["RunName"];
            }

            m_strType = "";
            if (false == row.IsNull("Type"))
            {
                m_strType = (string)row["Type"];
            }

            if (false == row.IsNull("Editable"))
            {
                // Editable is cast directly, so when not null the column must hold an int.
                m_nEditable = (int)row["Editable"];
            }

            if (false == row.IsNull("Length"))
            {
                // Length and Decimal go through their text form, so a value that is not an integer
                // becomes zero.
                int.TryParse(row["Length"].ToString(), out  m_nLength);
            }

            if (false == row.IsNull("Decimal"))
            {
                int.TryParse(row["Decimal"].ToString(), out m_nDecimal);
            }

            m_strValue = "";
            if (false == row.IsNull("Value"))
            {
                m_strValue = (string)row["Value"];
            }

        }//end method

        public DstvTag(DstvTag source)
        {
            m_nKey = source.Key;
            m_strRunName = source.RunName;
            m_strType = source.Type;
            m_nEditable = source.Editable;
            m_nLength = source.Length;
            m_nDecimal = source.Decimal;
            m_strValue = source.Value;
        }//end method

        public int Key { get { return m_nKey; } }
        public string RunName { get { return m_strRunName; } }
        public string Type { get { return m_strType; } }
        public int Editable { get { return m_nEditable; } }
        /// <summary>
        /// Any nonzero Editable value counts as editable; for example, 2 gives true.
        /// </summary>
        public bool isEditable { get { return (m_nEditable == 0) ? false : true; } }
        public int Length { get { return m_nLength; } }
        public int Decimal { get { return m_nDecimal; } }
        /// <summary>
        /// Value is the only property with a setter.
        /// </summary>
        public string Value
        {
            get { return m_strValue; }
            set
            { m_strValue = value; }
        }
    }//end DstvTag
}//end namespace 
