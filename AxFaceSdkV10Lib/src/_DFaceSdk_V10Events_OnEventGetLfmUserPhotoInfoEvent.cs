/*
 * Bundles four common leading integers, current and total counters, a user ID, lWidth and lHeight,
 * a photo type and one length-plus-string photo slot. The constructor copies each argument to its
 * field; width, height and lPhotoLen are not checked against each other or against the string, and
 * the counters are not compared, so every consumer must do its own validation.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserID;
        public int lWidth;
        public int lHeight;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lWidth, int lHeight, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserID = lUserID;
            this.lWidth = lWidth;
            this.lHeight = lHeight;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
