/*
 * Bundles four common leading integers, a user ID, two further op codes (lUserInfoOpCode and
 * lFeatureOpCode) kept apart from lOpCode, and a person number string. The constructor copies all
 * eight arguments into same-named fields without checks.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        public int lUserInfoOpCode;
        public int lFeatureOpCode;
        public string strPersonNo;

        public _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, string strPersonNo)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lUserInfoOpCode = lUserInfoOpCode;
            this.lFeatureOpCode = lFeatureOpCode;
            this.strPersonNo = strPersonNo;
        }
    }
}
