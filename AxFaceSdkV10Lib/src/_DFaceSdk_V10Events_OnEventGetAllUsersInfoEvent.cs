/*
 * Stores seventeen values in public fields: the four common integers, a pair of item counters,
 * user details and photo data. The constructor assigns each one directly and adds no logic, and
 * because every field is public and writable, any handler holding an instance can change them.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetAllUsersInfoEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lCurrentItem and lTotalItems are stored without comparison, so the class itself never
        /// marks a last item.
        /// </summary>
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserType;
        public int lUserID;
        /// <summary>
        /// strCardNo and strUserName may be null or empty; they are stored as references with no
        /// trimming or length limit.
        /// </summary>
        public string strCardNo;
        public int lPower;
        public string strUserName;
        public int lDeptID;
        public int lUserStatus;
        public int lRegStatus;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        /// <summary>
        /// Eight int parameters lead before strCardNo, and five more run from lDeptID to lPhotoLen,
        /// so misordered arguments within either run compile and are stored unnoticed.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventGetAllUsersInfoEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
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
        }
    }
}
