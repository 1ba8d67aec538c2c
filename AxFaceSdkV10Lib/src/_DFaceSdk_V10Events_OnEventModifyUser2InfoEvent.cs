/*
 * Bundles five integers set once by the constructor from same-named arguments; its field set
 * matches _DFaceSdk_V10Events_OnEventAddUser2InfoEvent, with no shared base type between them.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventModifyUser2InfoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;

        public _DFaceSdk_V10Events_OnEventModifyUser2InfoEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
        }
    }
}
