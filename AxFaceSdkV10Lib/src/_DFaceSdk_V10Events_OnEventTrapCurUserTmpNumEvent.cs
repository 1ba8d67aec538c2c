/*
 * Holds the four shared integers plus lCurTmpNum and lTotTmpNum, copied as given by the
 * constructor; nothing checks that lCurTmpNum is within lTotTmpNum or that either is non-negative.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurTmpNum;
        public int lTotTmpNum;

        public _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurTmpNum, int lTotTmpNum)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurTmpNum = lCurTmpNum;
            this.lTotTmpNum = lTotTmpNum;
        }
    }
}
