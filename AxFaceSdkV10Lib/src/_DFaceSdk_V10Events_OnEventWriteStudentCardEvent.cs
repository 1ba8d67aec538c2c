/*
 * Bundles the four common leading integers, copied unchanged by the constructor; its field set
 * matches _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEvent.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventWriteStudentCardEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceSdk_V10Events_OnEventWriteStudentCardEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
