namespace FaceSdk_V10Lib
{
    
    
    /// <summary>
    /// Delegates here are ComVisible(false), so they exist only for managed subscribers; COM
    /// clients never see them. Every handler starts with the same four ints (lDevHandle, lOpCode,
    /// lUserData, lExtendParam), so a shared routine can log or route events before reading
    /// event-specific arguments. Each BStr string is marshalled into a new managed string for the
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventTrapEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData);
    

    /// <summary>
    /// Same argument order as the plain trap handler with strPersonNo appended last; inserting a
    /// parameter elsewhere would shift every later argument and misread the native call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventTrapExtendEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPersonNo);
    

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSoundIndex);
    

    /// <summary>
    /// Parameter order must match the native event exactly: a feature block, then lPhotoType, then
    /// eleven photo slots numbered 0 through 10. Each slot pairs an int length immediately followed
    /// by its Base64 string, and a subscriber should read both fields of the same pair together.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lFeatUpdate, int lFeatureLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData, int lPhotoLen1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData10);
    

    /// <summary>
    /// Shares the exact signature of the user verification and event trap handlers, but each is
    /// still a distinct delegate type, so a method group can subscribe to all three while a
    /// delegate instance cannot be passed between them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData);
    

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData);
    

    /// <summary>
    /// Unlike the other verification handlers, this one carries no photo length arguments; the
    /// colour photo, gray photo and feature strings arrive as three separate Base64 values in that
    /// order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lResult, int lScore, int lPhotoType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64ColorPhoto, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64GrayPhoto, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64FeatData);
    

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
    

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
    

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus);
    

    /// <summary>
    /// Both lRawNo as an int and strNo as a string are delivered together, so a handler can read
    /// the number in either form.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lType, int lRawNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNo);
    

    /// <summary>
    /// Carries no photo or string data, only integers, so nothing is marshalled from BSTR for this
    /// event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lCardNo);
}
