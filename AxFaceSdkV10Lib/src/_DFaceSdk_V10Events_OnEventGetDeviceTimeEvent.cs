/*
 * Holds the four common integers plus an int lTimeZone, a string strTime, an int lNtpType and a
 * string strNtpServer, all copied unchanged by the constructor.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetDeviceTimeEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lTimeZone;
        /// <summary>
        /// strTime stays a string with no conversion to DateTime, so its format is set by whoever
        /// builds the object.
        /// </summary>
        public string strTime;
        public int lNtpType;
        public string strNtpServer;

        public _DFaceSdk_V10Events_OnEventGetDeviceTimeEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTimeZone, string strTime, int lNtpType, string strNtpServer)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lTimeZone = lTimeZone;
            this.strTime = strTime;
            this.lNtpType = lNtpType;
            this.strNtpServer = strNtpServer;
        }
    }
}
