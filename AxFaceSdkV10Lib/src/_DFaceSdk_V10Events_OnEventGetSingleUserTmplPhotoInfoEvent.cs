/*
 * Bundles one user's record with photos: four common leading integers, user type and ID, card
 * number, power, name, department, user and registration status, a photo type and ten photo slots
 * numbered 1 to 10. Its layout matches _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEvent
 * without the two item counters, so the thirty-three constructor arguments follow that class's
 * order with lCurrentItem and lTotalItems removed. The constructor is the only member and performs
 * plain field assignments.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserID;
        /// <summary>
        /// Card number and name are strings stored as passed; null is accepted because nothing here
        /// tests them.
        /// </summary>
        public string strCardNo;
        public int lPower;
        public string strUserName;
        public int lDeptID;
        public int lUserStatus;
        public int lRegStatus;
        /// <summary>
        /// One type field precedes ten slots; there is no unnumbered slot, so index arithmetic over
        /// these fields starts at 1.
        /// </summary>
        public int lPhotoType;
        /// <summary>
        /// Each lPhotoLenN is paired by name with strBase64PhotoDataN, but the two are independent
        /// values and a length is never compared to its string.
        /// </summary>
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


        // Constructor
        public _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEvent(
                int lDevHandle,
                int lOpCode,
                int lUserData,
                int lExtendParam,
                int lUserType,
                int lUserID,
                string strCardNo,
                int lPower,
                string strUserName,
                int lDeptID,
                int lUserStatus,
                int lRegStatus,
                int lPhotoType,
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
            // Assignments use this. because parameters share the field names; removing it turns
            // each line into a self-assignment of the parameter, leaving the public fields at 0 or
            // null.
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserID = lUserID;
            this.strCardNo = strCardNo;
            this.lPower = lPower;
            this.strUserName = strUserName;
            this.lDeptID = lDeptID;
            this.lUserStatus = lUserStatus;
            this.lRegStatus = lRegStatus;
            this.lPhotoType = lPhotoType;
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
