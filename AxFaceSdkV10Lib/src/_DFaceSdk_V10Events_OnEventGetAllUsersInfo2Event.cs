/*
 * Bundles one user record together with a current-item and total-items pair: the four common
 * leading integers, the user's type, ID, card number, power, name, department and two status
 * values, a single photo slot and two pairs of recogMode and verifyOption values. Its fields equal
 * those of _DFaceSdk_V10Events_OnEventGetSingleUserInfo2Event with lCurrentItem and lTotalItems
 * inserted after lExtendParam. The constructor copies each argument into the same-named public
 * field.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetAllUsersInfo2Event
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Both counters are stored as given; nothing here checks lCurrentItem against lTotalItems
        /// or against zero.
        /// </summary>
        public int lCurrentItem;
        public int lTotalItems;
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
        /// Length and string are kept side by side without comparison, so lPhotoLen need not match
        /// the string.
        /// </summary>
        public int lPhotoLen;
        public string strBase64PhotoData;
        /// <summary>
        /// These four lack the l prefix used elsewhere but are plain ints assigned like the rest,
        /// with no rule linking the two pairs.
        /// </summary>
        public int recogMode;
        public int verifyOption;
        public int recogMode2;
        public int verifyOption2;

        // SDK Event: OnEventGetAllUsersInfo2Event

        public _DFaceSdk_V10Events_OnEventGetAllUsersInfo2Event(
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
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.recogMode = recogMode;
            this.verifyOption = verifyOption;
            this.recogMode2 = recogMode2;
            this.verifyOption2 = verifyOption2;
        }
    }
}
