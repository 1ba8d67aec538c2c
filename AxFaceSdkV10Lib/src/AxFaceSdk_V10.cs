/*
 * Wraps a COM ActiveX control for a face-recognition device SDK as a Windows Forms control, so
 * managed code can call the control's methods and subscribe to its events. Calls go one way: each
 * public method checks that the typed interface pointer has been obtained and then forwards its
 * arguments unchanged, returning the control's own result. Events go the other way: AxHost's
 * lifecycle overrides fetch the interface pointer and advise a sink object on the control's event
 * connection point. The internal Raise methods then pass each event's sender and argument object
 * to whatever handlers sit in the matching private delegate field. No forwarding method works
 * until AxHost has created the underlying object and AttachInterfaces has run.
 */
namespace AxFaceSdk_V10Lib
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// ClsidAttribute tells AxHost which COM class this wrapper hosts and must name the same
    /// identifier that the constructor passes to the base class. DefaultEvent makes the designer
    /// choose OnEventGetDeviceVersion when it generates a default handler. DesignTimeVisible lets
    /// the control appear on a design surface.
    /// </summary>
    [AxHost.ClsidAttribute("{2ff30558-b7bb-4107-9dd2-79f7a3abe1a5}"), DefaultEvent("OnEventGetDeviceVersion"), DesignTimeVisible(true)]
    public class AxFaceSdk_V10 : AxHost
    {
        /// <summary>
        /// Backing delegate for OnEventWriteStudentCard. Like each delegate field from here down to
        /// the three non-delegate fields, it stays null until a handler is added, and its Raise
        /// method tests for null before invoking it.
        /// </summary>
        private _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler OnEventWriteStudentCardEvent;
        /// <summary>
        /// Holds the handlers for OnEventModifyUserAndFeature; only the add and remove accessors of
        /// that event write it, and RaiseOnOnEventModifyUserAndFeature is the only member here that
        /// reads it.
        /// </summary>
        private _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler OnEventModifyUserAndFeatureEvent;
        private _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler OnEventGetSingleUserTmplPhotoInfoEvent;
        private _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler OnEventGetAllUsersTmplPhotoInfoEvent;
        private _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler OnEventGenPhotoAndFeatureExtendEvent;
        private _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler OnEventEnrollUserExtendEvent;
        /// <summary>
        /// The longest-named field, for the event that shares its name with
        /// VerifyUserByDownloadFeatureAndGrayPhoto; it is wired exactly like the others, with one
        /// public event, one field and one internal Raise method.
        /// </summary>
        private _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent;
        private _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler OnEventGetSingleUserInfoFastEvent;
        private _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler OnEventGetAllUsersInfoFastEvent;
        private _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler OnEventGetLfmUserPhotoInfoEvent;
        private _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler OnEventSetLfmUserPhotoInfoEvent;
        private _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler OnEventDownloadLfmModelLibEvent;
        private _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler OnEventAddUser2InfoEvent;
        private _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler OnEventModifyUser2InfoEvent;
        private _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler OnEventGetSingleUserInfo2Event;
        private _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2Event;
        private _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler OnEventGetUserTtsEvent;
        private _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler OnEventSetUserTtsEvent;
        private _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler OnEventGetUserTmplNf2011StyleEvent;
        /// <summary>
        /// Backing field for OnEventTrapExtend, which is a separate event from OnEventTrap; the two
        /// have different delegate types and separate Raise methods, so subscribing to one does not
        /// deliver the other.
        /// </summary>
        private _DFaceSdk_V10Events_OnEventTrapExtendEventHandler OnEventTrapExtendEvent;
        private _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler OnEventVerifyUserFreeRegEvent;
        private _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler OnEventSetAuthCodeEvent;
        private _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler OnEventGetAuthCodeEvent;
        private _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler OnEventClearAuthCodeEvent;
        private _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler OnEventGetDeviceIPEvent;
        private _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler OnEventSetDeviceIPEvent;
        private _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler OnEventSetAdminPwdEvent;
        private _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler OnEventSetThreshRecogEvent;
        private _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler OnEventTrapPlaySoundEvent;
        /// <summary>
        /// Backing field for OnEventTrapAccess, kept apart from OnEventTrapPlaySound and
        /// OnEventTrapCurUserTmpNum, each of which has its own field and Raise method.
        /// </summary>
        private _DFaceSdk_V10Events_OnEventTrapAccessEventHandler OnEventTrapAccessEvent;
        private _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler OnEventTrapCurUserTmpNumEvent;
        private _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler OnEventGetDeviceInfoEvent;
        private _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler OnEventWriteTeacherCardEvent;
        private _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler OnEventGetDeviceVersionEvent;
        private _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler OnEventGetDeviceTimeEvent;
        private _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler OnEventGetSingleUserInfoEvent;
        private _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler OnEventGetAllUsersInfoEvent;
        private _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler OnEventGetSingleUserFeatureEvent;
        private _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler OnEventGetSingleUserSuccessAccessEvent;
        private _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler OnEventGetAllUsersAccessEvent;
        private _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler OnEventGetAllUsersFailAccessEvent;
        private _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler OnEventAddUserInfoEvent;
        private _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler OnEventModifyUserInfoEvent;
        private _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler OnEventDelSingleUserEvent;
        private _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler OnEventDelAllUsersEvent;
        private _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler OnEventModifyUserFeatureEvent;
        private _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler OnEventGenPhotoAndFeatureEvent;
        private _DFaceSdk_V10Events_OnEventEnrollUserEventHandler OnEventEnrollUserEvent;
        private _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler OnEventVerifyUserDownloadEvent;
        private _DFaceSdk_V10Events_OnEventVerifyUserEventHandler OnEventVerifyUserEvent;
        /// <summary>
        /// Backing field for the plain OnEventTrap event; its Raise method is RaiseOnOnEventTrap.
        /// </summary>
        private _DFaceSdk_V10Events_OnEventTrapEventHandler OnEventTrapEvent;
        private _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler OnEventDelUserAccessEvent;
        private _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler OnEventGetSystemLogEvent;
        private _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler OnEventSetDeviceTimeEvent;
        private _DFaceSdk_V10Events_OnEventDisconnectEventHandler OnEventDisconnectEvent;
        private _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler OnEventTransparencyTransmitDataEvent;
        private _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler OnEventGetDoorSensorStatusEvent;
        /// <summary>
        /// The names of this field and the next two lack the Event infix (OnTrapDoorSensorStatus
        /// rather than OnEventTrap...), but they follow the same pattern; their Raise methods are
        /// RaiseOnOnTrapDoorSensorStatus, RaiseOnOnTrapInvalidUser and RaiseOnOnTrapRequestVerify.
        /// </summary>
        private _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler OnTrapDoorSensorStatusEvent;
        private _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler OnTrapInvalidUserEvent;
        private _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler OnTrapRequestVerifyEvent;
        private _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler OnEventGetVerifyModeEvent;
        private _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler OnEventSetVerifyModeEvent;
        private _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler OnEventAlarmOutputEvent;
        private _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeatureEvent;
        private _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler OnEventAddUserAndFeatureEvent;
        /// <summary>
        /// Typed interface to the hosted COM object. It is null until AttachInterfaces succeeds,
        /// and every forwarding method checks it before calling through. If the cast in
        /// AttachInterfaces fails, it stays null, so every call then throws instead of reaching the
        /// SDK.
        /// </summary>
        private FaceSdk_V10Lib._DFaceSdk_V10 ocx;
        /// <summary>
        /// Sink object created in CreateSink and handed to the connection point, where it receives
        /// calls on the _DFaceSdk_V10Events interface from the control. Keeping it in a field keeps
        /// it reachable for the life of this wrapper.
        /// </summary>
        private AxFaceSdk_V10EventMulticaster eventMulticaster;
        /// <summary>
        /// Represents the advise link between the control's event source and the sink, and
        /// DetachSink calls Disconnect on it. If CreateSink throws before assigning it, it stays
        /// null.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Public subscription point for the student-card write event. The accessors below combine
        /// the handler into the private field or remove it, and RaiseOnOnEventWriteStudentCard
        /// later invokes whatever the field then holds.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler OnEventWriteStudentCard
        {
            // Synchronized on an instance accessor locks this control object for the duration of
            // the call. Two threads adding handlers at the same moment therefore cannot lose each
            // other's update to the delegate field. The same lock is shared by every other
            // synchronized accessor on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate combination builds a new invocation list rather than changing the old
                // one. Adding the same handler twice makes it run twice per event. Adding null
                // leaves the field unchanged.
                OnEventWriteStudentCardEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removal strips the last occurrence of the handler from the list. Removing a
                // handler that was never added does nothing. Removing the only remaining handler
                // sets the field back to null, so the Raise method skips the call.
                OnEventWriteStudentCardEvent -= value;
            }
        }

        /// <summary>
        /// The event is named like the ModifyUserAndFeature method, but the wrapper itself does not
        /// connect a method call to a later raise of this event.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler OnEventModifyUserAndFeature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventModifyUserAndFeatureEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventModifyUserAndFeatureEvent -= value;
            }
        }

        /// <summary>
        /// Handlers for single-user template photo info. Invocation uses only the handlers present
        /// at raise time, so a handler added after the control has already reported is not called
        /// for that earlier report.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler OnEventGetSingleUserTmplPhotoInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSingleUserTmplPhotoInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSingleUserTmplPhotoInfoEvent -= value;
            }
        }

        /// <summary>
        /// Subscription point for all-users template photo info. Its accessors lock the same
        /// instance monitor as the single-user variant above, so adding to one briefly blocks
        /// adding to the other.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler OnEventGetAllUsersTmplPhotoInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetAllUsersTmplPhotoInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetAllUsersTmplPhotoInfoEvent -= value;
            }
        }

        /// <summary>
        /// Event for the extended photo-and-feature generation. It has its own delegate type,
        /// separate from OnEventGenPhotoAndFeature further down, so each must be subscribed
        /// separately.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler OnEventGenPhotoAndFeatureExtend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGenPhotoAndFeatureExtendEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGenPhotoAndFeatureExtendEvent -= value;
            }
        }

        /// <summary>
        /// Event for the extended enrollment. It is kept separate from OnEventEnrollUser, with its
        /// own field and Raise method.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler OnEventEnrollUserExtend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventEnrollUserExtendEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventEnrollUserExtendEvent -= value;
            }
        }

        /// <summary>
        /// Handlers receive the argument object of type
        /// _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent exactly as the
        /// Raise method was given it.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler OnEventVerifyUserByDownloadFeatureAndGrayPhoto
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent -= value;
            }
        }

        /// <summary>
        /// The Fast variant of the single-user info event. It does not share a field with
        /// OnEventGetSingleUserInfo, so a handler on one never sees raises of the other.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler OnEventGetSingleUserInfoFast
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSingleUserInfoFastEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSingleUserInfoFastEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler OnEventGetAllUsersInfoFast
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetAllUsersInfoFastEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetAllUsersInfoFastEvent -= value;
            }
        }

        /// <summary>
        /// The Lfm photo events come in a get and a set form, each with its own delegate field;
        /// adding a handler to OnEventGetLfmUserPhotoInfo has no effect on
        /// OnEventSetLfmUserPhotoInfo.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler OnEventGetLfmUserPhotoInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetLfmUserPhotoInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetLfmUserPhotoInfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler OnEventSetLfmUserPhotoInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetLfmUserPhotoInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetLfmUserPhotoInfoEvent -= value;
            }
        }

        /// <summary>
        /// Subscription point for the model-library download event; the accessors only change the
        /// handler list and never talk to the control.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler OnEventDownloadLfmModelLib
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventDownloadLfmModelLibEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventDownloadLfmModelLibEvent -= value;
            }
        }

        /// <summary>
        /// The User2 events have their own delegate types, separate from OnEventAddUserInfo and
        /// OnEventModifyUserInfo, so code using AddUser2 and AddUser side by side subscribes to
        /// both families.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler OnEventAddUser2Info
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventAddUser2InfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventAddUser2InfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler OnEventModifyUser2Info
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventModifyUser2InfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventModifyUser2InfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler OnEventGetSingleUserInfo2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSingleUserInfo2Event += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSingleUserInfo2Event -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetAllUsersInfo2Event += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetAllUsersInfo2Event -= value;
            }
        }

        /// <summary>
        /// Get and set TTS events are separate, and each accessor pair locks the instance the same
        /// way as every other accessor here.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler OnEventGetUserTts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetUserTtsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetUserTtsEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler OnEventSetUserTts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetUserTtsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetUserTtsEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler OnEventGetUserTmplNf2011Style
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetUserTmplNf2011StyleEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetUserTmplNf2011StyleEvent -= value;
            }
        }

        /// <summary>
        /// Extended trap event. It is raised through RaiseOnOnEventTrapExtend, independently of
        /// RaiseOnOnEventTrap.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventTrapExtendEventHandler OnEventTrapExtend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventTrapExtendEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventTrapExtendEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler OnEventVerifyUserFreeReg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventVerifyUserFreeRegEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventVerifyUserFreeRegEvent -= value;
            }
        }

        /// <summary>
        /// The three auth-code events (set, get, clear) each have a distinct field and Raise
        /// method; unsubscribing from one leaves the other two untouched.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler OnEventSetAuthCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetAuthCodeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetAuthCodeEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler OnEventGetAuthCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetAuthCodeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetAuthCodeEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler OnEventClearAuthCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventClearAuthCodeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventClearAuthCodeEvent -= value;
            }
        }

        /// <summary>
        /// The get and set device IP events are independent. The accessors are synchronized, but
        /// nothing ties handler changes to the device calls made through GetDeviceIP or
        /// SetDeviceIP.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler OnEventGetDeviceIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetDeviceIPEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetDeviceIPEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler OnEventSetDeviceIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetDeviceIPEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetDeviceIPEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler OnEventSetAdminPwd
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetAdminPwdEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetAdminPwdEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler OnEventSetThreshRecog
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetThreshRecogEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetThreshRecogEvent -= value;
            }
        }

        /// <summary>
        /// Trap event for sound playback. Like the other trap-named events, it is subscribed
        /// through the same add and remove pattern as the request-result events.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler OnEventTrapPlaySound
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventTrapPlaySoundEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventTrapPlaySoundEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventTrapAccessEventHandler OnEventTrapAccess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventTrapAccessEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventTrapAccessEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler OnEventTrapCurUserTmpNum
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventTrapCurUserTmpNumEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventTrapCurUserTmpNumEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler OnEventGetDeviceInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetDeviceInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetDeviceInfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler OnEventWriteTeacherCard
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventWriteTeacherCardEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventWriteTeacherCardEvent -= value;
            }
        }

        /// <summary>
        /// This is the event the DefaultEvent attribute names, so the designer wires a new default
        /// handler here.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler OnEventGetDeviceVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetDeviceVersionEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetDeviceVersionEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler OnEventGetDeviceTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetDeviceTimeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetDeviceTimeEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler OnEventGetSingleUserInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSingleUserInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSingleUserInfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler OnEventGetAllUsersInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetAllUsersInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetAllUsersInfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler OnEventGetSingleUserFeature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSingleUserFeatureEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSingleUserFeatureEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler OnEventGetSingleUserSuccessAccess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSingleUserSuccessAccessEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSingleUserSuccessAccessEvent -= value;
            }
        }

        /// <summary>
        /// The access-record events come in three forms (single-user success, all users, all users
        /// failed), each with its own delegate field.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler OnEventGetAllUsersAccess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetAllUsersAccessEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetAllUsersAccessEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler OnEventGetAllUsersFailAccess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetAllUsersFailAccessEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetAllUsersFailAccessEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler OnEventAddUserInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventAddUserInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventAddUserInfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler OnEventModifyUserInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventModifyUserInfoEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventModifyUserInfoEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler OnEventDelSingleUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventDelSingleUserEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventDelSingleUserEvent -= value;
            }
        }

        /// <summary>
        /// Subscription point for the delete-all-users event. Only the handler list changes here,
        /// and no device call is made.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler OnEventDelAllUsers
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventDelAllUsersEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventDelAllUsersEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler OnEventModifyUserFeature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventModifyUserFeatureEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventModifyUserFeatureEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler OnEventGenPhotoAndFeature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGenPhotoAndFeatureEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGenPhotoAndFeatureEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventEnrollUserEventHandler OnEventEnrollUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventEnrollUserEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventEnrollUserEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler OnEventVerifyUserDownload
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventVerifyUserDownloadEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventVerifyUserDownloadEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventVerifyUserEventHandler OnEventVerifyUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventVerifyUserEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventVerifyUserEvent -= value;
            }
        }

        /// <summary>
        /// Plain trap event, raised through RaiseOnOnEventTrap. It is separate from
        /// OnEventTrapExtend, OnEventTrapAccess and the OnTrap... events declared later.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventTrapEventHandler OnEventTrap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventTrapEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventTrapEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler OnEventDelUserAccess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventDelUserAccessEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventDelUserAccessEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler OnEventGetSystemLog
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSystemLogEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSystemLogEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler OnEventSetDeviceTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetDeviceTimeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetDeviceTimeEvent -= value;
            }
        }

        /// <summary>
        /// Disconnect event. Its handlers are stored like all the others and are not cleared by
        /// DetachSink, so they remain attached to this wrapper after the sink is disconnected.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventDisconnectEventHandler OnEventDisconnect
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventDisconnectEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventDisconnectEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler OnEventTransparencyTransmitData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventTransparencyTransmitDataEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventTransparencyTransmitDataEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler OnEventGetDoorSensorStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetDoorSensorStatusEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetDoorSensorStatusEvent -= value;
            }
        }

        /// <summary>
        /// First of the three events whose public names start with OnTrap rather than OnEvent; the
        /// accessors behave exactly as those above.
        /// </summary>
        public event _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler OnTrapDoorSensorStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnTrapDoorSensorStatusEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnTrapDoorSensorStatusEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler OnTrapInvalidUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnTrapInvalidUserEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnTrapInvalidUserEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler OnTrapRequestVerify
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnTrapRequestVerifyEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnTrapRequestVerifyEvent -= value;
            }
        }

        /// <summary>
        /// Verify-mode get and set events are distinct subscription points with their own delegate
        /// types.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler OnEventGetVerifyMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetVerifyModeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetVerifyModeEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler OnEventSetVerifyMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventSetVerifyModeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventSetVerifyModeEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler OnEventAlarmOutput
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventAlarmOutputEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventAlarmOutputEvent -= value;
            }
        }

        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventGetSingleUserInfoAndFeatureEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventGetSingleUserInfoAndFeatureEvent -= value;
            }
        }

        /// <summary>
        /// Last event declared; its accessors follow the same synchronized combine-and-remove
        /// pattern as every event above.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler OnEventAddUserAndFeature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnEventAddUserAndFeatureEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnEventAddUserAndFeatureEvent -= value;
            }
        }

        /// <summary>
        /// Passes the COM class identifier to AxHost, which uses it to create the ActiveX object.
        /// The string must match the ClsidAttribute on the class.
        /// </summary>
        public AxFaceSdk_V10()
            : base("2ff30558-b7bb-4107-9dd2-79f7a3abe1a5")
        {
            // Registers AboutBox as AxHost's about-box callback. The delegate is bound at
            // construction, but AboutBox itself throws until ocx has been attached.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Forwards a device-info request for the given handle. The handle is passed straight
        /// through: this class neither stores nor validates handles, so any int, including 0,
        /// reaches the control unchanged.
        /// </summary>
        public virtual int GetDeviceInfo(int lDevHandle)
        {
            // Guard shared by every forwarding method. Before AttachInterfaces has produced the
            // typed interface, calling through would dereference null, so the call fails early
            // with AxHost's own exception type instead.
            if (this.ocx == null)
            {
                // The exception carries the method name and the MethodInvoke kind. For example,
                // GetDeviceInfo(5) on an unattached control throws an exception naming
                // GetDeviceInfo, and the device is never contacted.
                throw new AxHost.InvalidActiveXStateException("GetDeviceInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int comes back from the control unchanged. An event named OnEventGetDeviceInfo
            // is declared above, but this method neither waits for it nor reads it.
            return this.ocx.GetDeviceInfo(lDevHandle);
        }

        /// <summary>
        /// Serial counterpart of Connect. Nine arguments are forwarded in order: the port settings
        /// first, then credentials, then the trap type and a caller-chosen user-data value. The
        /// order is fixed by the COM interface, and no argument is checked here, so swapped values
        /// are sent as given.
        /// </summary>
        public virtual int Connect_Com(int lPort, int lRate, int lData, int lParity, int lStop, string strUser, string strPasswd, int lTrapType, int lUserData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect_Com", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Connect_Com(lPort, lRate, lData, lParity, lStop, strUser, strPasswd, lTrapType, lUserData);
        }

        /// <summary>
        /// Closes by handle through DisConnect_Com. This is a different COM method from Disconnect
        /// below, and the wrapper does not relate the two.
        /// </summary>
        public virtual int DisConnect_Com(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisConnect_Com", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DisConnect_Com(lDevHandle);
        }

        /// <summary>
        /// Forwards the handle, four text fields and a string named as Base64 feature data. The
        /// strings pass through untouched, so encoding and length limits are whatever the control
        /// enforces.
        /// </summary>
        public virtual int WriteTeacherCard(int lDevHandle, string szNO, string szName, string szSchoolNO, string szSubType, string strBase64FeaData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("WriteTeacherCard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WriteTeacherCard(lDevHandle, szNO, szName, szSchoolNO, szSubType, strBase64FeaData);
        }

        /// <summary>
        /// Same shape as WriteTeacherCard, but with a card number and two type fields; szCardType
        /// and szCarType are separate parameters and are passed in that order.
        /// </summary>
        public virtual int WriteStudentCard(int lDevHandle, string szNO, string szCardNO, string szCardType, string szCarType, string strBase64FeaData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("WriteStudentCard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WriteStudentCard(lDevHandle, szNO, szCardNO, szCardType, szCarType, strBase64FeaData);
        }

        /// <summary>
        /// Log type and level are plain ints with no range check here, so any value, negative ones
        /// included, goes to the control.
        /// </summary>
        public virtual int GetSystemLog(int lDevHandle, int lLogType, int lLogLevel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSystemLog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSystemLog(lDevHandle, lLogType, lLogLevel);
        }

        /// <summary>
        /// Forwards the handle to the COM Disconnect method. It does not touch cookie or the event
        /// sink, so event subscriptions survive this call.
        /// </summary>
        public virtual int Disconnect(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Disconnect(lDevHandle);
        }

        /// <summary>
        /// Forwards fourteen ints in declaration order: the handle, five addressing and command
        /// fields, then lData1 through lData8. Nothing is packed or masked here; each value crosses
        /// the COM boundary as its own 32-bit argument.
        /// </summary>
        public virtual int TransparencyTransmitData(int lDevHandle, int lFrmHead, int lCtlCmd, int lDivideraddr, int lUnitHostNo, int lDividerNo, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TransparencyTransmitData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TransparencyTransmitData(lDevHandle, lFrmHead, lCtlCmd, lDivideraddr, lUnitHostNo, lDividerNo, lData1, lData2, lData3, lData4, lData5, lData6, lData7, lData8);
        }

        /// <summary>
        /// Single-handle query. The wrapper returns the control's int and keeps nothing.
        /// </summary>
        public virtual int GetDoorSensorStatus(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDoorSensorStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDoorSensorStatus(lDevHandle);
        }

        /// <summary>
        /// Reads the verify mode for one user ID. The ID is forwarded as given, with no check that
        /// the user exists.
        /// </summary>
        public virtual int GetVerifyMode(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVerifyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerifyMode(lDevHandle, lUserID);
        }

        /// <summary>
        /// The new mode value is forwarded unmodified, and the wrapper applies no set of allowed
        /// values.
        /// </summary>
        public virtual int SetVerifyMode(int lDevHandle, int lUserID, int lVerifyModeValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVerifyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVerifyMode(lDevHandle, lUserID, lVerifyModeValue);
        }

        /// <summary>
        /// lAlarmValue is forwarded unmodified. The similarly named event is OnEventAlarmOutput,
        /// not a name built from CtrlAlarmOutput, so a search by method name will not find it.
        /// </summary>
        public virtual int CtrlAlarmOutput(int lDevHandle, int lAlarmValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtrlAlarmOutput", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CtrlAlarmOutput(lDevHandle, lAlarmValue);
        }

        /// <summary>
        /// Combined info-and-feature query for one user ID. It is a distinct COM method from
        /// GetSingleUserInfo and GetSingleUserFeature, not a call to both.
        /// </summary>
        public virtual int GetSingleUserInfoAndFeature(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSingleUserInfoAndFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSingleUserInfoAndFeature(lDevHandle, lUserID);
        }

        /// <summary>
        /// Fifteen arguments are forwarded in order. Lengths and data travel separately, lPhotoLen
        /// beside strBase64PhotoData and lFeatureLen beside strBase64Feature. Nothing here
        /// recomputes a length from its string, so a mismatched pair reaches the control as given.
        /// </summary>
        public virtual int AddUserAndFeature(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64Feature, string strPersonNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserAndFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserAndFeature(lDevHandle, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lFeatureLen, strBase64Feature, strPersonNo);
        }

        /// <summary>
        /// Same signature and argument order as AddUserAndFeature; only the COM method called
        /// differs.
        /// </summary>
        public virtual int ModifyUserAndFeature(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64Feature, string strPersonNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ModifyUserAndFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModifyUserAndFeature(lDevHandle, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lFeatureLen, strBase64Feature, strPersonNo);
        }

        /// <summary>
        /// Template photo info for a single user ID, forwarded with the handle and nothing else.
        /// </summary>
        public virtual int GetSingleUserTmplPhotoInfo(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSingleUserTmplPhotoInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSingleUserTmplPhotoInfo(lDevHandle, lUserID);
        }

        /// <summary>
        /// All-users counterpart of the call above; it takes only the handle.
        /// </summary>
        public virtual int GetAllUsersTmplPhotoInfo(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllUsersTmplPhotoInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllUsersTmplPhotoInfo(lDevHandle);
        }

        /// <summary>
        /// Takes the card number as uint, so values from 0 to 4294967295 pass without a sign; for
        /// example, 3000000000 fits here although it would overflow an int. lConverType selects the
        /// conversion inside the control, and the resulting string is returned as given.
        /// </summary>
        public virtual string ConvertCardNo(uint ulCardNo, int lConverType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ConvertCardNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertCardNo(ulCardNo, lConverType);
        }

        /// <summary>
        /// Eleven data strings follow the handle: one feature string, then ten photo strings in the
        /// slots strBase64PhotoData1 to strBase64PhotoData10. All ten slots are always passed,
        /// whatever the caller puts in the unused ones.
        /// </summary>
        public virtual int VerifyUserByDownloadFeatureAndGrayPhoto(int lDevHandle, string strBase64FeatureData, string strBase64PhotoData1, string strBase64PhotoData2, string strBase64PhotoData3, string strBase64PhotoData4, string strBase64PhotoData5, string strBase64PhotoData6, string strBase64PhotoData7, string strBase64PhotoData8, string strBase64PhotoData9, string strBase64PhotoData10)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyUserByDownloadFeatureAndGrayPhoto", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyUserByDownloadFeatureAndGrayPhoto(lDevHandle, strBase64FeatureData, strBase64PhotoData1, strBase64PhotoData2, strBase64PhotoData3, strBase64PhotoData4, strBase64PhotoData5, strBase64PhotoData6, strBase64PhotoData7, strBase64PhotoData8, strBase64PhotoData9, strBase64PhotoData10);
        }

        /// <summary>
        /// Fast variant of the single-user info query. It calls a separate COM method and is paired
        /// in name with its own Fast event.
        /// </summary>
        public virtual int GetSingleUserInfoFast(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSingleUserInfoFast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSingleUserInfoFast(lDevHandle, lUserID);
        }

        /// <summary>
        /// Fast variant of the all-users info query; it takes only the handle.
        /// </summary>
        public virtual int GetAllUsersInfoFast(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllUsersInfoFast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllUsersInfoFast(lDevHandle);
        }

        /// <summary>
        /// Reads Lfm photo info for one user ID, forwarding the handle and ID only.
        /// </summary>
        public virtual int GetLfmUserPhotoInfo(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLfmUserPhotoInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLfmUserPhotoInfo(lDevHandle, lUserID);
        }

        /// <summary>
        /// User ID followed by ten photo strings, forwarded slot for slot in the same order as in
        /// VerifyUserByDownloadFeatureAndGrayPhoto.
        /// </summary>
        public virtual int SetLfmUserPhotoInfo(int lDevHandle, int lUserID, string strBase64PhotoData1, string strBase64PhotoData2, string strBase64PhotoData3, string strBase64PhotoData4, string strBase64PhotoData5, string strBase64PhotoData6, string strBase64PhotoData7, string strBase64PhotoData8, string strBase64PhotoData9, string strBase64PhotoData10)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLfmUserPhotoInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLfmUserPhotoInfo(lDevHandle, lUserID, strBase64PhotoData1, strBase64PhotoData2, strBase64PhotoData3, strBase64PhotoData4, strBase64PhotoData5, strBase64PhotoData6, strBase64PhotoData7, strBase64PhotoData8, strBase64PhotoData9, strBase64PhotoData10);
        }

        /// <summary>
        /// Passes a file name string. Whether the file is read on this machine or elsewhere is
        /// decided inside the control, not by this wrapper.
        /// </summary>
        public virtual int DownloadLfmModelLib(int lDevHandle, string strLfmModelLibFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DownloadLfmModelLib", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DownloadLfmModelLib(lDevHandle, strLfmModelLibFileName);
        }

        /// <summary>
        /// Extends AddUser's twelve arguments with two pairs of recognition-mode and verify-option
        /// ints, sixteen in total. The extra pairs go out in the order recogMode, verifyOption,
        /// recogMode2, verifyOption2.
        /// </summary>
        public virtual int AddUser2(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUser2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUser2(lDevHandle, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, recogMode, verifyOption, recogMode2, verifyOption2);
        }

        /// <summary>
        /// Same sixteen arguments as AddUser2, in the same order, sent to the COM ModifyUser2
        /// method.
        /// </summary>
        public virtual int ModifyUser2(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ModifyUser2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModifyUser2(lDevHandle, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, recogMode, verifyOption, recogMode2, verifyOption2);
        }

        /// <summary>
        /// Requests a user's TTS data by ID. Any data comes back outside the int this method
        /// returns.
        /// </summary>
        public virtual int GetUserTts(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserTts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserTts(lDevHandle, lUserID);
        }

        /// <summary>
        /// The voice string is forwarded without decoding. Its name says it holds Base64 text of
        /// G.711-format audio, which this wrapper never inspects.
        /// </summary>
        public virtual int SetUserTts(int lDevHandle, int lUserID, string strBase64TtsG711FmtVoice)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUserTts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserTts(lDevHandle, lUserID, strBase64TtsG711FmtVoice);
        }

        /// <summary>
        /// lStyle is forwarded as an int with no mapping here; the meaning of each value belongs to
        /// the control.
        /// </summary>
        public virtual int GetUserTmplNf2011Style(int lDevHandle, int lStyle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserTmplNf2011Style", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserTmplNf2011Style(lDevHandle, lStyle);
        }

        /// <summary>
        /// lThreScore is passed as an int alongside the feature string, and no threshold range is
        /// enforced here.
        /// </summary>
        public virtual int VerifyUserFreeReg(int lDevHandle, int lUserID, int lThreScore, string strBase64FeatData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyUserFreeReg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyUserFreeReg(lDevHandle, lUserID, lThreScore, strBase64FeatData);
        }

        /// <summary>
        /// The auth code string is passed as given and not stored by this class.
        /// </summary>
        public virtual int SetAuthCode(int lDevHandle, string szAuthCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAuthCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAuthCode(lDevHandle, szAuthCode);
        }

        /// <summary>
        /// Only the handle is sent. The int returned is the control's result, not the code itself.
        /// </summary>
        public virtual int GetAuthCode(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAuthCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAuthCode(lDevHandle);
        }

        /// <summary>
        /// Clear request by handle. The wrapper keeps no local auth state to reset.
        /// </summary>
        public virtual int ClearAuthCode(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearAuthCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ClearAuthCode(lDevHandle);
        }

        /// <summary>
        /// Returns an int from the control, not an address string.
        /// </summary>
        public virtual int GetDeviceIP(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceIP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceIP(lDevHandle);
        }

        /// <summary>
        /// The address is passed as a string and not parsed here, so a malformed value reaches the
        /// control unchanged.
        /// </summary>
        public virtual int SetDeviceIP(int lDevHandle, string szIP)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceIP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDeviceIP(lDevHandle, szIP);
        }

        /// <summary>
        /// Forwards user ID and password string; no field of this class keeps the password after
        /// the call returns.
        /// </summary>
        public virtual int SetAdminPwd(int lDevHandle, int lUserID, string szPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAdminPwd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAdminPwd(lDevHandle, lUserID, szPwd);
        }

        /// <summary>
        /// Recognition threshold as a plain int. No clamping or range check happens in this
        /// wrapper.
        /// </summary>
        public virtual int SetThreshRecog(int lDevHandle, int lValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetThreshRecog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetThreshRecog(lDevHandle, lValue);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so an about-box request
        /// from the host before attachment raises InvalidActiveXStateException.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Forwards the SDK init call. This wrapper tracks no init state, so calling it twice, or
        /// calling other methods before it, is not blocked here.
        /// </summary>
        public virtual int FaceSdkInit()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FaceSdkInit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FaceSdkInit();
        }

        /// <summary>
        /// Counterpart of FaceSdkInit. It does not detach events or clear ocx, so the wrapper stays
        /// usable at the COM level afterwards.
        /// </summary>
        public virtual int FaceSdkUnit()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FaceSdkUnit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FaceSdkUnit();
        }

        /// <summary>
        /// One of the few methods that return a string; the value is whatever the control returns,
        /// passed back directly.
        /// </summary>
        public virtual string GetSdkVersion()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSdkVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSdkVersion();
        }

        /// <summary>
        /// Returns the control's last-error code as an int. The wrapper records no error of its
        /// own, since the only failure it raises is the missing-interface exception.
        /// </summary>
        public virtual int SdkGetLastError()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SdkGetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SdkGetLastError();
        }

        /// <summary>
        /// Network connect: address string, port, credentials, trap type and user data, in that
        /// order. The int returned is handed back as is and not kept; every later method takes its
        /// handle from the caller.
        /// </summary>
        public virtual int Connect(string strIP, int lPort, string strUser, string strPasswd, int lTrapType, int lUserData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Connect(strIP, lPort, strUser, strPasswd, lTrapType, lUserData);
        }

        /// <summary>
        /// Version query by handle, returning an int. Compare GetSdkVersion, which takes no handle
        /// and returns a string.
        /// </summary>
        public virtual int GetDeviceVersion(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceVersion(lDevHandle);
        }

        /// <summary>
        /// Protocol version by handle, forwarded without caching, so each call goes to the control.
        /// </summary>
        public virtual int GetProtocolVersion(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetProtocolVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetProtocolVersion(lDevHandle);
        }

        /// <summary>
        /// Device type as an int; no mapping to names is done here.
        /// </summary>
        public virtual int GetDeviceType(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceType(lDevHandle);
        }

        /// <summary>
        /// The device name, model and serial-number getters return strings straight from the
        /// control, unlike the int-returning getters above.
        /// </summary>
        public virtual string GetDeviceName(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceName(lDevHandle);
        }

        /// <summary>
        /// Model string for the handle, returned directly.
        /// </summary>
        public virtual string GetDeviceModel(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceModel(lDevHandle);
        }

        /// <summary>
        /// Serial-number string for the handle, returned directly.
        /// </summary>
        public virtual string GetDeviceSn(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceSn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceSn(lDevHandle);
        }

        /// <summary>
        /// Returns an int rather than a date; the wrapper does not convert anything into a
        /// DateTime.
        /// </summary>
        public virtual int GetDeviceTime(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceTime(lDevHandle);
        }

        /// <summary>
        /// Info query for one user ID. It is a separate COM method from the Fast and 2 variants of
        /// the same query.
        /// </summary>
        public virtual int GetSingleUserInfo(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSingleUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSingleUserInfo(lDevHandle, lUserID);
        }

        /// <summary>
        /// All-users info query by handle only.
        /// </summary>
        public virtual int GetAllUsersInfo(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllUsersInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllUsersInfo(lDevHandle);
        }

        /// <summary>
        /// Feature query for one user ID, forwarded with the handle.
        /// </summary>
        public virtual int GetSingleUserFeature(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSingleUserFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSingleUserFeature(lDevHandle, lUserID);
        }

        /// <summary>
        /// The date bounds are strings, not DateTime, so their format is whatever the control
        /// parses. bPhoto is a managed bool converted by COM interop on the way out.
        /// </summary>
        public virtual int GetSingleUserSuccessAccess(int lDevHandle, int lUserID, string startDate, string endDate, bool bPhoto)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSingleUserSuccessAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSingleUserSuccessAccess(lDevHandle, lUserID, startDate, endDate, bPhoto);
        }

        /// <summary>
        /// Same date-string and photo-flag arguments as the single-user query, without a user ID.
        /// </summary>
        public virtual int GetAllUsersAccess(int lDevHandle, string startDate, string endDate, bool bPhoto)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllUsersAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllUsersAccess(lDevHandle, startDate, endDate, bPhoto);
        }

        /// <summary>
        /// Failed-access counterpart with the identical argument list, calling a different COM
        /// method.
        /// </summary>
        public virtual int GetAllUsersFailAccess(int lDevHandle, string startDate, string endDate, bool bPhoto)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllUsersFailAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllUsersFailAccess(lDevHandle, startDate, endDate, bPhoto);
        }

        /// <summary>
        /// Five arguments: handle, time zone int, date-time string, NTP type and NTP server string.
        /// None of them is validated here, and the date stays a string throughout.
        /// </summary>
        public virtual int SetDeviceTime(int lDevHandle, int lTimeZone, string dtDatetime, int lNtpType, string strNtpServer)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDeviceTime(lDevHandle, lTimeZone, dtDatetime, lNtpType, strNtpServer);
        }

        /// <summary>
        /// Twelve arguments forwarded in order. As with the feature variants, lPhotoLen and
        /// strBase64PhotoData are independent parameters, and nothing here checks one against the
        /// other.
        /// </summary>
        public virtual int AddUser(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUser(lDevHandle, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData);
        }

        /// <summary>
        /// Same twelve arguments and order as AddUser, sent to the COM ModifyUser method.
        /// </summary>
        public virtual int ModifyUser(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ModifyUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModifyUser(lDevHandle, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData);
        }

        /// <summary>
        /// Deletes by user ID. There is no confirmation or existence check in this wrapper.
        /// </summary>
        public virtual int DelSingleUser(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DelSingleUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DelSingleUser(lDevHandle, lUserID);
        }

        /// <summary>
        /// Takes only a handle, and no step in this class guards it; the call goes straight to the
        /// control once ocx is set.
        /// </summary>
        public virtual int DelAllUsers(int lDevHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DelAllUsers", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DelAllUsers(lDevHandle);
        }

        /// <summary>
        /// Replaces a user's feature with the given string, forwarded unchanged.
        /// </summary>
        public virtual int ModifyUserFeature(int lDevHandle, int lUserID, string strBase64Feature)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ModifyUserFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModifyUserFeature(lDevHandle, lUserID, strBase64Feature);
        }

        /// <summary>
        /// lCardType is forwarded as an int; this wrapper attaches no meaning to its values.
        /// </summary>
        public virtual int GeneratePhotoAndFeature(int lDevHandle, int lCardType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GeneratePhotoAndFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GeneratePhotoAndFeature(lDevHandle, lCardType);
        }

        /// <summary>
        /// Enrollment by user ID and card type; it calls a distinct COM method from the extended
        /// enrollment whose event is OnEventEnrollUserExtend.
        /// </summary>
        public virtual int EnrollUser(int lDevHandle, int lUserID, int lCardType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnrollUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnrollUser(lDevHandle, lUserID, lCardType);
        }

        /// <summary>
        /// Single feature string, with no photo slots, unlike
        /// VerifyUserByDownloadFeatureAndGrayPhoto.
        /// </summary>
        public virtual int VerifyUserByDownloadFeature(int lDevHandle, string strBase64FeatureData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyUserByDownloadFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyUserByDownloadFeature(lDevHandle, strBase64FeatureData);
        }

        /// <summary>
        /// Verification by user ID only.
        /// </summary>
        public virtual int VerifyUser(int lDevHandle, int lUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyUser(lDevHandle, lUserID);
        }

        /// <summary>
        /// lDoorID is forwarded without a range check, so any int goes to the control.
        /// </summary>
        public virtual int OpenDoor(int lDevHandle, int lDoorID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenDoor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenDoor(lDevHandle, lDoorID);
        }

        /// <summary>
        /// Only an end date is given, with no start date; the range of records that implies is
        /// decided by the control.
        /// </summary>
        public virtual int DelSingleUserAccessRecord(int lDevHandle, int lUserID, string endDate)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DelSingleUserAccessRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DelSingleUserAccessRecord(lDevHandle, lUserID, endDate);
        }

        /// <summary>
        /// All-users form of the record deletion, again bounded only by an end-date string.
        /// </summary>
        public virtual int DelAllUsersAccessRecord(int lDevHandle, string endDate)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DelAllUsersAccessRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DelAllUsersAccessRecord(lDevHandle, endDate);
        }

        /// <summary>
        /// AxHost calls this override while bringing the control up, to hook events. It builds the
        /// sink with a reference back to this wrapper and advises it on the control's connection
        /// point for _DFaceSdk_V10Events.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure is swallowed. The control stays usable for method calls but raises no
            // events, and cookie may remain null.
            try
            {
                // The sink is created before the cookie because the cookie's constructor advises
                // that object at once. It receives this wrapper so that it holds a reference back
                // to it.
                this.eventMulticaster = new AxFaceSdk_V10EventMulticaster(this);
                // ConnectionPointCookie looks up the connection point for the given event
                // interface on ocx and registers the sink there. If the control does not offer
                // that connection point, the constructor throws and the catch below discards the
                // error.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FaceSdk_V10Lib._DFaceSdk_V10Events));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this during teardown. Disconnect unadvises the sink so the control stops
        /// calling into it; the event handler lists themselves are left as they are.
        /// </summary>
        protected override void DetachSink()
        {
            // The empty catch also covers the case where CreateSink never assigned cookie. The
            // resulting NullReferenceException is discarded, so teardown carries on.
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the underlying object exists. GetOcx returns that object, and the
        /// cast gives the typed pointer that every forwarding method uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the object does not implement _DFaceSdk_V10, the InvalidCastException is
            // discarded and ocx stays null, so later calls throw InvalidActiveXStateException
            // rather than failing here.
            try
            {
                this.ocx = (FaceSdk_V10Lib._DFaceSdk_V10) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire the event. It hands the sender and the
        /// argument object straight to the handlers without copying or inspecting them.
        /// </summary>
        internal void RaiseOnOnEventWriteStudentCard(object sender, _DFaceSdk_V10Events_OnEventWriteStudentCardEvent e)
        {
            // With no subscribers the field is null and the event is dropped; nothing queues it
            // for handlers added later.
            if (this.OnEventWriteStudentCardEvent != null)
            {
                // Handlers run synchronously, in the order they were added, on whichever thread
                // calls this method. If one throws, the rest are skipped and the exception goes
                // back to that caller.
                this.OnEventWriteStudentCardEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null-check-then-invoke pattern. Unlike the add and remove accessors, this method is
        /// not synchronized, so it does not take the instance lock.
        /// </summary>
        internal void RaiseOnOnEventModifyUserAndFeature(object sender, _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEvent e)
        {
            if (this.OnEventModifyUserAndFeatureEvent != null)
            {
                this.OnEventModifyUserAndFeatureEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserTmplPhotoInfo(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEvent e)
        {
            if (this.OnEventGetSingleUserTmplPhotoInfoEvent != null)
            {
                this.OnEventGetSingleUserTmplPhotoInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersTmplPhotoInfo(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEvent e)
        {
            if (this.OnEventGetAllUsersTmplPhotoInfoEvent != null)
            {
                this.OnEventGetAllUsersTmplPhotoInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGenPhotoAndFeatureExtend(object sender, _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEvent e)
        {
            if (this.OnEventGenPhotoAndFeatureExtendEvent != null)
            {
                this.OnEventGenPhotoAndFeatureExtendEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventEnrollUserExtend(object sender, _DFaceSdk_V10Events_OnEventEnrollUserExtendEvent e)
        {
            if (this.OnEventEnrollUserExtendEvent != null)
            {
                this.OnEventEnrollUserExtendEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the argument object by reference, so any handler that changes its fields changes
        /// them for the handlers that run after it.
        /// </summary>
        internal void RaiseOnOnEventVerifyUserByDownloadFeatureAndGrayPhoto(object sender, _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent e)
        {
            if (this.OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent != null)
            {
                this.OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserInfoFast(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEvent e)
        {
            if (this.OnEventGetSingleUserInfoFastEvent != null)
            {
                this.OnEventGetSingleUserInfoFastEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersInfoFast(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEvent e)
        {
            if (this.OnEventGetAllUsersInfoFastEvent != null)
            {
                this.OnEventGetAllUsersInfoFastEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLfmUserPhotoInfo(object sender, _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEvent e)
        {
            if (this.OnEventGetLfmUserPhotoInfoEvent != null)
            {
                this.OnEventGetLfmUserPhotoInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetLfmUserPhotoInfo(object sender, _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEvent e)
        {
            if (this.OnEventSetLfmUserPhotoInfoEvent != null)
            {
                this.OnEventSetLfmUserPhotoInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDownloadLfmModelLib(object sender, _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEvent e)
        {
            if (this.OnEventDownloadLfmModelLibEvent != null)
            {
                this.OnEventDownloadLfmModelLibEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises only the User2 add event; handlers on OnEventAddUserInfo are not called from
        /// here.
        /// </summary>
        internal void RaiseOnOnEventAddUser2Info(object sender, _DFaceSdk_V10Events_OnEventAddUser2InfoEvent e)
        {
            if (this.OnEventAddUser2InfoEvent != null)
            {
                this.OnEventAddUser2InfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyUser2Info(object sender, _DFaceSdk_V10Events_OnEventModifyUser2InfoEvent e)
        {
            if (this.OnEventModifyUser2InfoEvent != null)
            {
                this.OnEventModifyUser2InfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserInfo2(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfo2Event e)
        {
            if (this.OnEventGetSingleUserInfo2Event != null)
            {
                this.OnEventGetSingleUserInfo2Event(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersInfo2(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersInfo2Event e)
        {
            if (this.OnEventGetAllUsersInfo2Event != null)
            {
                this.OnEventGetAllUsersInfo2Event(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserTts(object sender, _DFaceSdk_V10Events_OnEventGetUserTtsEvent e)
        {
            if (this.OnEventGetUserTtsEvent != null)
            {
                this.OnEventGetUserTtsEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetUserTts(object sender, _DFaceSdk_V10Events_OnEventSetUserTtsEvent e)
        {
            if (this.OnEventSetUserTtsEvent != null)
            {
                this.OnEventSetUserTtsEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserTmplNf2011Style(object sender, _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEvent e)
        {
            if (this.OnEventGetUserTmplNf2011StyleEvent != null)
            {
                this.OnEventGetUserTmplNf2011StyleEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the extended trap event only. RaiseOnOnEventTrap is a separate method with its
        /// own handler list.
        /// </summary>
        internal void RaiseOnOnEventTrapExtend(object sender, _DFaceSdk_V10Events_OnEventTrapExtendEvent e)
        {
            if (this.OnEventTrapExtendEvent != null)
            {
                this.OnEventTrapExtendEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventVerifyUserFreeReg(object sender, _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEvent e)
        {
            if (this.OnEventVerifyUserFreeRegEvent != null)
            {
                this.OnEventVerifyUserFreeRegEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAuthCode(object sender, _DFaceSdk_V10Events_OnEventSetAuthCodeEvent e)
        {
            if (this.OnEventSetAuthCodeEvent != null)
            {
                this.OnEventSetAuthCodeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAuthCode(object sender, _DFaceSdk_V10Events_OnEventGetAuthCodeEvent e)
        {
            if (this.OnEventGetAuthCodeEvent != null)
            {
                this.OnEventGetAuthCodeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventClearAuthCode(object sender, _DFaceSdk_V10Events_OnEventClearAuthCodeEvent e)
        {
            if (this.OnEventClearAuthCodeEvent != null)
            {
                this.OnEventClearAuthCodeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceIP(object sender, _DFaceSdk_V10Events_OnEventGetDeviceIPEvent e)
        {
            if (this.OnEventGetDeviceIPEvent != null)
            {
                this.OnEventGetDeviceIPEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetDeviceIP(object sender, _DFaceSdk_V10Events_OnEventSetDeviceIPEvent e)
        {
            if (this.OnEventSetDeviceIPEvent != null)
            {
                this.OnEventSetDeviceIPEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAdminPwd(object sender, _DFaceSdk_V10Events_OnEventSetAdminPwdEvent e)
        {
            if (this.OnEventSetAdminPwdEvent != null)
            {
                this.OnEventSetAdminPwdEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetThreshRecog(object sender, _DFaceSdk_V10Events_OnEventSetThreshRecogEvent e)
        {
            if (this.OnEventSetThreshRecogEvent != null)
            {
                this.OnEventSetThreshRecogEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapPlaySound(object sender, _DFaceSdk_V10Events_OnEventTrapPlaySoundEvent e)
        {
            if (this.OnEventTrapPlaySoundEvent != null)
            {
                this.OnEventTrapPlaySoundEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes handlers for the access trap event. The sender value is passed through as given
        /// and is not replaced with this wrapper.
        /// </summary>
        internal void RaiseOnOnEventTrapAccess(object sender, _DFaceSdk_V10Events_OnEventTrapAccessEvent e)
        {
            if (this.OnEventTrapAccessEvent != null)
            {
                this.OnEventTrapAccessEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapCurUserTmpNum(object sender, _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEvent e)
        {
            if (this.OnEventTrapCurUserTmpNumEvent != null)
            {
                this.OnEventTrapCurUserTmpNumEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceInfo(object sender, _DFaceSdk_V10Events_OnEventGetDeviceInfoEvent e)
        {
            if (this.OnEventGetDeviceInfoEvent != null)
            {
                this.OnEventGetDeviceInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventWriteTeacherCard(object sender, _DFaceSdk_V10Events_OnEventWriteTeacherCardEvent e)
        {
            if (this.OnEventWriteTeacherCardEvent != null)
            {
                this.OnEventWriteTeacherCardEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires the event named in DefaultEvent, the one a designer-generated handler is attached
        /// to.
        /// </summary>
        internal void RaiseOnOnEventGetDeviceVersion(object sender, _DFaceSdk_V10Events_OnEventGetDeviceVersionEvent e)
        {
            if (this.OnEventGetDeviceVersionEvent != null)
            {
                this.OnEventGetDeviceVersionEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceTime(object sender, _DFaceSdk_V10Events_OnEventGetDeviceTimeEvent e)
        {
            if (this.OnEventGetDeviceTimeEvent != null)
            {
                this.OnEventGetDeviceTimeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserInfo(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfoEvent e)
        {
            if (this.OnEventGetSingleUserInfoEvent != null)
            {
                this.OnEventGetSingleUserInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersInfo(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersInfoEvent e)
        {
            if (this.OnEventGetAllUsersInfoEvent != null)
            {
                this.OnEventGetAllUsersInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserFeature(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEvent e)
        {
            if (this.OnEventGetSingleUserFeatureEvent != null)
            {
                this.OnEventGetSingleUserFeatureEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserSuccessAccess(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEvent e)
        {
            if (this.OnEventGetSingleUserSuccessAccessEvent != null)
            {
                this.OnEventGetSingleUserSuccessAccessEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersAccess(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersAccessEvent e)
        {
            if (this.OnEventGetAllUsersAccessEvent != null)
            {
                this.OnEventGetAllUsersAccessEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersFailAccess(object sender, _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEvent e)
        {
            if (this.OnEventGetAllUsersFailAccessEvent != null)
            {
                this.OnEventGetAllUsersFailAccessEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventAddUserInfo(object sender, _DFaceSdk_V10Events_OnEventAddUserInfoEvent e)
        {
            if (this.OnEventAddUserInfoEvent != null)
            {
                this.OnEventAddUserInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyUserInfo(object sender, _DFaceSdk_V10Events_OnEventModifyUserInfoEvent e)
        {
            if (this.OnEventModifyUserInfoEvent != null)
            {
                this.OnEventModifyUserInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelSingleUser(object sender, _DFaceSdk_V10Events_OnEventDelSingleUserEvent e)
        {
            if (this.OnEventDelSingleUserEvent != null)
            {
                this.OnEventDelSingleUserEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelAllUsers(object sender, _DFaceSdk_V10Events_OnEventDelAllUsersEvent e)
        {
            if (this.OnEventDelAllUsersEvent != null)
            {
                this.OnEventDelAllUsersEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyUserFeature(object sender, _DFaceSdk_V10Events_OnEventModifyUserFeatureEvent e)
        {
            if (this.OnEventModifyUserFeatureEvent != null)
            {
                this.OnEventModifyUserFeatureEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGenPhotoAndFeature(object sender, _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEvent e)
        {
            if (this.OnEventGenPhotoAndFeatureEvent != null)
            {
                this.OnEventGenPhotoAndFeatureEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventEnrollUser(object sender, _DFaceSdk_V10Events_OnEventEnrollUserEvent e)
        {
            if (this.OnEventEnrollUserEvent != null)
            {
                this.OnEventEnrollUserEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventVerifyUserDownload(object sender, _DFaceSdk_V10Events_OnEventVerifyUserDownloadEvent e)
        {
            if (this.OnEventVerifyUserDownloadEvent != null)
            {
                this.OnEventVerifyUserDownloadEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventVerifyUser(object sender, _DFaceSdk_V10Events_OnEventVerifyUserEvent e)
        {
            if (this.OnEventVerifyUserEvent != null)
            {
                this.OnEventVerifyUserEvent(sender, e);
            }
        }

        /// <summary>
        /// Plain trap raise. It reads OnEventTrapEvent and nothing else, so handlers on the other
        /// trap-named events are unaffected.
        /// </summary>
        internal void RaiseOnOnEventTrap(object sender, _DFaceSdk_V10Events_OnEventTrapEvent e)
        {
            if (this.OnEventTrapEvent != null)
            {
                this.OnEventTrapEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelUserAccess(object sender, _DFaceSdk_V10Events_OnEventDelUserAccessEvent e)
        {
            if (this.OnEventDelUserAccessEvent != null)
            {
                this.OnEventDelUserAccessEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSystemLog(object sender, _DFaceSdk_V10Events_OnEventGetSystemLogEvent e)
        {
            if (this.OnEventGetSystemLogEvent != null)
            {
                this.OnEventGetSystemLogEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetDeviceTime(object sender, _DFaceSdk_V10Events_OnEventSetDeviceTimeEvent e)
        {
            if (this.OnEventSetDeviceTimeEvent != null)
            {
                this.OnEventSetDeviceTimeEvent(sender, e);
            }
        }

        /// <summary>
        /// Disconnect notification. Raising it changes no state in this wrapper: ocx, cookie and
        /// the handler lists stay as they were.
        /// </summary>
        internal void RaiseOnOnEventDisconnect(object sender, _DFaceSdk_V10Events_OnEventDisconnectEvent e)
        {
            if (this.OnEventDisconnectEvent != null)
            {
                this.OnEventDisconnectEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTransparencyTransmitData(object sender, _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEvent e)
        {
            if (this.OnEventTransparencyTransmitDataEvent != null)
            {
                this.OnEventTransparencyTransmitDataEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDoorSensorStatus(object sender, _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEvent e)
        {
            if (this.OnEventGetDoorSensorStatusEvent != null)
            {
                this.OnEventGetDoorSensorStatusEvent(sender, e);
            }
        }

        /// <summary>
        /// First of the three OnTrap raises; the doubled On in the method name comes from prefixing
        /// RaiseOn to the event name OnTrapDoorSensorStatus.
        /// </summary>
        internal void RaiseOnOnTrapDoorSensorStatus(object sender, _DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent e)
        {
            if (this.OnTrapDoorSensorStatusEvent != null)
            {
                this.OnTrapDoorSensorStatusEvent(sender, e);
            }
        }

        internal void RaiseOnOnTrapInvalidUser(object sender, _DFaceSdk_V10Events_OnTrapInvalidUserEvent e)
        {
            if (this.OnTrapInvalidUserEvent != null)
            {
                this.OnTrapInvalidUserEvent(sender, e);
            }
        }

        /// <summary>
        /// Request-verify trap raise, following the same null check and synchronous invocation as
        /// the methods above.
        /// </summary>
        internal void RaiseOnOnTrapRequestVerify(object sender, _DFaceSdk_V10Events_OnTrapRequestVerifyEvent e)
        {
            if (this.OnTrapRequestVerifyEvent != null)
            {
                this.OnTrapRequestVerifyEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetVerifyMode(object sender, _DFaceSdk_V10Events_OnEventGetVerifyModeEvent e)
        {
            if (this.OnEventGetVerifyModeEvent != null)
            {
                this.OnEventGetVerifyModeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetVerifyMode(object sender, _DFaceSdk_V10Events_OnEventSetVerifyModeEvent e)
        {
            if (this.OnEventSetVerifyModeEvent != null)
            {
                this.OnEventSetVerifyModeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventAlarmOutput(object sender, _DFaceSdk_V10Events_OnEventAlarmOutputEvent e)
        {
            if (this.OnEventAlarmOutputEvent != null)
            {
                this.OnEventAlarmOutputEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserInfoAndFeature(object sender, _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEvent e)
        {
            if (this.OnEventGetSingleUserInfoAndFeatureEvent != null)
            {
                this.OnEventGetSingleUserInfoAndFeatureEvent(sender, e);
            }
        }

        /// <summary>
        /// Last Raise method. Like all the others, it does nothing when no handler is attached and
        /// otherwise runs every attached handler in order.
        /// </summary>
        internal void RaiseOnOnEventAddUserAndFeature(object sender, _DFaceSdk_V10Events_OnEventAddUserAndFeatureEvent e)
        {
            if (this.OnEventAddUserAndFeatureEvent != null)
            {
                this.OnEventAddUserAndFeatureEvent(sender, e);
            }
        }
    }
}
