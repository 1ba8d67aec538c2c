/*
 * Bundles one user record with item counters: four common leading integers, lCurrentItem and
 * lTotalItems, the user's type, ID, card number, power, name, department and two status values,
 * one photo type and ten photo slots numbered 1 to 10. Unlike the enrollment-style classes it has
 * no unnumbered photo slot and no feature fields. Its fields equal those of
 * _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEvent with the two counters added after
 * lExtendParam. The constructor only copies its thirty-five arguments into same-named public
 * fields.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Counters are stored raw; nothing here checks that lCurrentItem lies within lTotalItems.
        /// </summary>
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserType;
        public int lUserID;
        /// <summary>
        /// strCardNo and strUserName are held as passed, null included, with no trimming or length
        /// limit.
        /// </summary>
        public string strCardNo;
        public int lPower;
        public string strUserName;
        public int lDeptID;
        public int lUserStatus;
        public int lRegStatus;
        /// <summary>
        /// The single type value is the only one for the ten slots that follow; numbering starts at
        /// 1, so code written against the unnumbered lPhotoLen of other classes will not find it
        /// here.
        /// </summary>
        public int lPhotoType;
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
        /// With ten int/string pairs in a row, arguments swapped between slots compile without
        /// error, so callers must keep the declared order.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEvent(
                int lDevHandle,
                int lOpCode,
                int lUserData,
                int lExtendParam,
                int lCurrentItem,
                int lTotalItems,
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
            // this. separates each field from its same-named parameter; without it the field would
            // stay 0 or null.
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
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
