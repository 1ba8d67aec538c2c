/*
 * Wraps eleven values, integers and strings, into public fields through a single constructor that
 * copies each argument straight across. Each length and its string payload arrive as separate
 * arguments and are kept side by side.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventEnrollUserEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        public string strCardNo;
        /// <summary>
        /// lFeatureLen is stored independently of strBase64FeatureData, and no comparison between
        /// the two is made here.
        /// </summary>
        public int lFeatureLen;
        public string strBase64FeatureData;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        /// <summary>
        /// Null strings are accepted and stored as null, so readers of strCardNo or the data
        /// strings need their own null handling.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventEnrollUserEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.strCardNo = strCardNo;
            this.lFeatureLen = lFeatureLen;
            this.strBase64FeatureData = strBase64FeatureData;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
