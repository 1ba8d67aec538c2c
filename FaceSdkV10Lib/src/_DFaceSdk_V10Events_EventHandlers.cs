/*
 * Declares one delegate type for each callback that the FaceSdk_V10 event source raises, so
 * managed code can subscribe to user enrolment and editing, user, log and access-record download,
 * device settings, and verification or trap notifications. The delegates hold no state and no
 * logic. The parameter order and types alone bind each one to its native event, so reordering,
 * removing or retyping a parameter misreads every argument after it. Downloads that return many
 * records carry lCurrentItem and lTotalItems next to one record's fields. Photos, features and
 * voice arrive as Base64 strings, in most events next to an int length.
 */
namespace FaceSdk_V10Lib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///_DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, [MarshalAs(UnmanagedType.BStr)] string strPersonNo);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventAddUserInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventAlarmOutputEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventDelAllUsersEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventDelSingleUserEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventDelUserAccessEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventDisconnectEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventDisconnectEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventEnrollUserEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventEnrollUserEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTotalItems, int lAllPersonsInfoLen, [MarshalAs(UnmanagedType.BStr)] string strAllPersonsData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, [MarshalAs(UnmanagedType.BStr)] string strAuthCode);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, [MarshalAs(UnmanagedType.BStr)] string szIP);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserCount, int lPwdCount, int lRecordCount, int lNewRecordCount, [MarshalAs(UnmanagedType.BStr)] string strSoftWareVersion, [MarshalAs(UnmanagedType.BStr)] string strSerialNumber);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTimeZone, [MarshalAs(UnmanagedType.BStr)] string strTime, int lNtpType, [MarshalAs(UnmanagedType.BStr)] string strNtpServer);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lProtocolVer, int lDeviceType, [MarshalAs(UnmanagedType.BStr)] string strDeviceName, [MarshalAs(UnmanagedType.BStr)] string strDeviceModel, [MarshalAs(UnmanagedType.BStr)] string strDeviceSn);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lWidth, int lHeight, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSinglePersonInfoLen, [MarshalAs(UnmanagedType.BStr)] string strSinglePersonData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetSystemLogEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lLogType, int lLogLevel, [MarshalAs(UnmanagedType.BStr)] string strLogTitle, [MarshalAs(UnmanagedType.BStr)] string strLogDesc);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lStyle, int lCurrentItem, int lTotalItems, int lUserID, int lPhotoColor, [MarshalAs(UnmanagedType.BStr)] string strBase64ColorData, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetUserTtsEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVoiceG711Len, [MarshalAs(UnmanagedType.BStr)] string strBase64TtsG711FmtVoice);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lVerifyMode);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, [MarshalAs(UnmanagedType.BStr)] string strPersonNo);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetUserTtsEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lFrmHead, int lCtlCmd, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventTrapAccessEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventTrapAccessEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, [MarshalAs(UnmanagedType.BStr)] string szRecTime, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);

    /// <summary>
    ///_DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurTmpNum, int lTotTmpNum);
}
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
    

    /// <summary>
    /// The using directive for System.Runtime.InteropServices sits inside the first namespace
    /// block, so it does not reach this second block. That is why every attribute here is written
    /// fully qualified, and shortening these names will not compile unless this block gets its own
    /// using. This handler adds a single int, lSoundIndex, after the four shared arguments, so a
    /// subscriber gets no string or photo data from this event.
    /// </summary>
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
    

    /// <summary>
    /// The layout is lUserID, lVerifyResult and lScore, then lPhotoType and lPhotoLen ahead of the
    /// one Base64 photo string. The extend trap handler has these same parameters with only
    /// strPersonNo added at the end, so a method written for this layout can serve that event once
    /// the last parameter is added to it. A subscriber should read lPhotoLen and strBase64PhotoData
    /// together, as one pair.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PhotoData);
    

    /// <summary>
    /// Unlike the other verification handlers, this one carries no photo length arguments; the
    /// colour photo, gray photo and feature strings arrive as three separate Base64 values in that
    /// order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lResult, int lScore, int lPhotoType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64ColorPhoto, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64GrayPhoto, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64FeatData);
    

    /// <summary>
    /// Only the four shared ints are passed, so a subscriber learns the outcome of the card write
    /// from lOpCode and lExtendParam alone. No card data comes back to the caller in this event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
    

    /// <summary>
    /// The parameter list is identical to the student card handler's, so one method group can
    /// subscribe to both events. The two delegate types are still distinct, so an instance of one
    /// cannot be assigned to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
    

    /// <summary>
    /// The parameter list matches the door sensor status handler in the first block, four shared
    /// ints followed by lDoorSensorStatus, so one method can serve both events. Because the
    /// delegate types are distinct, each event needs its own subscription.
    /// </summary>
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
