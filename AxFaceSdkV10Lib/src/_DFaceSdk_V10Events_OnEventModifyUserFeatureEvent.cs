/*
 * Keeps the four shared integers and lUserID in public fields copied directly by the constructor.
 * It has the same shape as _DFaceSdk_V10Events_OnEventModifyUserInfoEvent but is a different type.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventModifyUserFeatureEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;

        public _DFaceSdk_V10Events_OnEventModifyUserFeatureEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
        }
    }
}
