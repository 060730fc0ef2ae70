/*
 * Loads one row of eaves brace set-out values for a section from the rules database into public
 * fields, matched to the columns by name.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Reflection;

namespace ASBaseLibrary
{
    /// <summary>
    /// The eaves brace set-out of one eaves beam section, from the rules database's
    /// EavesBraceData table (one column per field).
    /// </summary>
    public class EavesBraceData
    {
        public double EavesBeamThickness, EavesBeamGaugeLine1, EavesBeamGaugeLine2, PackingPlateEndDist;
        public double StiffenerBottomGap, StiffenerLength, FlangeHoleDist, FlangeHolePitch, FlangeBoltsDiameter;
        public double PackingPlateHoleDia, WebBoltsDiameter, SetoutDistance, BottomCleatThickness, BottomCleatLength;
        public string PpClassName, PpSectionName, StiffenerClassName, StiffenerSectionName, BottomCleatClassName, BottomCleatSectionName;

        public static EavesBraceData Read(string sectionName)
        {
            var adapter = new OdbcDataAdapter("SELECT * FROM EavesBraceData WHERE SectionName = ?", RulesDbAccess.Connection);
            // ODBC binds the ? by position, so the name given to the parameter has no effect.
            adapter.SelectCommand.Parameters.AddWithValue("SectionName", sectionName);
            var table = new DataTable();
            adapter.Fill(table);
            if (table.Rows.Count == 0)
                throw new ArgumentException("No eaves brace data for section " + sectionName);
            var data = new EavesBraceData();
            // Every public field, strings included, needs a column of the same name, and a missing
            // column or a value that does not convert throws. When several rows match, only the
            // first is read.
            foreach (FieldInfo field in typeof(EavesBraceData).GetFields())
                field.SetValue(data, Convert.ChangeType(table.Rows[0][field.Name], field.FieldType));
            return data;
        }
    }
}
