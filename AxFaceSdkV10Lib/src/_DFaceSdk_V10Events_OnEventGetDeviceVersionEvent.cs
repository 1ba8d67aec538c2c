/*
 * Carries nine values in public fields assigned directly from the constructor arguments: the four
 * shared integers, the ints lProtocolVer and lDeviceType, and three strings.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetDeviceVersionEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lProtocolVer;
        public int lDeviceType;
        /// <summary>
        /// The three strings are consecutive parameters of the same type, so passing them out of
        /// order compiles and is stored without complaint; null is accepted for each.
        /// </summary>
        public string strDeviceName;
        public string strDeviceModel;
        public string strDeviceSn;

        public _DFaceSdk_V10Events_OnEventGetDeviceVersionEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lProtocolVer, int lDeviceType, string strDeviceName, string strDeviceModel, string strDeviceSn)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lProtocolVer = lProtocolVer;
            this.lDeviceType = lDeviceType;
            this.strDeviceName = strDeviceName;
            this.strDeviceModel = strDeviceModel;
            this.strDeviceSn = strDeviceSn;
        }
    }
}
