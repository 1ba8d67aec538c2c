/*
 * Binds FaceSdkInit with the default Winapi convention; the call takes no arguments and returns an
 * int.
 */
using System.Runtime.InteropServices;

namespace FaceSdkInterop
{
    class FaceSdkNative
    {
        [DllImport("AxInterop.FaceSdk_V10Lib.dll", EntryPoint = "FaceSdkInit")]
        public static extern int FaceSdkInit();
    }
}
