/*
 * Bundles the four leading integers shared by these classes (lDevHandle, lOpCode, lUserData,
 * lExtendParam), copied one to one from the constructor's arguments into same-named public fields
 * with no validation.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
