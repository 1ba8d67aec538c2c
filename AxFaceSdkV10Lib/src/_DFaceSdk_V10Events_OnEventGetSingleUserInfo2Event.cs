/*
 * Bundles one user's record: four common leading integers, user type and ID, card number, power,
 * name, department, user and registration status, one photo slot and two recogMode/verifyOption
 * pairs. It equals _DFaceSdk_V10Events_OnEventGetAllUsersInfo2Event minus lCurrentItem and
 * lTotalItems, and the constructor likewise copies each of its nineteen arguments straight into
 * the matching public field.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetSingleUserInfo2Event
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserID;
        public string strCardNo;
        public int lPower;
        public string strUserName;
        public int lDeptID;
        public int lUserStatus;
        public int lRegStatus;
        public int lPhotoType;
        /// <summary>
        /// Stored next to strBase64PhotoData without comparison, so a reader must not assume it
        /// equals the string's length.
        /// </summary>
        public int lPhotoLen;
        public string strBase64PhotoData;
        /// <summary>
        /// recogMode and verifyOption, then recogMode2 and verifyOption2, are kept as separate ints
        /// with no rule linking the pairs or limiting their range.
        /// </summary>
        public int recogMode;
        public int verifyOption;
        public int recogMode2;
        public int verifyOption2;

        public _DFaceSdk_V10Events_OnEventGetSingleUserInfo2Event(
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
                int lPhotoLen,
                string strBase64PhotoData,
                int recogMode,
                int verifyOption,
                int recogMode2,
                int verifyOption2)
        {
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
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.recogMode = recogMode;
            this.verifyOption = verifyOption;
            this.recogMode2 = recogMode2;
            this.verifyOption2 = verifyOption2;
        }
    }
}
