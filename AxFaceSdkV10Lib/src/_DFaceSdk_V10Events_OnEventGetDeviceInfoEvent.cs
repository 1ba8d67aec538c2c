/*
 * Stores the four common integers, four count fields and two strings in public fields set by the
 * constructor, which copies its ten arguments in order with no checks.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetDeviceInfoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// The four counts are independent ints; nothing enforces that lNewRecordCount stays within
        /// lRecordCount or that any count is non-negative.
        /// </summary>
        public int lUserCount;
        public int lPwdCount;
        public int lRecordCount;
        public int lNewRecordCount;
        /// <summary>
        /// strSoftWareVersion and strSerialNumber are kept as opaque text, not parsed or compared,
        /// and may be null.
        /// </summary>
        public string strSoftWareVersion;
        public string strSerialNumber;

        public _DFaceSdk_V10Events_OnEventGetDeviceInfoEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserCount, int lPwdCount, int lRecordCount, int lNewRecordCount, string strSoftWareVersion, string strSerialNumber)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserCount = lUserCount;
            this.lPwdCount = lPwdCount;
            this.lRecordCount = lRecordCount;
            this.lNewRecordCount = lNewRecordCount;
            this.strSoftWareVersion = strSoftWareVersion;
            this.strSerialNumber = strSerialNumber;
        }
    }
}
