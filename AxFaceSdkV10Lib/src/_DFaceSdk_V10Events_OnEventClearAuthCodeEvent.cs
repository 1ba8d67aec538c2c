/*
 * Carries four integers as public fields, and the constructor copies each argument, unchecked,
 * into the field of the same name and does nothing else.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventClearAuthCodeEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceSdk_V10Events_OnEventClearAuthCodeEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
