/*
 * Holds the four shared integers plus one string, strAuthCode, in public fields; the constructor
 * copies them unchanged and accepts a null string.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetAuthCodeEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strAuthCode;

        public _DFaceSdk_V10Events_OnEventGetAuthCodeEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, string strAuthCode)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strAuthCode = strAuthCode;
        }
    }
}
