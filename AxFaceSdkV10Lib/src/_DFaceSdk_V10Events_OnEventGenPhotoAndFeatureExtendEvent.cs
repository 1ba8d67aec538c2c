/*
 * Bundles exactly the same thirty-one fields, in the same order, as
 * _DFaceSdk_V10Events_OnEventEnrollUserExtendEvent: four common leading integers, user ID, card
 * number, one feature block, a photo type and eleven length-and-string photo slots. The
 * constructor copies every argument into the matching public field and does nothing else. Because
 * the two classes share no base type, a change to one layout is not carried to the other.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        public string strCardNo;
        /// <summary>
        /// Feature length and feature string arrive as separate values; the string is stored as
        /// received and never decoded or measured here.
        /// </summary>
        public int lFeatureLen;
        public string strBase64FeatureData;
        /// <summary>
        /// One photo type for the whole record, followed by the unnumbered slot
        /// lPhotoLen/strBase64PhotoData and then slots 1 through 10, eleven in all.
        /// </summary>
        public int lPhotoType;
        public int lPhotoLen;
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
        /// From lPhotoLen onward the parameters alternate int and string, so shifting one argument
        /// by a position fails to compile only where an int meets a string; swapping two lengths or
        /// two strings compiles silently.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEvent(
                int lDevHandle,
                int lOpCode,
                int lUserData,
                int lExtendParam,
                int lUserID,
                string strCardNo,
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
            // this. is required on each line since parameter and field names are identical;
            // dropping it would leave the public field at its default.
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
