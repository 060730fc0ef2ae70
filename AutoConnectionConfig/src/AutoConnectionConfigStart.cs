/*
 * Declares exit statuses and a COM-visible interface that holds a drawing path and an event object
 * and runs a dialog under a parent window.
 */
using AstSTEELAUTOMATIONLib;
using System;
using System.Runtime.InteropServices;

namespace AutoConnectionConfig
{
    public enum ExitStatus
    {
        eCancel = 0,
        eOk,
        eUseConfiguration

    }

    [Guid("51DD4D8F-090C-4c7c-A212-85F5E4D75971")]
    [ComVisible(true)]
    public interface IAutoConnectionConfigStart
    {
        string DwgFullPathName
        {
            get; set;
        }


        AutoConnectionConfigEvents KernelEvent
        {
            get; set;
        }



        /// <summary>
        /// The parent window handle is passed as a 64-bit integer.
        /// </summary>
        void RunDialog(Int64 parentHWND);
    }

}
