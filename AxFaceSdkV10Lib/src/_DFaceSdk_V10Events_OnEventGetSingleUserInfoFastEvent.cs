/*
 * Bundles four common leading integers with a reported length and one data string. The constructor
 * stores both without parsing the string and without checking the length against it.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lSinglePersonInfoLen;
        public string strSinglePersonData;

        public _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSinglePersonInfoLen, string strSinglePersonData)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lSinglePersonInfoLen = lSinglePersonInfoLen;
            this.strSinglePersonData = strSinglePersonData;
        }
    }
}
