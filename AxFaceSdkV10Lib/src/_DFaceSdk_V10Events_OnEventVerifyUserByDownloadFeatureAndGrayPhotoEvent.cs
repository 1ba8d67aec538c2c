/*
 * Bundles a user ID, a verify result, a score and a feature-update value with one feature block, a
 * photo type and eleven photo slots. From lFeatureLen onward its fields repeat the
 * enrollment-style classes, but there is no card number field. The constructor only copies its
 * thirty-three arguments into same-named public fields; it does not interpret the result or score.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        /// <summary>
        /// lVerifyResult, lScore and lFeatUpdate are raw ints; no range or meaning is enforced, so
        /// a score is not clamped and a result is not mapped to a bool.
        /// </summary>
        public int lVerifyResult;
        public int lScore;
        public int lFeatUpdate;
        /// <summary>
        /// Kept next to its string but never checked against it.
        /// </summary>
        public int lFeatureLen;
        public string strBase64FeatureData;
        public int lPhotoType;
        public int lPhotoLen;
        /// <summary>
        /// Photo slots run unnumbered, then 1 through 10, eleven in all, with the single lPhotoType
        /// above as their only type field.
        /// </summary>
        public string strBase64PhotoData;
        public int lPhotoLen1;
        public string strBase64PhotoData1;
        public int lPhotoLen2;
        public string strBase64PhotoData2;
        public int lPhotoLen3;
        public string strBase64PhotoData3;
        public int lPhotoLen4;
        public string strBase64PhotoData4;
        public int lPhotoLen5;
        public string strBase64PhotoData5;
        public int lPhotoLen6;
        public string strBase64PhotoData6;
        public int lPhotoLen7;
        public string strBase64PhotoData7;
        public int lPhotoLen8;
        public string strBase64PhotoData8;
        public int lPhotoLen9;
        public string strBase64PhotoData9;
        public int lPhotoLen10;
        public string strBase64PhotoData10;

        /// <summary>
        /// Thirty-three positional parameters, many of the same type in a row, mean a misplaced
        /// argument often still compiles; keep the declared order when calling.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent(
                int lDevHandle,
                int lOpCode,
                int lUserData,
                int lExtendParam,
                int lUserID,
                int lVerifyResult,
                int lScore,
                int lFeatUpdate,
                int lFeatureLen,
                string strBase64FeatureData,
                int lPhotoType,
                int lPhotoLen,
                string strBase64PhotoData,
                int lPhotoLen1,
                string strBase64PhotoData1,
                int lPhotoLen2,
                string strBase64PhotoData2,
                int lPhotoLen3,
                string strBase64PhotoData3,
                int lPhotoLen4,
                string strBase64PhotoData4,
                int lPhotoLen5,
                string strBase64PhotoData5,
                int lPhotoLen6,
                string strBase64PhotoData6,
                int lPhotoLen7,
                string strBase64PhotoData7,
                int lPhotoLen8,
                string strBase64PhotoData8,
                int lPhotoLen9,
                string strBase64PhotoData9,
                int lPhotoLen10,
                string strBase64PhotoData10)
        {
            // this. is needed on every line because parameters share their field names; without it
            // the fields would keep 0 or null.
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lVerifyResult = lVerifyResult;
            this.lScore = lScore;
            this.lFeatUpdate = lFeatUpdate;
            this.lFeatureLen = lFeatureLen;
            this.strBase64FeatureData = strBase64FeatureData;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lPhotoLen1 = lPhotoLen1;
            this.strBase64PhotoData1 = strBase64PhotoData1;
            this.lPhotoLen2 = lPhotoLen2;
            this.strBase64PhotoData2 = strBase64PhotoData2;
            this.lPhotoLen3 = lPhotoLen3;
            this.strBase64PhotoData3 = strBase64PhotoData3;
            this.lPhotoLen4 = lPhotoLen4;
            this.strBase64PhotoData4 = strBase64PhotoData4;
            this.lPhotoLen5 = lPhotoLen5;
            this.strBase64PhotoData5 = strBase64PhotoData5;
            this.lPhotoLen6 = lPhotoLen6;
            this.strBase64PhotoData6 = strBase64PhotoData6;
            this.lPhotoLen7 = lPhotoLen7;
            this.strBase64PhotoData7 = strBase64PhotoData7;
            this.lPhotoLen8 = lPhotoLen8;
            this.strBase64PhotoData8 = strBase64PhotoData8;
            this.lPhotoLen9 = lPhotoLen9;
            this.strBase64PhotoData9 = strBase64PhotoData9;
            this.lPhotoLen10 = lPhotoLen10;
            this.strBase64PhotoData10 = strBase64PhotoData10;
        }
    }
}
