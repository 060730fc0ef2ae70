/*
 * Shows the connection-configuration dialog modally over a window owned by a native COM caller.
 * The caller sets DwgFullPathName and KernelEvent, calls RunDialog with its window handle, then
 * reads ExitStatus, which RunDialog copies from the dialog before disposing it.
 */
using System;
using System.Runtime.InteropServices;

namespace AutoConnectionConfig
{
    [Guid("392175F3-96D8-4191-B36D-9358C6B1542A")]
    [ComVisible(true)]
    public class AutoConnectionConfigStart91 : IAutoConnectionConfigStart
    {
        public AstSTEELAUTOMATIONLib.AutoConnectionConfigEvents KernelEvent
        {
            get { return m_KernelEvents; }
            set { m_KernelEvents = value; }
        }

        public string DwgFullPathName
        {
            get { return m_strDwgFullPathName; }
            set { m_strDwgFullPathName = value; }
        }
        public void RunDialog(long parentHWND)
        {
            DotNetRoots.DSCAutomation.dbReaderUtility.reopenDatabase();
            MainForm dlg = new MainForm();
            dlg.DwgFullPathName = DwgFullPathName;
            dlg.KernelEvents = m_KernelEvents;
            // Wrapping the raw handle in a NativeWindow gives ShowDialog an owner window.
            // ReleaseHandle then detaches the wrapper without destroying the caller's window.
            System.Windows.Forms.NativeWindow w = new System.Windows.Forms.NativeWindow();
            w.AssignHandle(new IntPtr(parentHWND));
            dlg.ShowDialog(w);
            w.ReleaseHandle();
            m_ExitStatus = dlg.ExitStatus;
            dlg.Dispose();

        }

        public ExitStatus ExitStatus
        {
            get { return m_ExitStatus; }
            set { m_ExitStatus = value; }
        }
        string m_strDwgFullPathName = null;
        ExitStatus m_ExitStatus;
        AstSTEELAUTOMATIONLib.AutoConnectionConfigEvents m_KernelEvents = null;
    }
}
