/*
 * Declares the .NET view of a COM control's dispatch interface, which covers connecting to a
 * device, reading and changing user and access records, verification, door and alarm control, and
 * device settings. Every call is late-bound through IDispatch::Invoke and selected by its DispId,
 * so the ids have to match the component's type library, while member names and declaration order
 * do not affect dispatch. Most operations take an int device handle first and return an int, and
 * only some getters return strings. Strings cross the boundary as BSTRs that the interop layer
 * allocates and releases, so callers never free them.
 */
namespace FaceSdk_V10Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime the interface belongs to an existing COM type, so no managed
    /// class implements it. The Guid is the interface ID used when a COM object is cast to this
    /// type, and changing it makes that cast fail. InterfaceIsIDispatch sends every call through
    /// Invoke rather than a vtable slot.
    /// </summary>
    [ComImport]
    [Guid("70C81656-52BF-4F53-B71B-599708FDF6A9")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DFaceSdk_V10
    {
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means these members have no IL body, and the
        /// runtime's COM stub supplies it. DispId -552 is the standard OLE DISPID_ABOUTBOX, the id
        /// that hosts invoke to show a control's about dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// FaceSdkInit and FaceSdkUnit (id 2) take no arguments and no device handle, so neither is
        /// tied to a particular connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        int FaceSdkInit();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        int FaceSdkUnit();
        
        /// <summary>
        /// The BSTR returned by the component is copied into a managed string and released by the
        /// marshaler, so the caller has nothing to free.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string GetSdkVersion();
        
        /// <summary>
        /// Dispatch ids need not be contiguous, and each is used exactly as written. This call
        /// takes no handle, so its signature does not tie the reported code to any one device.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        int SdkGetLastError();
        
        /// <summary>
        /// Connect takes address, port and credentials instead of a handle. lTrapType and lUserData
        /// are plain 32-bit values that marshaling passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        int Connect([MarshalAs(UnmanagedType.BStr)] string strIP, int lPort, [MarshalAs(UnmanagedType.BStr)] string strUser, [MarshalAs(UnmanagedType.BStr)] string strPasswd, int lTrapType, int lUserData);
        
        /// <summary>
        /// Version, protocol and type come back as ints, while name, model and serial number (ids
        /// 11–13) come back as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        int GetDeviceVersion(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        int GetProtocolVersion(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        int GetDeviceType(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string GetDeviceModel(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string GetDeviceSn(int lDevHandle);
        
        /// <summary>
        /// Only an int is returned. SetDeviceTime (id 21) takes the time as a string, so reading
        /// and writing the time do not use the same representation here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        int GetDeviceTime(int lDevHandle);
        
        /// <summary>
        /// The signature returns a single int and has no out or ref parameter, so no user fields
        /// come back through this declaration itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        int GetSingleUserInfo(int lDevHandle, int lUserID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        int GetAllUsersInfo(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        int GetSingleUserFeature(int lDevHandle, int lUserID);
        
        /// <summary>
        /// startDate and endDate are passed as raw text, and nothing here parses or validates them.
        /// bPhoto is marshaled as a VARIANT_BOOL, so true arrives as -1, not 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        int GetSingleUserSuccessAccess(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        int GetAllUsersAccess(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        int GetAllUsersFailAccess(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        
        /// <summary>
        /// dtDatetime is a string rather than a DateTime, so the caller does the formatting. The
        /// time-zone and NTP values are separate positional arguments, and the declaration does not
        /// check them against each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        int SetDeviceTime(int lDevHandle, int lTimeZone, [MarshalAs(UnmanagedType.BStr)] string dtDatetime, int lNtpType, [MarshalAs(UnmanagedType.BStr)] string strNtpServer);
        
        /// <summary>
        /// Dispatch arguments bind by position, so these twelve have to stay in the type library's
        /// order. Swapping two adjacent int arguments, such as lDeptID and lUserStatus, still
        /// compiles and marshals without any error. lPhotoLen is passed separately, and nothing
        /// here derives it from strBase64PhotoData.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        int AddUser(int lDevHandle, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        
        /// <summary>
        /// Same parameter list as AddUser. Only the dispatch id (23 instead of 22) differs, and
        /// that id alone decides which operation the component runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        int ModifyUser(int lDevHandle, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        
        /// <summary>
        /// Deletes by lUserID. DelAllUsers (id 25) takes only the handle and no id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        int DelSingleUser(int lDevHandle, int lUserID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        int DelAllUsers(int lDevHandle);
        
        /// <summary>
        /// The feature travels as Base64 text, so raw feature bytes have to be encoded first, for
        /// example with Convert.ToBase64String.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        int ModifyUserFeature(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);
        
        /// <summary>
        /// Takes a card type but no user id, unlike EnrollUser (id 29), which takes both.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        int GeneratePhotoAndFeature(int lDevHandle, int lCardType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        int EnrollUser(int lDevHandle, int lUserID, int lCardType);
        
        /// <summary>
        /// The feature data is supplied by the caller as Base64 instead of being looked up by user
        /// id, as VerifyUser (id 31) does.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        int VerifyUserByDownloadFeature(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        int VerifyUser(int lDevHandle, int lUserID);
        
        /// <summary>
        /// lDoorID is an int passed by value, and no range is enforced on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(32)]
        int OpenDoor(int lDevHandle, int lDoorID);
        
        /// <summary>
        /// Only an end date is given here, with no start date, unlike the access queries at ids
        /// 18–20, which take both.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        int DelSingleUserAccessRecord(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr)] string endDate);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        int DelAllUsersAccessRecord(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string endDate);
        
        /// <summary>
        /// Log type and level are plain ints. The declaration defines no enumeration for either, so
        /// valid values come from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        int GetSystemLog(int lDevHandle, int lLogType, int lLogLevel);
        
        /// <summary>
        /// DisConnect_Com (id 72) has the same int-handle signature but a different dispatch id.
        /// Calling one never reaches the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(36)]
        int Disconnect(int lDevHandle);
        
        /// <summary>
        /// After the handle, thirteen ints follow, each marshaled by value as a 32-bit integer.
        /// Nothing here range-checks or packs them, so order alone decides which field each value
        /// fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        int TransparencyTransmitData(int lDevHandle, int lFrmHead, int lCtlCmd, int lDivideraddr, int lUnitHostNo, int lDividerNo, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(38)]
        int GetDoorSensorStatus(int lDevHandle);
        
        /// <summary>
        /// GetVerifyMode returns an int, and SetVerifyMode (id 40) takes the mode as an int, so the
        /// value can be read and written back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(39)]
        int GetVerifyMode(int lDevHandle, int lUserID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(40)]
        int SetVerifyMode(int lDevHandle, int lUserID, int lVerifyModeValue);
        
        /// <summary>
        /// lAlarmValue is passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        int CtrlAlarmOutput(int lDevHandle, int lAlarmValue);
        
        /// <summary>
        /// Id 43 combines the info and feature queries into one call with the same handle-and-user
        /// signature as GetSingleUserInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        int GetSingleUserInfoAndFeature(int lDevHandle, int lUserID);
        
        /// <summary>
        /// Repeats AddUser's twelve arguments in the same order and appends three more:
        /// lFeatureLen, strBase64Feature and strPersonNo, for fifteen in all. Both length arguments
        /// are supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        int AddUserAndFeature(int lDevHandle, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature, [MarshalAs(UnmanagedType.BStr)] string strPersonNo);
        
        /// <summary>
        /// Identical parameter list to AddUserAndFeature under id 45, so the same ordering rules
        /// apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(45)]
        int ModifyUserAndFeature(int lDevHandle, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature, [MarshalAs(UnmanagedType.BStr)] string strPersonNo);
        
        /// <summary>
        /// GetSingleUserTmplPhotoInfo and GetAllUsersTmplPhotoInfo (id 47) follow the same
        /// single-user versus whole-device pattern as ids 15 and 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(46)]
        int GetSingleUserTmplPhotoInfo(int lDevHandle, int lUserID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(47)]
        int GetAllUsersTmplPhotoInfo(int lDevHandle);
        
        /// <summary>
        /// ulCardNo is unsigned, so a card number such as 3000000000 fits, which a signed int could
        /// not hold. This call takes no device handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(48)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string ConvertCardNo(uint ulCardNo, int lConverType);
        
        /// <summary>
        /// Ten photo strings follow the feature string, and C# gives them no defaults here. Every
        /// call has to supply all twelve arguments positionally, with the photos bound to their
        /// slots in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        int VerifyUserByDownloadFeatureAndGrayPhoto(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        
        /// <summary>
        /// Id 50 has the same signature as GetSingleUserInfo, and GetAllUsersInfoFast (id 51) has
        /// the same signature as GetAllUsersInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(50)]
        int GetSingleUserInfoFast(int lDevHandle, int lUserID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(51)]
        int GetAllUsersInfoFast(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(52)]
        int GetLfmUserPhotoInfo(int lDevHandle, int lUserID);
        
        /// <summary>
        /// Uses the same ten-slot layout as id 49, with lUserID taking the place of the feature
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(53)]
        int SetLfmUserPhotoInfo(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        
        /// <summary>
        /// Passes a file name as a string rather than the file's bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        int DownloadLfmModelLib(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string strLfmModelLibFileName);
        
        /// <summary>
        /// AddUser's twelve arguments are followed by four ints: recogMode, verifyOption,
        /// recogMode2 and verifyOption2. ModifyUser2 (id 56) mirrors this list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(55)]
        int AddUser2(int lDevHandle, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(56)]
        int ModifyUser2(int lDevHandle, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(57)]
        int GetUserTts(int lDevHandle, int lUserID);
        
        /// <summary>
        /// The voice data travels as Base64 text, so audio bytes have to be encoded before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        int SetUserTts(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strBase64TtsG711FmtVoice);
        
        /// <summary>
        /// lStyle is a plain int, and no enumeration is declared for it here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(59)]
        int GetUserTmplNf2011Style(int lDevHandle, int lStyle);
        
        /// <summary>
        /// lThreScore is passed as an int alongside caller-supplied Base64 feature data and a user
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        int VerifyUserFreeReg(int lDevHandle, int lUserID, int lThreScore, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatData);
        
        /// <summary>
        /// SetAuthCode takes the code as a string, while GetAuthCode (id 62) and ClearAuthCode (id
        /// 63) take only the handle and return an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        int SetAuthCode(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string szAuthCode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(62)]
        int GetAuthCode(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        int ClearAuthCode(int lDevHandle);
        
        /// <summary>
        /// GetDeviceIP returns an int, but SetDeviceIP (id 66) takes the address as a string, so
        /// the two sides do not share one representation here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(65)]
        int GetDeviceIP(int lDevHandle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(66)]
        int SetDeviceIP(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string szIP);
        
        /// <summary>
        /// The password is passed as a managed string marshaled to a BSTR for one specific lUserID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(68)]
        int SetAdminPwd(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr)] string szPwd);
        
        /// <summary>
        /// lValue is forwarded unchecked, and any range is enforced by the component, if at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(69)]
        int SetThreshRecog(int lDevHandle, int lValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(70)]
        int GetDeviceInfo(int lDevHandle);
        
        /// <summary>
        /// The serial-port counterpart of Connect: port, rate, data bits, parity and stop are
        /// separate ints, followed by the same credential, lTrapType and lUserData tail as Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(71)]
        int Connect_Com(int lPort, int lRate, int lData, int lParity, int lStop, [MarshalAs(UnmanagedType.BStr)] string strUser, [MarshalAs(UnmanagedType.BStr)] string strPasswd, int lTrapType, int lUserData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(72)]
        int DisConnect_Com(int lDevHandle);
        
        /// <summary>
        /// Every card field, numbers included, is passed as a string, and the feature is Base64.
        /// WriteStudentCard (id 74) uses the same six-argument shape with different fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(73)]
        int WriteTeacherCard(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string szNO, [MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.BStr)] string szSchoolNO, [MarshalAs(UnmanagedType.BStr)] string szSubType, [MarshalAs(UnmanagedType.BStr)] string strBase64FeaData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(74)]
        int WriteStudentCard(int lDevHandle, [MarshalAs(UnmanagedType.BStr)] string szNO, [MarshalAs(UnmanagedType.BStr)] string szCardNO, [MarshalAs(UnmanagedType.BStr)] string szCardType, [MarshalAs(UnmanagedType.BStr)] string szCarType, [MarshalAs(UnmanagedType.BStr)] string strBase64FeaData);
    }
}
