/*
 * Bundles five integers (lDevHandle, lOpCode, lUserData, lExtendParam, lUserID); the constructor
 * copies each argument into the public field of the same name, in declared order, with no checks
 * or conversion.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventAddUser2InfoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;

        public _DFaceSdk_V10Events_OnEventAddUser2InfoEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
        }
    }
}
