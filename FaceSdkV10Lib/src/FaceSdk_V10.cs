/*
 * Declares the managed interfaces callers use to reach the COM control. FaceSdk_V10 joins the
 * command interface _DFaceSdk_V10 with the event interface below, so one reference gives both
 * calls and callbacks. _DFaceSdk_V10Events_Event lists the control's callbacks as .NET events.
 * ComVisible(false) and the hidden flag keep it out of what COM sees, while ComEventInterface
 * names the source interface and the provider that connect added handlers to the control.
 * FaceSdk_V10Class implements this interface by declaring each event again, so the two lists have
 * to stay in step.
 */
using System.Runtime.InteropServices;

namespace FaceSdk_V10Lib
{
    /// <summary>
    /// The control's coclass interface: the commands of _DFaceSdk_V10 and the events of
    /// _DFaceSdk_V10Events_Event on one type, so `new FaceSdk_V10()` creates a FaceSdk_V10Class.
    /// </summary>
    [ComImport]
    [Guid("70C81656-52BF-4F53-B71B-599708FDF6A9")]
    [CoClass(typeof(FaceSdk_V10Class))]
    public interface FaceSdk_V10 : _DFaceSdk_V10, _DFaceSdk_V10Events_Event
    {
    }

    /// <summary>
    /// The callbacks of _DFaceSdk_V10Events as .NET events. The runtime serves them on a
    /// FaceSdk_V10Class object through _DFaceSdk_V10Events_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DFaceSdk_V10Events), typeof(_DFaceSdk_V10Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DFaceSdk_V10Events_Event
    {
        /// <summary>
        /// The names and delegate types here must match the events FaceSdk_V10Class declares,
        /// because that class implements this interface; renaming an event on one side only stops
        /// the build.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler OnEventGetDeviceVersion;
        event _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler OnEventGetDeviceTime;
        /// <summary>
        /// Each callback has its own named delegate type. A handler method has to fit that
        /// particular delegate, and it can serve several events only where their signatures agree.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler OnEventGetSingleUserInfo;
        event _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler OnEventGetAllUsersInfo;
        event _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler OnEventGetSingleUserFeature;
        event _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler OnEventGetSingleUserSuccessAccess;
        event _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler OnEventGetAllUsersAccess;
        event _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler OnEventGetAllUsersFailAccess;
        event _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler OnEventAddUserInfo;
        event _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler OnEventModifyUserInfo;
        event _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler OnEventDelSingleUser;
        event _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler OnEventDelAllUsers;
        event _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler OnEventModifyUserFeature;
        event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler OnEventGenPhotoAndFeature;
        event _DFaceSdk_V10Events_OnEventEnrollUserEventHandler OnEventEnrollUser;
        /// <summary>
        /// No command is named VerifyUserDownload. The nearest name on FaceSdk_V10Class is
        /// VerifyUserByDownloadFeature, and nothing in the code links the two beyond their names.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler OnEventVerifyUserDownload;
        event _DFaceSdk_V10Events_OnEventVerifyUserEventHandler OnEventVerifyUser;
        event _DFaceSdk_V10Events_OnEventTrapEventHandler OnEventTrap;
        /// <summary>
        /// No command is named DelUserAccess; FaceSdk_V10Class has DelSingleUserAccessRecord and
        /// DelAllUsersAccessRecord instead, and nothing here links either of them to this event.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler OnEventDelUserAccess;
        event _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler OnEventGetSystemLog;
        event _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler OnEventSetDeviceTime;
        event _DFaceSdk_V10Events_OnEventDisconnectEventHandler OnEventDisconnect;
        event _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler OnEventTransparencyTransmitData;
        event _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler OnEventGetDoorSensorStatus;
        /// <summary>
        /// This event and the two after it use the OnTrap prefix instead of OnEvent. Keep them
        /// spelled as written, because the same names are declared on FaceSdk_V10Class.
        /// </summary>
        event _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler OnTrapDoorSensorStatus;
        event _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler OnTrapInvalidUser;
        event _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler OnTrapRequestVerify;
        event _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler OnEventGetVerifyMode;
        event _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler OnEventSetVerifyMode;
        event _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler OnEventAlarmOutput;
        event _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeature;
        event _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler OnEventAddUserAndFeature;
        event _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler OnEventModifyUserAndFeature;
        event _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler OnEventGetSingleUserTmplPhotoInfo;
        event _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler OnEventGetAllUsersTmplPhotoInfo;
        event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler OnEventGenPhotoAndFeatureExtend;
        event _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler OnEventEnrollUserExtend;
        event _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler OnEventVerifyUserByDownloadFeatureAndGrayPhoto;
        event _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler OnEventGetSingleUserInfoFast;
        event _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler OnEventGetAllUsersInfoFast;
        event _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler OnEventGetLfmUserPhotoInfo;
        event _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler OnEventSetLfmUserPhotoInfo;
        event _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler OnEventDownloadLfmModelLib;
        event _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler OnEventAddUser2Info;
        event _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler OnEventModifyUser2Info;
        event _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler OnEventGetSingleUserInfo2;
        event _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2;
        event _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler OnEventGetUserTts;
        event _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler OnEventSetUserTts;
        event _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler OnEventGetUserTmplNf2011Style;
        /// <summary>
        /// OnEventTrapExtend is a separate event from OnEventTrap and has its own delegate type, so
        /// a handler added to one is never invoked through the other.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventTrapExtendEventHandler OnEventTrapExtend;
        event _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler OnEventVerifyUserFreeReg;
        event _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler OnEventSetAuthCode;
        event _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler OnEventGetAuthCode;
        event _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler OnEventClearAuthCode;
        event _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler OnEventGetDeviceIP;
        event _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler OnEventSetDeviceIP;
        event _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler OnEventSetAdminPwd;
        event _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler OnEventSetThreshRecog;
        /// <summary>
        /// Like the other Trap names, OnEventTrapPlaySound, OnEventTrapAccess and
        /// OnEventTrapCurUserTmpNum match no command on FaceSdk_V10Class.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler OnEventTrapPlaySound;
        event _DFaceSdk_V10Events_OnEventTrapAccessEventHandler OnEventTrapAccess;
        event _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler OnEventTrapCurUserTmpNum;
        event _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler OnEventGetDeviceInfo;
        /// <summary>
        /// Its delegate type, _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler, is distinct
        /// from the AxFaceSdk_V10Lib class _DFaceSdk_V10Events_OnEventWriteTeacherCardEvent, which
        /// only stores four ints.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler OnEventWriteTeacherCard;
        /// <summary>
        /// Any event added to this interface needs the same declaration on FaceSdk_V10Class, or
        /// that class no longer implements the interface and the build fails.
        /// </summary>
        event _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler OnEventWriteStudentCard;
    }
}
