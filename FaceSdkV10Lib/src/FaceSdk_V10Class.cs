/*
 * Exposes a registered COM face-device control to managed code. Creating the class instantiates
 * the COM object registered under the Guid below. No method or event here has a managed body, so
 * the runtime forwards every call and every handler subscription to that object through the
 * interfaces in the base list. The class holds no fields, so anything that links one call to the
 * next, such as the lDevHandle values most methods take, is kept inside the COM object. Methods
 * hand back plain int or string results, and a separate set of events, many named after a method,
 * lets callers attach handlers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FaceSdk_V10Lib
{
    /// <summary>
    /// The Guid is the class id used at creation, so creation fails if no COM class is registered
    /// under it. FCanCreate marks the class as directly creatable and FControl marks it as a
    /// control. ClassInterfaceType.None means no class interface is generated, so COM clients reach
    /// the object only through the listed interfaces. The ComSourceInterfaces string is a
    /// null-separated list of source interface names ended by a double null, and here it holds one
    /// name. ComImport tells the runtime the type lives in COM rather than in managed code.
    /// </summary>
    [Guid("2FF30558-B7BB-4107-9DD2-79F7A3ABE1A5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("FaceSdk_V10Lib._DFaceSdk_V10Events\0\0")]
    [ComImport()]
    public class FaceSdk_V10Class : _DFaceSdk_V10, FaceSdk_V10, _DFaceSdk_V10Events_Event
    {
        /// <summary>
        /// Dispatch id -552 is the standard ActiveX DISPID_ABOUTBOX. Unlike every other method
        /// here, this one takes and returns nothing. Each member's DispId must equal the id in the
        /// COM dispatch interface, because late-bound callers find members by number. The ids below
        /// skip some values, so do not renumber them to close the gaps.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The int comes straight from the COM object and nothing in this class interprets it, so
        /// the caller must check it. PreserveSig with InternalCall means the signature is used as
        /// written and the runtime supplies the body.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FaceSdkInit();

        /// <summary>
        /// Like FaceSdkInit, this takes no arguments. The class keeps no state of its own, so it
        /// cannot enforce any call order between these two and the device methods.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FaceSdkUnit();

        /// <summary>
        /// The BStr return marshalling copies the returned BSTR into a new managed string and
        /// releases the native one, so the caller has nothing to free.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSdkVersion();

        /// <summary>
        /// The signature takes no device handle, so the value it returns is not tied to any
        /// particular lDevHandle.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SdkGetLastError();

        /// <summary>
        /// The strings cross as BSTRs, and [In] limits marshalling to the caller-to-object
        /// direction, so nothing the object writes is copied back into the arguments. lTrapType and
        /// lUserData are plain ints that are passed through unchecked. Connect_Com ends with the
        /// same user, password, trap type and user data parameters.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Connect([MarshalAs(UnmanagedType.BStr), In] string strIP, [In] int lPort, [MarshalAs(UnmanagedType.BStr), In] string strUser, [MarshalAs(UnmanagedType.BStr), In] string strPasswd, [In] int lTrapType, [In] int lUserData);

        /// <summary>
        /// Like most members below, this takes an int handle as its first argument and returns an
        /// int. The handle is only passed through, so any int reaches the COM object without a
        /// check here.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceVersion(int lDevHandle);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetProtocolVersion(int lDevHandle);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceType(int lDevHandle);

        /// <summary>
        /// GetDeviceName, GetDeviceModel and GetDeviceSn return strings, while the other
        /// handle-based queries return int. Each string result is a fresh managed copy.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceName(int lDevHandle);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceModel(int lDevHandle);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceSn(int lDevHandle);

        /// <summary>
        /// The return type is int, not string or DateTime, even though SetDeviceTime takes the time
        /// as text. The return value therefore cannot carry the formatted time itself.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceTime(int lDevHandle);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSingleUserInfo(int lDevHandle, int lUserID);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAllUsersInfo(int lDevHandle);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSingleUserFeature(int lDevHandle, int lUserID);

        /// <summary>
        /// startDate and endDate are passed as text, so no parsing or validation happens in managed
        /// code and their format is whatever the COM object accepts. bPhoto uses the default COM
        /// marshalling for bool, a VARIANT_BOOL, so true arrives as -1 and false as 0.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSingleUserSuccessAccess(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr), In] string startDate, [MarshalAs(UnmanagedType.BStr), In] string endDate, [In] bool bPhoto);

        /// <summary>
        /// This takes the same startDate, endDate and bPhoto triple as GetSingleUserSuccessAccess,
        /// without a user id. GetAllUsersFailAccess has the identical parameter list.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAllUsersAccess(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string startDate, [MarshalAs(UnmanagedType.BStr), In] string endDate, [In] bool bPhoto);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAllUsersFailAccess(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string startDate, [MarshalAs(UnmanagedType.BStr), In] string endDate, [In] bool bPhoto);

        /// <summary>
        /// dtDatetime is a string, not a DateTime, so no conversion or time-zone shift is applied
        /// in managed code. lTimeZone and lNtpType go over as bare ints.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceTime(int lDevHandle, [In] int lTimeZone, [MarshalAs(UnmanagedType.BStr), In] string dtDatetime, [In] int lNtpType, [MarshalAs(UnmanagedType.BStr), In] string strNtpServer);

        /// <summary>
        /// The twelve parameters are positional, and many neighbours share the int type. Swapping
        /// two of them, for example lDeptID and lUserStatus, still compiles and silently sends
        /// wrong values. The photo travels as one string, and its length is given separately in
        /// lPhotoLen.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddUser(int lDevHandle, [In] int lUserType, [In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strCardNo, [In] int lPower, [MarshalAs(UnmanagedType.BStr), In] string strUserName, [In] int lDeptID, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData);

        /// <summary>
        /// The parameter list is identical to AddUser's, so code that builds the arguments for one
        /// call can be reused for the other.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ModifyUser(int lDevHandle, [In] int lUserType, [In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strCardNo, [In] int lPower, [MarshalAs(UnmanagedType.BStr), In] string strUserName, [In] int lDeptID, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DelSingleUser(int lDevHandle, int lUserID);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DelAllUsers(int lDevHandle);

        /// <summary>
        /// The feature data is passed as a single string, so any binary content must be turned into
        /// text before the call. The Base64 in the parameter name marks the expected form.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ModifyUserFeature(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strBase64Feature);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GeneratePhotoAndFeature(int lDevHandle, [In] int lCardType);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EnrollUser(int lDevHandle, [In] int lUserID, [In] int lCardType);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyUserByDownloadFeature(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string strBase64FeatureData);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyUser(int lDevHandle, [In] int lUserID);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenDoor(int lDevHandle, [In] int lDoorID);

        /// <summary>
        /// Only an endDate is taken, with no start date, unlike the access queries above, which
        /// take both a start and an end date.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DelSingleUserAccessRecord(int lDevHandle, [In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string endDate);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DelAllUsersAccessRecord(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string endDate);

        /// <summary>
        /// lLogType and lLogLevel are bare ints. Nothing here limits them to a range before they
        /// reach the object.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSystemLog(int lDevHandle, [In] int lLogType, [In] int lLogLevel);

        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Disconnect(int lDevHandle);

        /// <summary>
        /// Fourteen ints are passed one by one: the handle, five header and addressing values, and
        /// eight data slots. The data slots are separate parameters rather than an array, so a
        /// caller must supply all eight even when it has fewer values to send.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int TransparencyTransmitData(int lDevHandle, [In] int lFrmHead, [In] int lCtlCmd, [In] int lDivideraddr, [In] int lUnitHostNo, [In] int lDividerNo, [In] int lData1, [In] int lData2, [In] int lData3, [In] int lData4, [In] int lData5, [In] int lData6, [In] int lData7, [In] int lData8);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDoorSensorStatus(int lDevHandle);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetVerifyMode(int lDevHandle, [In] int lUserID);

        /// <summary>
        /// lVerifyModeValue is an unchecked int, and the reading counterpart, GetVerifyMode, takes
        /// the same handle and user id.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVerifyMode(int lDevHandle, [In] int lUserID, [In] int lVerifyModeValue);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CtrlAlarmOutput(int lDevHandle, [In] int lAlarmValue);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSingleUserInfoAndFeature(int lDevHandle, int lUserID);

        /// <summary>
        /// This starts with AddUser's twelve parameters in the same order and appends lFeatureLen,
        /// strBase64Feature and strPersonNo, fifteen in all. As with the photo, the feature length
        /// is supplied separately from the feature string.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddUserAndFeature(int lDevHandle, [In] int lUserType, [In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strCardNo, [In] int lPower, [MarshalAs(UnmanagedType.BStr), In] string strUserName, [In] int lDeptID, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64Feature, [MarshalAs(UnmanagedType.BStr), In] string strPersonNo);

        /// <summary>
        /// The parameter list matches AddUserAndFeature exactly, so the same argument-building code
        /// serves both.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ModifyUserAndFeature(int lDevHandle, [In] int lUserType, [In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strCardNo, [In] int lPower, [MarshalAs(UnmanagedType.BStr), In] string strUserName, [In] int lDeptID, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64Feature, [MarshalAs(UnmanagedType.BStr), In] string strPersonNo);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSingleUserTmplPhotoInfo(int lDevHandle, int lUserID);

        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAllUsersTmplPhotoInfo(int lDevHandle);

        /// <summary>
        /// ulCardNo is unsigned, so card numbers from 2147483648 up to 4294967295 pass unchanged.
        /// For example, 3000000000 fits here but would overflow an int. This method also takes no
        /// device handle, and it returns a managed copy of the string.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ConvertCardNo(uint ulCardNo, [In] int lConverType);

        /// <summary>
        /// The ten photo strings are ten separate BSTR parameters rather than an array, so the
        /// signature fixes the number of photo slots at ten. SetLfmUserPhotoInfo uses the same
        /// ten-slot layout after its user id.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyUserByDownloadFeatureAndGrayPhoto(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string strBase64FeatureData, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData1, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData2, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData3, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData4, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData5, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData6, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData7, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData8, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData9, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData10);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSingleUserInfoFast(int lDevHandle, int lUserID);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAllUsersInfoFast(int lDevHandle);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetLfmUserPhotoInfo(int lDevHandle, int lUserID);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetLfmUserPhotoInfo(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData1, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData2, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData3, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData4, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData5, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData6, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData7, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData8, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData9, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData10);

        /// <summary>
        /// The model library is named by a string. Any reading of that file happens inside the COM
        /// object, not in managed code.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DownloadLfmModelLib(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string strLfmModelLibFileName);

        /// <summary>
        /// These are AddUser's twelve parameters followed by four ints, recogMode, verifyOption,
        /// recogMode2 and verifyOption2, sixteen in all. Because the four added parameters are all
        /// int, their order must match the COM signature exactly or the values land in the wrong
        /// slots.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddUser2(int lDevHandle, [In] int lUserType, [In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strCardNo, [In] int lPower, [MarshalAs(UnmanagedType.BStr), In] string strUserName, [In] int lDeptID, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData, [In] int recogMode, [In] int verifyOption, [In] int recogMode2, [In] int verifyOption2);

        /// <summary>
        /// The parameter list is identical to AddUser2's.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ModifyUser2(int lDevHandle, [In] int lUserType, [In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strCardNo, [In] int lPower, [MarshalAs(UnmanagedType.BStr), In] string strUserName, [In] int lDeptID, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr), In] string strBase64PhotoData, [In] int recogMode, [In] int verifyOption, [In] int recogMode2, [In] int verifyOption2);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetUserTts(int lDevHandle, int lUserID);

        /// <summary>
        /// The voice data is handed over as one string. No encoding or length check is done in
        /// managed code.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetUserTts(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr), In] string strBase64TtsG711FmtVoice);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetUserTmplNf2011Style(int lDevHandle, int lStyle);

        /// <summary>
        /// lThreScore is passed as a plain int, and nothing here clamps it to a range. The feature
        /// data travels as text, like the other feature parameters.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyUserFreeReg(int lDevHandle, int lUserID, int lThreScore, [MarshalAs(UnmanagedType.BStr), In] string strBase64FeatData);

        /// <summary>
        /// SetAuthCode takes the code as a string, while GetAuthCode returns only an int, so the
        /// code itself does not come back through the return value.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetAuthCode(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string szAuthCode);

        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAuthCode(int lDevHandle);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ClearAuthCode(int lDevHandle);

        /// <summary>
        /// The return type is int, while SetDeviceIP takes the address as a string. The return
        /// value therefore cannot carry the address in its text form.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceIP(int lDevHandle);

        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceIP(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string szIP);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetAdminPwd(int lDevHandle, int lUserID, [MarshalAs(UnmanagedType.BStr), In] string szPwd);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetThreshRecog(int lDevHandle, int lValue);

        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceInfo(int lDevHandle);

        /// <summary>
        /// Unlike Connect, this takes no host string, and the port, rate, data, parity and stop
        /// values are ints passed as given. Its parameters carry no [In] marks, but by-value ints
        /// and strings are marshalled in only by default, so the behaviour matches Connect's.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Connect_Com(int lPort, int lRate, int lData, int lParity, int lStop, [MarshalAs(UnmanagedType.BStr), In] string strUser, [MarshalAs(UnmanagedType.BStr), In] string strPasswd, int lTrapType, int lUserData);

        /// <summary>
        /// Like Disconnect, this takes only the handle. Nothing here stops a caller from using the
        /// close method that does not match how the link was opened.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisConnect_Com(int lDevHandle);

        /// <summary>
        /// Every field, including numeric-looking ones such as szNO and szSchoolNO, is passed as a
        /// string, so no number formatting happens in managed code.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int WriteTeacherCard(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string szNO, [MarshalAs(UnmanagedType.BStr), In] string szName, [MarshalAs(UnmanagedType.BStr), In] string szSchoolNO, [MarshalAs(UnmanagedType.BStr), In] string szSubType, [MarshalAs(UnmanagedType.BStr), In] string strBase64FeaData);

        /// <summary>
        /// szCardType and szCarType are distinct parameters whose names differ by one letter.
        /// Because both are strings, passing them in swapped order still compiles.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int WriteStudentCard(int lDevHandle, [MarshalAs(UnmanagedType.BStr), In] string szNO, [MarshalAs(UnmanagedType.BStr), In] string szCardNO, [MarshalAs(UnmanagedType.BStr), In] string szCardType, [MarshalAs(UnmanagedType.BStr), In] string szCarType, [MarshalAs(UnmanagedType.BStr), In] string strBase64FeaData);

        // The events of _DFaceSdk_V10Events_Event, served by _DFaceSdk_V10Events_EventProvider.
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler OnEventGetDeviceVersion;
        /// <summary>
        /// Each event has no managed storage. The MethodImpl on its accessors means adding or
        /// removing a handler is forwarded by the runtime, and the handler's delegate type fixes
        /// the arguments the callback receives.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler OnEventGetDeviceTime;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler OnEventGetSingleUserInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler OnEventGetAllUsersInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler OnEventGetSingleUserFeature;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler OnEventGetSingleUserSuccessAccess;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler OnEventGetAllUsersAccess;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler OnEventGetAllUsersFailAccess;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler OnEventAddUserInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler OnEventModifyUserInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler OnEventDelSingleUser;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler OnEventDelAllUsers;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler OnEventModifyUserFeature;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler OnEventGenPhotoAndFeature;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventEnrollUserEventHandler OnEventEnrollUser;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler OnEventVerifyUserDownload;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventVerifyUserEventHandler OnEventVerifyUser;
        /// <summary>
        /// This event, along with OnEventTrapExtend, OnEventTrapPlaySound, OnEventTrapAccess,
        /// OnEventTrapCurUserTmpNum and the three OnTrap events, has no method of matching name
        /// here. Attaching a handler is the only way this class offers to receive them.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventTrapEventHandler OnEventTrap;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler OnEventDelUserAccess;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler OnEventGetSystemLog;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler OnEventSetDeviceTime;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventDisconnectEventHandler OnEventDisconnect;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler OnEventTransparencyTransmitData;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler OnEventGetDoorSensorStatus;
        /// <summary>
        /// This event is separate from OnEventGetDoorSensorStatus, and each has its own handler
        /// type. A handler on one does not receive the other's notifications, so code that wants
        /// both must subscribe to both.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler OnTrapDoorSensorStatus;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler OnTrapInvalidUser;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler OnTrapRequestVerify;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler OnEventGetVerifyMode;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler OnEventSetVerifyMode;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler OnEventAlarmOutput;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeature;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler OnEventAddUserAndFeature;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler OnEventModifyUserAndFeature;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler OnEventGetSingleUserTmplPhotoInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler OnEventGetAllUsersTmplPhotoInfo;
        /// <summary>
        /// OnEventGenPhotoAndFeatureExtend and OnEventEnrollUserExtend are separate events beside
        /// OnEventGenPhotoAndFeature and OnEventEnrollUser. A handler on the plain event does not
        /// receive the extended one.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler OnEventGenPhotoAndFeatureExtend;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler OnEventEnrollUserExtend;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler OnEventVerifyUserByDownloadFeatureAndGrayPhoto;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler OnEventGetSingleUserInfoFast;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler OnEventGetAllUsersInfoFast;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler OnEventGetLfmUserPhotoInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler OnEventSetLfmUserPhotoInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler OnEventDownloadLfmModelLib;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler OnEventAddUser2Info;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler OnEventModifyUser2Info;
        /// <summary>
        /// No method here is named GetSingleUserInfo2 or GetAllUsersInfo2. This event and the next
        /// sit beside the AddUser2 and ModifyUser2 events, and no call in this class is named for
        /// them.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler OnEventGetSingleUserInfo2;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler OnEventGetUserTts;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler OnEventSetUserTts;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler OnEventGetUserTmplNf2011Style;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventTrapExtendEventHandler OnEventTrapExtend;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler OnEventVerifyUserFreeReg;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler OnEventSetAuthCode;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler OnEventGetAuthCode;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler OnEventClearAuthCode;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler OnEventGetDeviceIP;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler OnEventSetDeviceIP;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler OnEventSetAdminPwd;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler OnEventSetThreshRecog;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler OnEventTrapPlaySound;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventTrapAccessEventHandler OnEventTrapAccess;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler OnEventTrapCurUserTmpNum;
        /// <summary>
        /// This event shares its name with GetDeviceInfo, which returns only an int from the call
        /// itself.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler OnEventGetDeviceInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler OnEventWriteTeacherCard;
        /// <summary>
        /// This is the last event, and with OnEventWriteTeacherCard it matches by name the two
        /// card-writing methods that end the method list.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)] public virtual extern event _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler OnEventWriteStudentCard;
    }
}
