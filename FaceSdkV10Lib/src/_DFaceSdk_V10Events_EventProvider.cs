/*
 * Exposes the COM events of a device SDK object as ordinary .NET events. The connection point is
 * looked up lazily on the first subscription. Every subscription, on any event, creates and
 * advises one sink that carries just that delegate, and the sink is remembered in a list.
 * Unsubscribing looks through that list for the sink holding the same delegate in the same event's
 * field. Dispose unadvises whatever is still listed. Add, Remove and Dispose all lock on the
 * provider instance, so the list and the connection point are only changed by one thread at a
 * time.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace FaceSdk_V10Lib
{
    /// <summary>
    /// Serves the events of _DFaceSdk_V10Events_Event for a FaceSdk_V10Class object: each handler
    /// added gets its own _DFaceSdk_V10Events_SinkHelper, advised on the object's
    /// _DFaceSdk_V10Events connection point (the cookie goes to m_dwCookie); removing the handler
    /// unadvises that sink.
    /// </summary>
    internal sealed class _DFaceSdk_V10Events_EventProvider : _DFaceSdk_V10Events_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and only read in Add, to find the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first Add. After that it is reused for every later Advise and Unadvise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The sinks currently advised, in subscription order, each holding one delegate and its
        /// cookie. Null before the first Add and again after Dispose; Remove and Dispose return
        /// early on null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        public _DFaceSdk_V10Events_EventProvider(object pointContainer)
        {
            // The cast happens here, so an object that is not an IConnectionPointContainer throws
            // InvalidCastException at construction rather than at the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        /// <summary>
        /// Shared body of every add accessor. setHandler is a lambda that writes the subscriber's
        /// delegate into one field of the new sink, so the event is chosen by which field the
        /// lambda names.
        /// </summary>
        private void Add(Action<_DFaceSdk_V10Events_SinkHelper> setHandler)
        {
            // Locks on the provider itself, so Add, Remove and Dispose on one provider never run
            // at the same time.
            lock (this)
            {
                // The first subscription does the lookup and creates the list. Later ones reuse
                // both.
                if (m_ConnectionPoint == null)
                {
                    // The GUID of the _DFaceSdk_V10Events interface type selects which of the
                    // container's connection points is wanted.
                    Guid iid = typeof(_DFaceSdk_V10Events).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                    m_aEventSinkHelpers = new ArrayList();
                }
                _DFaceSdk_V10Events_SinkHelper sink = new _DFaceSdk_V10Events_SinkHelper();
                // Advise hands back the cookie straight into the sink's field. Unadvise later
                // needs that exact cookie. If Advise throws, the sink never gets the handler and
                // is never listed.
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                setHandler(sink);
                // The sink is listed only after advising succeeded, so every listed sink has a
                // live cookie.
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// getHandler reads the same sink field that the matching add accessor wrote. Only the
        /// first matching sink is removed. For example, adding handler h twice to OnEventTrap
        /// creates two sinks; one remove unadvises the first, and the second stays advised until
        /// another remove or Dispose.
        /// </summary>
        private void Remove(Func<_DFaceSdk_V10Events_SinkHelper, Delegate> getHandler, Delegate handler)
        {
            lock (this)
            {
                // Removing before any subscription, or after Dispose, does nothing.
                if (m_aEventSinkHelpers == null)
                    return;
                foreach (_DFaceSdk_V10Events_SinkHelper sink in m_aEventSinkHelpers)
                {
                    // A null handler never matches. Sinks made for other events hold null in this
                    // field, so they never match either. Delegate.Equals compares target and
                    // method, so a fresh delegate for the same method and instance still finds the
                    // sink.
                    if (handler != null && handler.Equals(getHandler(sink)))
                    {
                        // The return right after changing the list keeps the foreach from
                        // advancing its enumerator over a modified ArrayList, which would throw
                        // InvalidOperationException.
                        m_aEventSinkHelpers.Remove(sink);
                        // Unadvise runs after the sink is out of the list, so Dispose will not
                        // unadvise this cookie a second time.
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Unadvises every sink still listed, whatever event it serves.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                // If one Unadvise throws, the remaining sinks stay advised and the list is not
                // cleared.
                foreach (_DFaceSdk_V10Events_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                // Clearing the list makes a second Dispose, or a later Remove, return at once
                // instead of unadvising the same cookies again.
                m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Every event line below has this shape: add passes a lambda assigning value to one sink
        /// field, and remove passes a lambda reading the same field. If the two lambdas name
        /// different fields, remove never finds the sink and it stays advised.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler OnEventGetDeviceVersion { add { Add(s => s.m_OnEventGetDeviceVersionDelegate = value); } remove { Remove(s => s.m_OnEventGetDeviceVersionDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler OnEventGetDeviceTime { add { Add(s => s.m_OnEventGetDeviceTimeDelegate = value); } remove { Remove(s => s.m_OnEventGetDeviceTimeDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler OnEventGetSingleUserInfo { add { Add(s => s.m_OnEventGetSingleUserInfoDelegate = value); } remove { Remove(s => s.m_OnEventGetSingleUserInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler OnEventGetAllUsersInfo { add { Add(s => s.m_OnEventGetAllUsersInfoDelegate = value); } remove { Remove(s => s.m_OnEventGetAllUsersInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler OnEventGetSingleUserFeature { add { Add(s => s.m_OnEventGetSingleUserFeatureDelegate = value); } remove { Remove(s => s.m_OnEventGetSingleUserFeatureDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler OnEventGetSingleUserSuccessAccess { add { Add(s => s.m_OnEventGetSingleUserSuccessAccessDelegate = value); } remove { Remove(s => s.m_OnEventGetSingleUserSuccessAccessDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler OnEventGetAllUsersAccess { add { Add(s => s.m_OnEventGetAllUsersAccessDelegate = value); } remove { Remove(s => s.m_OnEventGetAllUsersAccessDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler OnEventGetAllUsersFailAccess { add { Add(s => s.m_OnEventGetAllUsersFailAccessDelegate = value); } remove { Remove(s => s.m_OnEventGetAllUsersFailAccessDelegate, value); } }
        /// <summary>
        /// Each event has its own sink field, so removing a handler from OnEventAddUserInfo never
        /// unadvises a sink made for OnEventAddUserAndFeature or OnEventAddUser2Info, even with the
        /// same delegate.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler OnEventAddUserInfo { add { Add(s => s.m_OnEventAddUserInfoDelegate = value); } remove { Remove(s => s.m_OnEventAddUserInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler OnEventModifyUserInfo { add { Add(s => s.m_OnEventModifyUserInfoDelegate = value); } remove { Remove(s => s.m_OnEventModifyUserInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler OnEventDelSingleUser { add { Add(s => s.m_OnEventDelSingleUserDelegate = value); } remove { Remove(s => s.m_OnEventDelSingleUserDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler OnEventDelAllUsers { add { Add(s => s.m_OnEventDelAllUsersDelegate = value); } remove { Remove(s => s.m_OnEventDelAllUsersDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler OnEventModifyUserFeature { add { Add(s => s.m_OnEventModifyUserFeatureDelegate = value); } remove { Remove(s => s.m_OnEventModifyUserFeatureDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler OnEventGenPhotoAndFeature { add { Add(s => s.m_OnEventGenPhotoAndFeatureDelegate = value); } remove { Remove(s => s.m_OnEventGenPhotoAndFeatureDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventEnrollUserEventHandler OnEventEnrollUser { add { Add(s => s.m_OnEventEnrollUserDelegate = value); } remove { Remove(s => s.m_OnEventEnrollUserDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler OnEventVerifyUserDownload { add { Add(s => s.m_OnEventVerifyUserDownloadDelegate = value); } remove { Remove(s => s.m_OnEventVerifyUserDownloadDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventVerifyUserEventHandler OnEventVerifyUser { add { Add(s => s.m_OnEventVerifyUserDelegate = value); } remove { Remove(s => s.m_OnEventVerifyUserDelegate, value); } }
        /// <summary>
        /// OnEventTrap and OnEventTrapExtend use separate fields, so a handler subscribed to both
        /// needs one remove on each.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventTrapEventHandler OnEventTrap { add { Add(s => s.m_OnEventTrapDelegate = value); } remove { Remove(s => s.m_OnEventTrapDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler OnEventDelUserAccess { add { Add(s => s.m_OnEventDelUserAccessDelegate = value); } remove { Remove(s => s.m_OnEventDelUserAccessDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler OnEventGetSystemLog { add { Add(s => s.m_OnEventGetSystemLogDelegate = value); } remove { Remove(s => s.m_OnEventGetSystemLogDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler OnEventSetDeviceTime { add { Add(s => s.m_OnEventSetDeviceTimeDelegate = value); } remove { Remove(s => s.m_OnEventSetDeviceTimeDelegate, value); } }
        /// <summary>
        /// Subscribing the same delegate to several of these events advises one sink per
        /// subscription. With a handler on every one of the 65 events, 65 sinks are advised on the
        /// one connection point.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventDisconnectEventHandler OnEventDisconnect { add { Add(s => s.m_OnEventDisconnectDelegate = value); } remove { Remove(s => s.m_OnEventDisconnectDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler OnEventTransparencyTransmitData { add { Add(s => s.m_OnEventTransparencyTransmitDataDelegate = value); } remove { Remove(s => s.m_OnEventTransparencyTransmitDataDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler OnEventGetDoorSensorStatus { add { Add(s => s.m_OnEventGetDoorSensorStatusDelegate = value); } remove { Remove(s => s.m_OnEventGetDoorSensorStatusDelegate, value); } }
        /// <summary>
        /// This event's name starts with OnTrap rather than OnEvent, as do the next two. The sink
        /// field follows the event name exactly, including that prefix.
        /// </summary>
        public event _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler OnTrapDoorSensorStatus { add { Add(s => s.m_OnTrapDoorSensorStatusDelegate = value); } remove { Remove(s => s.m_OnTrapDoorSensorStatusDelegate, value); } }
        public event _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler OnTrapInvalidUser { add { Add(s => s.m_OnTrapInvalidUserDelegate = value); } remove { Remove(s => s.m_OnTrapInvalidUserDelegate, value); } }
        public event _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler OnTrapRequestVerify { add { Add(s => s.m_OnTrapRequestVerifyDelegate = value); } remove { Remove(s => s.m_OnTrapRequestVerifyDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler OnEventGetVerifyMode { add { Add(s => s.m_OnEventGetVerifyModeDelegate = value); } remove { Remove(s => s.m_OnEventGetVerifyModeDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler OnEventSetVerifyMode { add { Add(s => s.m_OnEventSetVerifyModeDelegate = value); } remove { Remove(s => s.m_OnEventSetVerifyModeDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler OnEventAlarmOutput { add { Add(s => s.m_OnEventAlarmOutputDelegate = value); } remove { Remove(s => s.m_OnEventAlarmOutputDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeature { add { Add(s => s.m_OnEventGetSingleUserInfoAndFeatureDelegate = value); } remove { Remove(s => s.m_OnEventGetSingleUserInfoAndFeatureDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler OnEventAddUserAndFeature { add { Add(s => s.m_OnEventAddUserAndFeatureDelegate = value); } remove { Remove(s => s.m_OnEventAddUserAndFeatureDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler OnEventModifyUserAndFeature { add { Add(s => s.m_OnEventModifyUserAndFeatureDelegate = value); } remove { Remove(s => s.m_OnEventModifyUserAndFeatureDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler OnEventGetSingleUserTmplPhotoInfo { add { Add(s => s.m_OnEventGetSingleUserTmplPhotoInfoDelegate = value); } remove { Remove(s => s.m_OnEventGetSingleUserTmplPhotoInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler OnEventGetAllUsersTmplPhotoInfo { add { Add(s => s.m_OnEventGetAllUsersTmplPhotoInfoDelegate = value); } remove { Remove(s => s.m_OnEventGetAllUsersTmplPhotoInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler OnEventGenPhotoAndFeatureExtend { add { Add(s => s.m_OnEventGenPhotoAndFeatureExtendDelegate = value); } remove { Remove(s => s.m_OnEventGenPhotoAndFeatureExtendDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler OnEventEnrollUserExtend { add { Add(s => s.m_OnEventEnrollUserExtendDelegate = value); } remove { Remove(s => s.m_OnEventEnrollUserExtendDelegate, value); } }
        /// <summary>
        /// The field name repeats the full event name with the Delegate suffix, as on every other
        /// line; the remove lambda must read that same long name.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler OnEventVerifyUserByDownloadFeatureAndGrayPhoto { add { Add(s => s.m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate = value); } remove { Remove(s => s.m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler OnEventGetSingleUserInfoFast { add { Add(s => s.m_OnEventGetSingleUserInfoFastDelegate = value); } remove { Remove(s => s.m_OnEventGetSingleUserInfoFastDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler OnEventGetAllUsersInfoFast { add { Add(s => s.m_OnEventGetAllUsersInfoFastDelegate = value); } remove { Remove(s => s.m_OnEventGetAllUsersInfoFastDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler OnEventGetLfmUserPhotoInfo { add { Add(s => s.m_OnEventGetLfmUserPhotoInfoDelegate = value); } remove { Remove(s => s.m_OnEventGetLfmUserPhotoInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler OnEventSetLfmUserPhotoInfo { add { Add(s => s.m_OnEventSetLfmUserPhotoInfoDelegate = value); } remove { Remove(s => s.m_OnEventSetLfmUserPhotoInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler OnEventDownloadLfmModelLib { add { Add(s => s.m_OnEventDownloadLfmModelLibDelegate = value); } remove { Remove(s => s.m_OnEventDownloadLfmModelLibDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler OnEventAddUser2Info { add { Add(s => s.m_OnEventAddUser2InfoDelegate = value); } remove { Remove(s => s.m_OnEventAddUser2InfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler OnEventModifyUser2Info { add { Add(s => s.m_OnEventModifyUser2InfoDelegate = value); } remove { Remove(s => s.m_OnEventModifyUser2InfoDelegate, value); } }
        /// <summary>
        /// Names ending in 2 and names containing 2 in the middle, such as OnEventAddUser2Info, are
        /// distinct events with distinct fields. A delegate subscribed under one is not found by
        /// the other's remove.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler OnEventGetSingleUserInfo2 { add { Add(s => s.m_OnEventGetSingleUserInfo2Delegate = value); } remove { Remove(s => s.m_OnEventGetSingleUserInfo2Delegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2 { add { Add(s => s.m_OnEventGetAllUsersInfo2Delegate = value); } remove { Remove(s => s.m_OnEventGetAllUsersInfo2Delegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler OnEventGetUserTts { add { Add(s => s.m_OnEventGetUserTtsDelegate = value); } remove { Remove(s => s.m_OnEventGetUserTtsDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler OnEventSetUserTts { add { Add(s => s.m_OnEventSetUserTtsDelegate = value); } remove { Remove(s => s.m_OnEventSetUserTtsDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler OnEventGetUserTmplNf2011Style { add { Add(s => s.m_OnEventGetUserTmplNf2011StyleDelegate = value); } remove { Remove(s => s.m_OnEventGetUserTmplNf2011StyleDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventTrapExtendEventHandler OnEventTrapExtend { add { Add(s => s.m_OnEventTrapExtendDelegate = value); } remove { Remove(s => s.m_OnEventTrapExtendDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler OnEventVerifyUserFreeReg { add { Add(s => s.m_OnEventVerifyUserFreeRegDelegate = value); } remove { Remove(s => s.m_OnEventVerifyUserFreeRegDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler OnEventSetAuthCode { add { Add(s => s.m_OnEventSetAuthCodeDelegate = value); } remove { Remove(s => s.m_OnEventSetAuthCodeDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler OnEventGetAuthCode { add { Add(s => s.m_OnEventGetAuthCodeDelegate = value); } remove { Remove(s => s.m_OnEventGetAuthCodeDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler OnEventClearAuthCode { add { Add(s => s.m_OnEventClearAuthCodeDelegate = value); } remove { Remove(s => s.m_OnEventClearAuthCodeDelegate, value); } }
        /// <summary>
        /// Each subscription calls Add, and Add locks on the provider. Subscribing from inside a
        /// handler running on another thread therefore waits for any Add, Remove or Dispose in
        /// progress.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler OnEventGetDeviceIP { add { Add(s => s.m_OnEventGetDeviceIPDelegate = value); } remove { Remove(s => s.m_OnEventGetDeviceIPDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler OnEventSetDeviceIP { add { Add(s => s.m_OnEventSetDeviceIPDelegate = value); } remove { Remove(s => s.m_OnEventSetDeviceIPDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler OnEventSetAdminPwd { add { Add(s => s.m_OnEventSetAdminPwdDelegate = value); } remove { Remove(s => s.m_OnEventSetAdminPwdDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler OnEventSetThreshRecog { add { Add(s => s.m_OnEventSetThreshRecogDelegate = value); } remove { Remove(s => s.m_OnEventSetThreshRecogDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler OnEventTrapPlaySound { add { Add(s => s.m_OnEventTrapPlaySoundDelegate = value); } remove { Remove(s => s.m_OnEventTrapPlaySoundDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventTrapAccessEventHandler OnEventTrapAccess { add { Add(s => s.m_OnEventTrapAccessDelegate = value); } remove { Remove(s => s.m_OnEventTrapAccessDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler OnEventTrapCurUserTmpNum { add { Add(s => s.m_OnEventTrapCurUserTmpNumDelegate = value); } remove { Remove(s => s.m_OnEventTrapCurUserTmpNumDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler OnEventGetDeviceInfo { add { Add(s => s.m_OnEventGetDeviceInfoDelegate = value); } remove { Remove(s => s.m_OnEventGetDeviceInfoDelegate, value); } }
        public event _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler OnEventWriteTeacherCard { add { Add(s => s.m_OnEventWriteTeacherCardDelegate = value); } remove { Remove(s => s.m_OnEventWriteTeacherCardDelegate, value); } }
        /// <summary>
        /// The last event. A new event on the interface needs another line of this shape whose add
        /// and remove lambdas name the same sink field.
        /// </summary>
        public event _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler OnEventWriteStudentCard { add { Add(s => s.m_OnEventWriteStudentCardDelegate = value); } remove { Remove(s => s.m_OnEventWriteStudentCardDelegate, value); } }
    }
}
