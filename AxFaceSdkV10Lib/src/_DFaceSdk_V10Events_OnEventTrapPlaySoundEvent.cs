/*
 * Keeps the four shared integers plus lSoundIndex in public fields; the constructor copies them
 * directly, so lSoundIndex is not range-checked against any list of sounds.
 */
namespace AxFaceSdk_V10Lib
{
    public class _DFaceSdk_V10Events_OnEventTrapPlaySoundEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lSoundIndex;

        public _DFaceSdk_V10Events_OnEventTrapPlaySoundEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSoundIndex)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lSoundIndex = lSoundIndex;
        }
    }
}
