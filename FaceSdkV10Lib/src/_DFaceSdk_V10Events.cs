/*
 * Declares the event interface through which a COM component calls back into managed code: a class
 * that implements it receives each callback as an IDispatch Invoke carrying a DispId, and the
 * runtime routes that call to the method marked with the same DispId. Every method returns void
 * and begins with the same four ints, lDevHandle, lOpCode, lUserData and lExtendParam, followed by
 * event-specific ints and BSTR strings. Several events deliver a list one item per call, tagged
 * with lCurrentItem and lTotalItems, while others deliver a whole result in one call. The
 * interface holds no state, and the order in which callbacks arrive is set by the component, not
 * by anything declared here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FaceSdk_V10Lib
{
    /// <summary>
    /// ComImport plus this Guid give the interface its COM identity, so the GUID must match the
    /// component's event interface exactly or no callbacks can be connected. Because it is
    /// dispatch-only, calls are matched by DispId and by parameter position rather than by vtable
    /// slot; methods may be moved around in this file, but no DispId value or parameter order may
    /// change.
    /// </summary>
    [ComImport]
    [Guid("E9FF24AC-2A96-456E-B731-09BC2D46D246")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4096)]
    public interface _DFaceSdk_V10Events
    {
        /// <summary>
        /// The MethodImpl flags on every member mark it as having no managed body, so the runtime
        /// supplies the dispatch plumbing. Each BStr parameter reaches the handler as an ordinary
        /// managed string, so a handler has nothing to free.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetDeviceVersion(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lProtocolVer, int lDeviceType, [MarshalAs(UnmanagedType.BStr)] string strDeviceName, [MarshalAs(UnmanagedType.BStr)] string strDeviceModel, [MarshalAs(UnmanagedType.BStr)] string strDeviceSn);
        /// <summary>
        /// The device time arrives as the string strTime rather than as a DateTime, so any parsing
        /// is left to the handler and the format is not fixed by this declaration; lTimeZone and
        /// lNtpType come as plain ints.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetDeviceTime(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTimeZone, [MarshalAs(UnmanagedType.BStr)] string strTime, int lNtpType, [MarshalAs(UnmanagedType.BStr)] string strNtpServer);
        /// <summary>
        /// Carries one user's record in a single call, with the photo as Base64 text after
        /// lPhotoLen. Base64 turns every 3 bytes into 4 characters, so a 3000-byte image arrives as
        /// a 4000-character string; the decoded size and the string length therefore differ.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSingleUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Has the same fields as OnEventGetSingleUserInfo, with lCurrentItem and lTotalItems
        /// inserted after the four shared ints, which shifts every later argument two places. Each
        /// call carries one user, so building a complete list requires state kept outside the call.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetAllUsersInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Delivers a single feature blob as Base64 text together with its lFeatureLen count and
        /// the user it belongs to.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSingleUserFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);
        /// <summary>
        /// This signature is identical to DispIds 7 and 8. The handler can tell the three record
        /// kinds apart only by which method is called, so shared parsing code must be told the kind
        /// explicitly. Unlike most events, lReason sits between lPhotoLen and the photo string.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSingleUserSuccessAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Same parameter list as DispIds 6 and 8; each call carries one record of a paged series
        /// counted by lCurrentItem and lTotalItems.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetAllUsersAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Same layout as DispIds 6 and 7, including lReason placed just before strBase64PhotoData;
        /// a handler binding arguments by position must keep that slot.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetAllUsersFailAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// A completion callback carrying only the four shared ints and lUserID, so any outcome
        /// must be read from those values.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventAddUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Same five-int shape as OnEventAddUserInfo, differing only in DispId.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventModifyUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Same five-int shape as the add and modify callbacks; lUserID identifies which user the
        /// call refers to.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventDelSingleUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Carries nothing beyond the four shared ints, since the operation targets no single user.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventDelAllUsers(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Five-int completion shape, identical to DispIds 9, 10 and 11.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventModifyUserFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// DispId 15 follows 13 in this interface, so DispIds are not consecutive and must be kept
        /// as declared. Feature and photo each arrive as a length int followed by a Base64 string,
        /// with the card number as text in strCardNo.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGenPhotoAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Has exactly the same parameter list as OnEventGenPhotoAndFeature; only the DispId
        /// distinguishes them.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventEnrollUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Returns a verification outcome in lVerifyResult and lScore, with an optional photo as a
        /// length int and a Base64 string.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventVerifyUserDownload(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Identical in shape to DispIds 17 and 19, so one handler routine can serve all three if
        /// it is told which event fired.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventVerifyUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Same ten parameters as the verify callbacks. OnEventTrapExtend appends strPersonNo to
        /// this exact list, so the first ten positions line up between the two.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventTrap(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Five-int completion shape carrying the lUserID whose records the call refers to.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventDelUserAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// A paged log feed: lCurrentItem and lTotalItems come before the record fields, and the
        /// time, title and description arrive as strings while the type and level arrive as ints.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSystemLog(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, [MarshalAs(UnmanagedType.BStr)] string strRecTime, int lLogType, int lLogLevel, [MarshalAs(UnmanagedType.BStr)] string strLogTitle, [MarshalAs(UnmanagedType.BStr)] string strLogDesc);
        /// <summary>
        /// Carries only the four shared ints, so a handler learns nothing beyond them about the new
        /// time.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetDeviceTime(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Carries only the four shared ints; lDevHandle is the one value identifying which
        /// connection the call concerns.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventDisconnect(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Passes fourteen ints by value and no strings: lFrmHead, lCtlCmd and eight data slots.
        /// The payload is fixed at eight ints, however many a handler expects to use.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventTransparencyTransmitData(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lFrmHead, int lCtlCmd, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8);
        /// <summary>
        /// Delivers lDoorSensorStatus as a single int after the shared four.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetDoorSensorStatus(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus);
        /// <summary>
        /// Same parameters as OnEventGetDoorSensorStatus but a different DispId (26 rather than
        /// 25), so the two arrive at separate methods even though their data has the same shape.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTrapDoorSensorStatus(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus);
        /// <summary>
        /// Delivers the same identifier twice, once as the int lRawNo and once as the string strNo,
        /// with lType before them.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTrapInvalidUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lType, int lRawNo, [MarshalAs(UnmanagedType.BStr)] string strNo);
        /// <summary>
        /// Here the card number is the int lCardNo, whereas other events pass card numbers as BSTR
        /// strings; a handler reusing card-number code must convert between the two.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTrapRequestVerify(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lCardNo);
        /// <summary>
        /// A paged series with one user per call, pairing lUserID with lVerifyMode after the
        /// lCurrentItem and lTotalItems counts.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetVerifyMode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lVerifyMode);
        /// <summary>
        /// Completion callback for a single user's mode change, carrying lUserID.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetVerifyMode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Carries only the four shared ints.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventAlarmOutput(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Combines the user-info layout of DispId 3 with a trailing lFeatureLen and
        /// strBase64Feature pair, so one call yields both the record and the feature.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSingleUserInfoAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);
        /// <summary>
        /// Returns two separate status ints, lUserInfoOpCode and lFeatureOpCode, alongside the
        /// shared lOpCode, so the user-info and feature parts can have different outcomes;
        /// strPersonNo carries a string identifier.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventAddUserAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, [MarshalAs(UnmanagedType.BStr)] string strPersonNo);
        /// <summary>
        /// Same parameter list as OnEventAddUserAndFeature, differing only in DispId.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventModifyUserAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, [MarshalAs(UnmanagedType.BStr)] string strPersonNo);
        /// <summary>
        /// Takes 33 parameters: the 13 leading values of the single-user record, followed by ten
        /// numbered length and Base64 pairs that share one lPhotoType. Slots run 1 to 10 in order,
        /// so dropping or reordering any pair shifts every later argument.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSingleUserTmplPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        /// <summary>
        /// Is OnEventGetSingleUserTmplPhotoInfo with lCurrentItem and lTotalItems inserted after
        /// the shared four, giving 35 parameters, one user per call.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetAllUsersTmplPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        /// <summary>
        /// Extends OnEventGenPhotoAndFeature's eleven parameters with ten numbered photo pairs for
        /// 31 in total; the unnumbered lPhotoLen and strBase64PhotoData pair stays separate from
        /// slots 1 to 10.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGenPhotoAndFeatureExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        /// <summary>
        /// Same 31-parameter layout as OnEventGenPhotoAndFeatureExtend, differing only in DispId.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventEnrollUserExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        /// <summary>
        /// Reports the verify outcome (lVerifyResult, lScore, lFeatUpdate) before a feature pair,
        /// one photo pair and the same ten numbered photo pairs as the other extended events.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventVerifyUserByDownloadFeatureAndGrayPhoto(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lFeatUpdate, int lFeatureLen, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        /// <summary>
        /// Delivers a whole user record as one string, strSinglePersonData, with its length,
        /// instead of as separate typed fields, so the handler must split the fields out itself.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSingleUserInfoFast(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSinglePersonInfoLen, [MarshalAs(UnmanagedType.BStr)] string strSinglePersonData);
        /// <summary>
        /// Delivers every user in one call: lTotalItems is present but there is no lCurrentItem,
        /// unlike the paged DispId 4, so a handler should not expect a series of calls here.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetAllUsersInfoFast(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTotalItems, int lAllPersonsInfoLen, [MarshalAs(UnmanagedType.BStr)] string strAllPersonsData);
        /// <summary>
        /// A paged photo series that also reports lWidth and lHeight along with the type, length
        /// and Base64 data of each photo.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetLfmUserPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lWidth, int lHeight, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Five-int completion shape for a single lUserID.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetLfmUserPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Carries only the four shared ints.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventDownloadLfmModelLib(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Five-int completion shape, separate by DispId from OnEventAddUserInfo.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventAddUser2Info(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Five-int completion shape, separate by DispId from OnEventModifyUserInfo.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventModifyUser2Info(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Takes the DispId 3 layout and appends four ints (recogMode, verifyOption, recogMode2,
        /// verifyOption2) after the photo string, so the leading fields bind exactly as in
        /// OnEventGetSingleUserInfo.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetSingleUserInfo2(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2);
        /// <summary>
        /// Takes the DispId 4 layout and appends the same four trailing ints, keeping one user per
        /// call with lCurrentItem and lTotalItems.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetAllUsersInfo2(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, [MarshalAs(UnmanagedType.BStr)] string strCardNo, int lPower, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2);
        /// <summary>
        /// Returns a voice clip for lUserID as Base64 text with lVoiceG711Len as its accompanying
        /// count.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetUserTts(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVoiceG711Len, [MarshalAs(UnmanagedType.BStr)] string strBase64TtsG711FmtVoice);
        /// <summary>
        /// Five-int completion shape for a single lUserID.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetUserTts(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID);
        /// <summary>
        /// Here lStyle comes before lCurrentItem and lTotalItems, placing the paging counts one
        /// position later than in the other paged events. lPhotoColor and strBase64ColorData
        /// precede the ten numbered photo pairs.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetUserTmplNf2011Style(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lStyle, int lCurrentItem, int lTotalItems, int lUserID, int lPhotoColor, [MarshalAs(UnmanagedType.BStr)] string strBase64ColorData, int lPhotoLen1, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData1, int lPhotoLen2, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData2, int lPhotoLen3, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData3, int lPhotoLen4, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData4, int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData5, int lPhotoLen6, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData6, int lPhotoLen7, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData7, int lPhotoLen8, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData8, int lPhotoLen9, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData9, int lPhotoLen10, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData10);
        /// <summary>
        /// Is OnEventTrap's ten parameters with strPersonNo appended at the end, so code written
        /// for DispId 19 binds the same values to the first ten slots.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventTrapExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, [MarshalAs(UnmanagedType.BStr)] string strPersonNo);
        /// <summary>
        /// Returns three Base64 strings in a row (colour photo, grey photo, feature data) with no
        /// length int beside any of them; their sizes come only from the strings themselves.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventVerifyUserFreeReg(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lResult, int lScore, int lPhotoType, [MarshalAs(UnmanagedType.BStr)] string strBase64ColorPhoto, [MarshalAs(UnmanagedType.BStr)] string strBase64GrayPhoto, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatData);
        /// <summary>
        /// Carries only the four shared ints.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Returns the value as the single string strAuthCode after the shared four.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, [MarshalAs(UnmanagedType.BStr)] string strAuthCode);
        /// <summary>
        /// Carries only the four shared ints.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventClearAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// DispId 58 follows 56 in this interface, so numbering here is not consecutive either; the
        /// address arrives as the string szIP.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetDeviceIP(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, [MarshalAs(UnmanagedType.BStr)] string szIP);
        /// <summary>
        /// Carries only the four shared ints.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetDeviceIP(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// DispId 61 follows 59 in this interface; the callback carries only the four shared ints.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetAdminPwd(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Carries only the four shared ints.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetThreshRecog(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Delivers a single int, lSoundIndex, after the shared four.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventTrapPlaySound(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSoundIndex);
        /// <summary>
        /// Places the record time szRecTime as a string between lScore and lPhotoType, unlike the
        /// access-record events, where strRecTime follows lUserID.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventTrapAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, [MarshalAs(UnmanagedType.BStr)] string szRecTime, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Reports two counts, lCurTmpNum and lTotTmpNum, in a single call rather than as a paged
        /// series.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventTrapCurUserTmpNum(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurTmpNum, int lTotTmpNum);
        /// <summary>
        /// Returns four counts as ints and the software version and serial number as strings, all
        /// in one call.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventGetDeviceInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserCount, int lPwdCount, int lRecordCount, int lNewRecordCount, [MarshalAs(UnmanagedType.BStr)] string strSoftWareVersion, [MarshalAs(UnmanagedType.BStr)] string strSerialNumber);
        /// <summary>
        /// Carries only the four shared ints.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventWriteTeacherCard(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
        /// <summary>
        /// Carries only the four shared ints and is separate by DispId from
        /// OnEventWriteTeacherCard.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventWriteStudentCard(int lDevHandle, int lOpCode, int lUserData, int lExtendParam);
    }
}
