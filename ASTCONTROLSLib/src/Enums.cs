namespace ASTCONTROLSLib
{
    // Types of the control library that the interfaces name; no caller uses their values.
    public enum eGroupingRole
    {
    }

    public enum eColumnType
    {
    }

    public enum eColumnDataType
    {
    }

    public enum eColumnUnitType
    {
    }
}
