/*
 * Declares one handler signature per event and nothing else. Each delegate returns void and takes
 * the raising object as an untyped sender plus a typed argument whose class name is the delegate's
 * name without the trailing Handler, so _DFaceSdk_V10Events_OnEventEnrollUserEventHandler takes a
 * _DFaceSdk_V10Events_OnEventEnrollUserEvent. The types hold no state and run no code; they only
 * fix the shape that a subscriber's method must have to be attached. All names share the
 * _DFaceSdk_V10Events_ prefix, with OnEvent after it except on the last three, which use OnTrap.
 */
namespace AxFaceSdk_V10Lib {
    /// <summary>
    /// Because the return type is void, a handler can hand data back to the code that raised the
    /// event only by changing members of e or some other shared state, and with several subscribers
    /// each one sees the changes made by those before it.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventEnrollUserEventHandler(object sender, _DFaceSdk_V10Events_OnEventEnrollUserEvent e);

    /// <summary>
    /// Delegate types stay distinct even when their shapes look alike, so an instance of this type
    /// cannot be assigned to a variable of the plain EnrollUser handler type without wrapping it in
    /// a new delegate, although one method group can convert to both when its parameters fit.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler(object sender, _DFaceSdk_V10Events_OnEventEnrollUserExtendEvent e);

    /// <summary>
    /// An event backed by one of these types holds null until someone subscribes, so raising it
    /// needs a null check or ?.Invoke; otherwise the call throws NullReferenceException.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler(object sender, _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler(object sender, _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEvent e);

    /// <summary>
    /// Invocation runs every attached handler synchronously, in the order they were added, on the
    /// thread that raises the event, so a slow handler delays the raiser and every subscriber after
    /// it.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler(object sender, _DFaceSdk_V10Events_OnEventAddUserAndFeatureEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler(object sender, _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler(object sender, _DFaceSdk_V10Events_OnEventModifyUserFeatureEvent e);

    /// <summary>
    /// If one handler throws, the handlers after it in the invocation list do not run and the
    /// exception reaches the raiser; walking GetInvocationList and calling each entry inside its
    /// own try block keeps one failure from blocking the rest.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserEventHandler(object sender, _DFaceSdk_V10Events_OnEventVerifyUserEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler(object sender, _DFaceSdk_V10Events_OnEventVerifyUserDownloadEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEvent e);

    /// <summary>
    /// The sender parameter is typed object, so a handler must cast it to the raising type before
    /// using that type's members; a cast with as yields null when sender is something else.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventAddUserInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventAddUser2InfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventModifyUserInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventModifyUser2InfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfo2Event e);

    /// <summary>
    /// Adding the same method twice puts it in the invocation list twice, and it then runs twice
    /// per raise; removing it with -= takes out only the last matching entry, where a match means
    /// the same target object and the same method.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersInfo2Event e);

    public delegate void _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler(object sender, _DFaceSdk_V10Events_OnEventDelAllUsersEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler(object sender, _DFaceSdk_V10Events_OnEventDelSingleUserEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersAccessEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEvent e);

    /// <summary>
    /// A subscription holds a strong reference to the handler's target object, so a subscriber
    /// stays alive as long as the publisher does unless it unsubscribes during teardown.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetSystemLogEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler(object sender, _DFaceSdk_V10Events_OnEventDelUserAccessEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetThreshRecogEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler(object sender, _DFaceSdk_V10Events_OnEventClearAuthCodeEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetAuthCodeEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetAuthCodeEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetAdminPwdEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetDeviceIPEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetDeviceIPEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetDeviceTimeEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetDeviceTimeEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetDeviceVersionEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetDeviceInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler(object sender, _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetUserTtsEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetUserTtsEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler(object sender, _DFaceSdk_V10Events_OnEventSetVerifyModeEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetVerifyModeEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler(object sender, _DFaceSdk_V10Events_OnEventAlarmOutputEvent e);

    /// <summary>
    /// Any handler type here can be attached with a lambda, but a lambda cannot later be removed
    /// with -= unless the same delegate instance was kept in a variable, because a second identical
    /// lambda is a different instance.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventDisconnectEventHandler(object sender, _DFaceSdk_V10Events_OnEventDisconnectEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler(object sender, _DFaceSdk_V10Events_OnEventWriteTeacherCardEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler(object sender, _DFaceSdk_V10Events_OnEventWriteStudentCardEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventTrapExtendEventHandler(object sender, _DFaceSdk_V10Events_OnEventTrapExtendEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventTrapEventHandler(object sender, _DFaceSdk_V10Events_OnEventTrapEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler(object sender, _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler(object sender, _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEvent e);

    /// <summary>
    /// Handler parameters are contravariant, so a method whose second parameter is a base class of
    /// this argument type can also be attached; a method that takes a more specific class cannot.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler(object sender, _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventTrapAccessEventHandler(object sender, _DFaceSdk_V10Events_OnEventTrapAccessEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler(object sender, _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler(object sender, _DFaceSdk_V10Events_OnEventTrapPlaySoundEvent e);

    public delegate void _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler(object sender, _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEvent e);

    /// <summary>
    /// The last three names drop the OnEvent part, so a search over handler types by the
    /// _DFaceSdk_V10Events_OnEvent prefix would miss them.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler(object sender, _DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent e);

    public delegate void _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler(object sender, _DFaceSdk_V10Events_OnTrapInvalidUserEvent e);

    /// <summary>
    /// Like every other delegate in this namespace, this one is public and sealed, and it gets
    /// Invoke, BeginInvoke and EndInvoke from the runtime rather than from any code written here.
    /// </summary>
    public delegate void _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler(object sender, _DFaceSdk_V10Events_OnTrapRequestVerifyEvent e);
}
