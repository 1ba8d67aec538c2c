/*
 * Carries eleven values, all copied by the constructor into public fields: the four shared
 * integers, lUserID, lResult, lScore, lPhotoType and three strings for colour photo, gray photo
 * and feature data.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        /// <summary>
        /// The outcome field here is named lResult rather than lVerifyResult, and no length fields
        /// accompany the three strings.
        /// </summary>
        public int lResult;
        public int lScore;
        public int lPhotoType;
        public string strBase64ColorPhoto;
        public string strBase64GrayPhoto;
        public string strBase64FeatData;

        /// <summary>
        /// The three strings are adjacent parameters of one type, so the order strBase64ColorPhoto,
        /// strBase64GrayPhoto, strBase64FeatData must be kept; a swap compiles silently.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lResult, int lScore, int lPhotoType, string strBase64ColorPhoto, string strBase64GrayPhoto, string strBase64FeatData)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lResult = lResult;
            this.lScore = lScore;
            this.lPhotoType = lPhotoType;
            this.strBase64ColorPhoto = strBase64ColorPhoto;
            this.strBase64GrayPhoto = strBase64GrayPhoto;
            this.strBase64FeatData = strBase64FeatData;
        }
    }
}
