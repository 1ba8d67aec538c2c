/*
 * Bundles the four common leading integers, a total item count and one combined data string with
 * its reported length. The constructor copies each argument unchanged; it does not parse
 * strAllPersonsData, split it into records or check it against lAllPersonsInfoLen or lTotalItems.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lTotalItems;
        public int lAllPersonsInfoLen;
        public string strAllPersonsData;

        public _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTotalItems , int lAllPersonsInfoLen, string strAllPersonsData)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lTotalItems = lTotalItems;
            this.lAllPersonsInfoLen = lAllPersonsInfoLen;
            this.strAllPersonsData = strAllPersonsData;
        }
    }
}
