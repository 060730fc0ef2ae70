namespace ASBaseLibrary.My
{
    /// <summary>
    /// The VB "My" namespace of this assembly: only the computer (registry access) is used.
    /// </summary>
    internal static class MyProject
    {
        private static readonly MyComputer s_Computer = new MyComputer();

        internal static MyComputer Computer
        {
            get { return s_Computer; }
        }
    }

    internal sealed class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
    }
}
