/*
 * Records fifteen values in public fields, starting with the four integers common to these event
 * classes, and fills them with one constructor that only copies its arguments. Instances share no
 * state.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetAllUsersAccessEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lCurrentItem and lTotalItems are unrelated here: nothing checks that the first is at
        /// most the second, or that either is positive.
        /// </summary>
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserID;
        /// <summary>
        /// strRecTime is a plain string, not parsed into a date, so its format is whatever the
        /// caller supplied.
        /// </summary>
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;

        /// <summary>
        /// Six consecutive int parameters run from lRecType to lReason, so callers must match the
        /// field order exactly; a swap among them compiles and stores the wrong values without
        /// error.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventGetAllUsersAccessEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserID = lUserID;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
