/*
 * Keeps four integers and the string szIP exactly as passed to the constructor; szIP is not parsed
 * or validated as an address, so any text is stored.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetDeviceIPEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string szIP;

        public _DFaceSdk_V10Events_OnEventGetDeviceIPEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, string szIP)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.szIP = szIP;
        }
    }
}
