/*
 * Bundles five integers; the constructor copies the common leading values and user ID into
 * same-named public fields unchanged, with no voice data stored.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventSetUserTtsEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;

        public _DFaceSdk_V10Events_OnEventSetUserTtsEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
        }
    }
}
