/*
 * Bundles four common leading integers, a user ID, a reported voice length and a voice data
 * string. The constructor copies each value unchanged and does not decode the string or compare it
 * with lVoiceG711Len.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventGetUserTtsEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        public int lVoiceG711Len;
        public string strBase64TtsG711FmtVoice;

        public _DFaceSdk_V10Events_OnEventGetUserTtsEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVoiceG711Len, string strBase64TtsG711FmtVoice)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lVoiceG711Len = lVoiceG711Len;
            this.strBase64TtsG711FmtVoice = strBase64TtsG711FmtVoice;
        }
    }
}
