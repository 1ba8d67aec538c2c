/*
 * Keeps the four shared integers, lUserID, lFeatureLen and the string strBase64Feature in public
 * fields, which the constructor assigns in declared order.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        /// <summary>
        /// lFeatureLen is taken as given and is not derived from or checked against
        /// strBase64Feature.
        /// </summary>
        public int lFeatureLen;
        public string strBase64Feature;

        public _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lFeatureLen, string strBase64Feature)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lFeatureLen = lFeatureLen;
            this.strBase64Feature = strBase64Feature;
        }
    }
}
