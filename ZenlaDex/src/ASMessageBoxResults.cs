namespace ZenlaDex
{
    /// <summary>
    /// The button of an ASMessageBox that was pressed.
    /// </summary>
    public enum ASMessageBoxResults
    {
        Button1,
        Button2,
        Button3,
        // The box was closed without pressing a button.
        None
    }
}
