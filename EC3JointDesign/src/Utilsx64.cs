/*
 * Declares native entry points of a joint-utilities DLL for calling from managed code. Two classes
 * hold identical declarations that differ only in the DLL name, one for 64-bit and one for 32-bit.
 * A process can load only the DLL that matches its own bitness, so callers must use the class that
 * fits the running process.
 */
using AstSTEELAUTOMATIONLib;
using System.Runtime.InteropServices;

namespace EC3JointDesign
{
    class Utilsx64
    {
        private const string strJointUtilitiesDLL = "JointsUtilities8x64.dll";

        /// <summary>
        /// Passing the array by ref lets the native side hand back a different array object, not
        /// just change the one passed in.
        /// </summary>
        [DllImport(strJointUtilitiesDLL, EntryPoint = "SortPoints")]
        public extern static void SortPoints(ref IPoint3dArray points, IVector3d vector);

        /// <summary>
        /// The native side writes gaugeDist. The bool is marshaled by default as a 4-byte Win32
        /// BOOL.
        /// </summary>
        [DllImport(strJointUtilitiesDLL, EntryPoint = "GetGaugeLinesDist")]
        public extern static void GetGaugeLinesDist(IBeam beam, out double gaugeDist, bool bLargestDist);

        [DllImport(strJointUtilitiesDLL, EntryPoint = "getDistPlFromUpperFl_SSEndPLate")]
        public extern static void getDistPlFromUpperFl_SSEndPLate(IStressModuleJoint pCurSMJoint, IStraightBeam mainBeam, IStraightBeam secBeam, ref double dDistPlFromUpperFl);

        /// <summary>
        /// The caller's values of isTop and isBottom are passed in, and the native side may
        /// overwrite them.
        /// </summary>
        [DllImport(strJointUtilitiesDLL, EntryPoint = "checkIfAutocopeIsEnabled")]
        public extern static void checkIfAutocopeIsEnabled(ref int isTop, ref int isBottom, int nConnType, IBeam mainBeam, IBeam secBeam);
       
    }

    class Utilsx86
    {
        private const string strJointUtilitiesDLL = "JointsUtilities8x86.dll";

        [DllImport(strJointUtilitiesDLL, EntryPoint = "SortPoints")]
        public extern static void SortPoints(ref IPoint3dArray points, IVector3d vector);

        [DllImport(strJointUtilitiesDLL, EntryPoint = "GetGaugeLinesDist")]
        public extern static void GetGaugeLinesDist(IBeam beam, out double gaugeDist, bool bLargestDist);

        [DllImport(strJointUtilitiesDLL, EntryPoint = "getDistPlFromUpperFl_SSEndPLate")]
        public extern static void getDistPlFromUpperFl_SSEndPLate(IStressModuleJoint pCurSMJoint, IStraightBeam mainBeam, IStraightBeam secBeam, ref double dDistPlFromUpperFl);

        [DllImport(strJointUtilitiesDLL, EntryPoint = "checkIfAutocopeIsEnabled")]
        public extern static void checkIfAutocopeIsEnabled(ref int isTop, ref int isBottom, int nConnType, IBeam mainBeam, IBeam secBeam);
       
    }
}
