/*
 * Adds one more string, strPersonNo, at the end of the field set of
 * _DFaceSdk_V10Events_OnEventTrapEvent. It is a separate class, not a subclass, so code written
 * for one type does not accept the other.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventTrapExtendEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        public int lVerifyResult;
        public int lScore;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;
        /// <summary>
        /// strPersonNo is independent of lUserID; the class neither relates nor cross-checks the
        /// two, and null is stored as is.
        /// </summary>
        public string strPersonNo;

        public _DFaceSdk_V10Events_OnEventTrapExtendEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData, string strPersonNo)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lVerifyResult = lVerifyResult;
            this.lScore = lScore;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.strPersonNo = strPersonNo;
        }
    }
}
