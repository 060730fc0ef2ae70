namespace ASBaseLibrary.GeneralHelpers
{
    public static class DatabaseUtilities
    {
        /// <summary>The text of a prompt of the host's prompt database.</summary>
        public static string GetUPSString(int number)
        {
            return DotNetRoots.DbUtils.getUPSPrompt(number);
        }
    }
}
