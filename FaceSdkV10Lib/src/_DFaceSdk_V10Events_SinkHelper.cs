/*
 * Receives device callbacks through the _DFaceSdk_V10Events interface and hands each one to a
 * matching public delegate field, passing the arguments unchanged and in the same order. The
 * delegate fields are the only state that decides what happens. They all start null and the class
 * never assigns them again after construction, so code outside the class must attach handlers
 * before callbacks arrive. A callback that finds its field null is dropped: nothing is queued,
 * stored or replayed for a handler attached later. The interop attributes on the class come from
 * the namespace imported here.
 */
using System.Runtime.InteropServices;

namespace FaceSdk_V10Lib
{
	/// <summary>
	///   Sink helper is a helper object that implements the default
	///   events interface that a coclass exposes.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DFaceSdk_V10Events_SinkHelper : _DFaceSdk_V10Events
	{
		/// <summary>
		/// Each field holds the handler for the callback method of the same name below. That method
		/// reads the field when the callback arrives, so assigning or replacing a field affects
		/// only later callbacks, and assigning null stops delivery. Every field has its own
		/// delegate type. A delegate instance of one type cannot be stored in another field, even
		/// where the parameter lists match. A method group, however, converts to any of them whose
		/// shape fits.
		/// </summary>
		public _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler m_OnEventWriteStudentCardDelegate;
		public _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler m_OnEventModifyUserAndFeatureDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler m_OnEventGetSingleUserTmplPhotoInfoDelegate;
		public _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler m_OnEventGetAllUsersTmplPhotoInfoDelegate;
		/// <summary>
		/// This field and the next use different delegate types, although their callbacks share one
		/// parameter list. A method meant for one of them can be assigned to the other without a
		/// compile error.
		/// </summary>
		public _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEventHandler m_OnEventGenPhotoAndFeatureExtendDelegate;
		public _DFaceSdk_V10Events_OnEventEnrollUserExtendEventHandler m_OnEventEnrollUserExtendDelegate;
		public _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEventHandler m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEventHandler m_OnEventGetSingleUserInfoFastDelegate;
		public _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEventHandler m_OnEventGetAllUsersInfoFastDelegate;
		public _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEventHandler m_OnEventGetLfmUserPhotoInfoDelegate;
		public _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEventHandler m_OnEventSetLfmUserPhotoInfoDelegate;
		public _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEventHandler m_OnEventDownloadLfmModelLibDelegate;
		public _DFaceSdk_V10Events_OnEventAddUser2InfoEventHandler m_OnEventAddUser2InfoDelegate;
		public _DFaceSdk_V10Events_OnEventModifyUser2InfoEventHandler m_OnEventModifyUser2InfoDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserInfo2EventHandler m_OnEventGetSingleUserInfo2Delegate;
		public _DFaceSdk_V10Events_OnEventGetAllUsersInfo2EventHandler m_OnEventGetAllUsersInfo2Delegate;
		public _DFaceSdk_V10Events_OnEventGetUserTtsEventHandler m_OnEventGetUserTtsDelegate;
		public _DFaceSdk_V10Events_OnEventSetUserTtsEventHandler m_OnEventSetUserTtsDelegate;
		public _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEventHandler m_OnEventGetUserTmplNf2011StyleDelegate;
		public _DFaceSdk_V10Events_OnEventTrapExtendEventHandler m_OnEventTrapExtendDelegate;
		public _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEventHandler m_OnEventVerifyUserFreeRegDelegate;
		public _DFaceSdk_V10Events_OnEventSetAuthCodeEventHandler m_OnEventSetAuthCodeDelegate;
		public _DFaceSdk_V10Events_OnEventGetAuthCodeEventHandler m_OnEventGetAuthCodeDelegate;
		public _DFaceSdk_V10Events_OnEventClearAuthCodeEventHandler m_OnEventClearAuthCodeDelegate;
		public _DFaceSdk_V10Events_OnEventGetDeviceIPEventHandler m_OnEventGetDeviceIPDelegate;
		public _DFaceSdk_V10Events_OnEventSetDeviceIPEventHandler m_OnEventSetDeviceIPDelegate;
		public _DFaceSdk_V10Events_OnEventSetAdminPwdEventHandler m_OnEventSetAdminPwdDelegate;
		public _DFaceSdk_V10Events_OnEventSetThreshRecogEventHandler m_OnEventSetThreshRecogDelegate;
		public _DFaceSdk_V10Events_OnEventTrapPlaySoundEventHandler m_OnEventTrapPlaySoundDelegate;
		public _DFaceSdk_V10Events_OnEventTrapAccessEventHandler m_OnEventTrapAccessDelegate;
		public _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEventHandler m_OnEventTrapCurUserTmpNumDelegate;
		public _DFaceSdk_V10Events_OnEventGetDeviceInfoEventHandler m_OnEventGetDeviceInfoDelegate;
		public _DFaceSdk_V10Events_OnEventWriteTeacherCardEventHandler m_OnEventWriteTeacherCardDelegate;
		public _DFaceSdk_V10Events_OnEventGetDeviceVersionEventHandler m_OnEventGetDeviceVersionDelegate;
		public _DFaceSdk_V10Events_OnEventGetDeviceTimeEventHandler m_OnEventGetDeviceTimeDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserInfoEventHandler m_OnEventGetSingleUserInfoDelegate;
		public _DFaceSdk_V10Events_OnEventGetAllUsersInfoEventHandler m_OnEventGetAllUsersInfoDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEventHandler m_OnEventGetSingleUserFeatureDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEventHandler m_OnEventGetSingleUserSuccessAccessDelegate;
		public _DFaceSdk_V10Events_OnEventGetAllUsersAccessEventHandler m_OnEventGetAllUsersAccessDelegate;
		public _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEventHandler m_OnEventGetAllUsersFailAccessDelegate;
		public _DFaceSdk_V10Events_OnEventAddUserInfoEventHandler m_OnEventAddUserInfoDelegate;
		public _DFaceSdk_V10Events_OnEventModifyUserInfoEventHandler m_OnEventModifyUserInfoDelegate;
		/// <summary>
		/// The fields from here to m_OnEventModifyUserFeatureDelegate all take callbacks of the
		/// five-int or four-int shape. A handler method assigned to the wrong one would still
		/// compile and run.
		/// </summary>
		public _DFaceSdk_V10Events_OnEventDelSingleUserEventHandler m_OnEventDelSingleUserDelegate;
		public _DFaceSdk_V10Events_OnEventDelAllUsersEventHandler m_OnEventDelAllUsersDelegate;
		public _DFaceSdk_V10Events_OnEventModifyUserFeatureEventHandler m_OnEventModifyUserFeatureDelegate;
		public _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEventHandler m_OnEventGenPhotoAndFeatureDelegate;
		public _DFaceSdk_V10Events_OnEventEnrollUserEventHandler m_OnEventEnrollUserDelegate;
		public _DFaceSdk_V10Events_OnEventVerifyUserDownloadEventHandler m_OnEventVerifyUserDownloadDelegate;
		public _DFaceSdk_V10Events_OnEventVerifyUserEventHandler m_OnEventVerifyUserDelegate;
		public _DFaceSdk_V10Events_OnEventTrapEventHandler m_OnEventTrapDelegate;
		public _DFaceSdk_V10Events_OnEventDelUserAccessEventHandler m_OnEventDelUserAccessDelegate;
		public _DFaceSdk_V10Events_OnEventGetSystemLogEventHandler m_OnEventGetSystemLogDelegate;
		public _DFaceSdk_V10Events_OnEventSetDeviceTimeEventHandler m_OnEventSetDeviceTimeDelegate;
		/// <summary>
		/// If this field is left null, OnEventDisconnect ends without telling the program anything.
		/// The same holds for every other field.
		/// </summary>
		public _DFaceSdk_V10Events_OnEventDisconnectEventHandler m_OnEventDisconnectDelegate;
		public _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEventHandler m_OnEventTransparencyTransmitDataDelegate;
		public _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEventHandler m_OnEventGetDoorSensorStatusDelegate;
		public _DFaceSdk_V10Events_OnTrapDoorSensorStatusEventHandler m_OnTrapDoorSensorStatusDelegate;
		public _DFaceSdk_V10Events_OnTrapInvalidUserEventHandler m_OnTrapInvalidUserDelegate;
		public _DFaceSdk_V10Events_OnTrapRequestVerifyEventHandler m_OnTrapRequestVerifyDelegate;
		public _DFaceSdk_V10Events_OnEventGetVerifyModeEventHandler m_OnEventGetVerifyModeDelegate;
		public _DFaceSdk_V10Events_OnEventSetVerifyModeEventHandler m_OnEventSetVerifyModeDelegate;
		public _DFaceSdk_V10Events_OnEventAlarmOutputEventHandler m_OnEventAlarmOutputDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEventHandler m_OnEventGetSingleUserInfoAndFeatureDelegate;
		public _DFaceSdk_V10Events_OnEventAddUserAndFeatureEventHandler m_OnEventAddUserAndFeatureDelegate;
		/// <summary>
		/// Set to 0 in the constructor and not read or written anywhere else in this class. Any
		/// other value has to be set from outside it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Every callback in this class follows the same pattern. It tests its handler field for
		/// null, calls the handler with the same arguments in the same order, and returns. With no
		/// handler the call has no effect. An exception thrown by the handler is not caught here,
		/// so it leaves this method and reaches whatever invoked the callback.
		/// </summary>
		public void OnEventWriteStudentCard(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			// The four leading ints come first in every callback of this class. They are passed
			// through untouched, and the sink never inspects them, branches on them or changes
			// them.
			if (m_OnEventWriteStudentCardDelegate != null)
			{
				m_OnEventWriteStudentCardDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// The parameter list is exactly the same as that of OnEventAddUserAndFeature near the end
		/// of the class. One handler method can serve both, but each field must be assigned
		/// separately.
		/// </summary>
		public void OnEventModifyUserAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, string strPersonNo)
		{
			if (m_OnEventModifyUserAndFeatureDelegate != null)
			{
				// The two op-code ints after lUserID are forwarded as separate values. The sink
				// does not combine them with lOpCode or choose between them.
				m_OnEventModifyUserAndFeatureDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lUserInfoOpCode, lFeatureOpCode, strPersonNo);
				return;
			}
		}

		/// <summary>
		/// This callback carries 33 arguments that alternate between int and string. Keep the order
		/// identical in the handler call below.
		/// </summary>
		public void OnEventGetSingleUserTmplPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
		{
			// With no handler, the user fields and all ten photo strings are discarded together
			// with the call.
			if (m_OnEventGetSingleUserTmplPhotoInfoDelegate != null)
			{
				// Each length int is passed next to its string exactly as received. Nothing here
				// checks that a length matches its string or that the string is valid Base64, so a
				// handler that decodes the photos must make those checks itself.
				m_OnEventGetSingleUserTmplPhotoInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
				return;
			}
		}

		/// <summary>
		/// This differs from OnEventGetSingleUserTmplPhotoInfo only by lCurrentItem and
		/// lTotalItems, inserted after the four leading ints. That shifts every later argument two
		/// places. The sink forwards one item per call and keeps no count, so any tracking across
		/// calls belongs to the handler.
		/// </summary>
		public void OnEventGetAllUsersTmplPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
		{
			if (m_OnEventGetAllUsersTmplPhotoInfoDelegate != null)
			{
				// A handler method written for the single-user form has two fewer parameters, so
				// it cannot be converted to this field's delegate type.
				m_OnEventGetAllUsersTmplPhotoInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
				return;
			}
		}

		/// <summary>
		/// The first eleven parameters match OnEventGenPhotoAndFeature, and ten numbered
		/// length/string pairs follow them. The whole list is identical to that of
		/// OnEventEnrollUserExtend.
		/// </summary>
		public void OnEventGenPhotoAndFeatureExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
		{
			if (m_OnEventGenPhotoAndFeatureExtendDelegate != null)
			{
				// The unnumbered lPhotoLen and strBase64PhotoData pair comes before the numbered
				// pairs. Swapping it with lPhotoLen1 and strBase64PhotoData1 in this call would
				// still compile because the types match, so only care keeps the order right.
				m_OnEventGenPhotoAndFeatureExtendDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
				return;
			}
		}

		/// <summary>
		/// This shares its parameter list with OnEventGenPhotoAndFeatureExtend and its first eleven
		/// parameters with OnEventEnrollUser. It reads its own field, so a handler set on either of
		/// those does not see these calls.
		/// </summary>
		public void OnEventEnrollUserExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
		{
			if (m_OnEventEnrollUserExtendDelegate != null)
			{
				m_OnEventEnrollUserExtendDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
				return;
			}
		}

		/// <summary>
		/// The string arguments sit at different positions from the other photo callbacks: the
		/// first string is the tenth argument, strBase64FeatureData. Check positions against this
		/// signature rather than copying them from a neighbouring handler.
		/// </summary>
		public void OnEventVerifyUserByDownloadFeatureAndGrayPhoto(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lFeatUpdate, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
		{
			// With no handler, the verification result ints, the feature data and every photo
			// string are dropped together.
			if (m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate != null)
			{
				// lVerifyResult, lScore and lFeatUpdate are adjacent ints. A reordering mistake
				// among them would compile and silently deliver one value under another name.
				m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lFeatUpdate, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
				return;
			}
		}

		/// <summary>
		/// Delivers one length and one string instead of separate user fields. The sink does not
		/// parse strSinglePersonData, so its layout is entirely the handler's concern.
		/// </summary>
		public void OnEventGetSingleUserInfoFast(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSinglePersonInfoLen, string strSinglePersonData)
		{
			if (m_OnEventGetSingleUserInfoFastDelegate != null)
			{
				m_OnEventGetSingleUserInfoFastDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lSinglePersonInfoLen, strSinglePersonData);
				return;
			}
		}

		/// <summary>
		/// lTotalItems comes before the length, and there is no lCurrentItem here, unlike the
		/// per-item callbacks such as OnEventGetAllUsersInfo. A single call carries the data for
		/// every person at once.
		/// </summary>
		public void OnEventGetAllUsersInfoFast(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTotalItems, int lAllPersonsInfoLen, string strAllPersonsData)
		{
			if (m_OnEventGetAllUsersInfoFastDelegate != null)
			{
				m_OnEventGetAllUsersInfoFastDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lTotalItems, lAllPersonsInfoLen, strAllPersonsData);
				return;
			}
		}

		/// <summary>
		/// lWidth and lHeight sit between lUserID and lPhotoType. All ten leading parameters are
		/// ints, so only their position tells them apart for the handler.
		/// </summary>
		public void OnEventGetLfmUserPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lWidth, int lHeight, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventGetLfmUserPhotoInfoDelegate != null)
			{
				// The paging ints, the dimensions and the photo string pass through unchanged. No
				// image size is computed or checked against lPhotoLen.
				m_OnEventGetLfmUserPhotoInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, lWidth, lHeight, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// This has the five-int shape shared by several callbacks, such as OnEventAddUserInfo and
		/// OnEventDelSingleUser. A handler method assigned to the wrong one of those fields would
		/// run for the wrong callback without any error.
		/// </summary>
		public void OnEventSetLfmUserPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventSetLfmUserPhotoInfoDelegate != null)
			{
				m_OnEventSetLfmUserPhotoInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// Carries only the four ints common to every callback, so a handler receives no data
		/// beyond them.
		/// </summary>
		public void OnEventDownloadLfmModelLib(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventDownloadLfmModelLibDelegate != null)
			{
				m_OnEventDownloadLfmModelLibDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// The shape matches OnEventAddUserInfo, but this reads a different field. A handler set on
		/// m_OnEventAddUserInfoDelegate does not receive these calls.
		/// </summary>
		public void OnEventAddUser2Info(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventAddUser2InfoDelegate != null)
			{
				m_OnEventAddUser2InfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// The shape matches OnEventModifyUserInfo, but this callback is delivered only through
		/// m_OnEventModifyUser2InfoDelegate.
		/// </summary>
		public void OnEventModifyUser2Info(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventModifyUser2InfoDelegate != null)
			{
				m_OnEventModifyUser2InfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// This callback takes the 15 parameters of OnEventGetSingleUserInfo and adds four more
		/// after them (recogMode to verifyOption2). A handler written for the shorter form cannot be
		/// attached here.
		/// </summary>
		public void OnEventGetSingleUserInfo2(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2)
		{
			// Because the four extra ints come last, a handler for this form can pass its first
			// fifteen arguments unchanged to a method written for OnEventGetSingleUserInfo.
			if (m_OnEventGetSingleUserInfo2Delegate != null)
			{
				m_OnEventGetSingleUserInfo2Delegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, recogMode, verifyOption, recogMode2, verifyOption2);
				return;
			}
		}

		/// <summary>
		/// This callback takes the 17 parameters of OnEventGetAllUsersInfo and adds four more ints
		/// after them (recogMode to verifyOption2).
		/// </summary>
		public void OnEventGetAllUsersInfo2(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2)
		{
			// recogMode, verifyOption, recogMode2 and verifyOption2 are four adjacent ints. Mixing
			// up their order in the call below would compile without warning.
			if (m_OnEventGetAllUsersInfo2Delegate != null)
			{
				m_OnEventGetAllUsersInfo2Delegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, recogMode, verifyOption, recogMode2, verifyOption2);
				return;
			}
		}

		/// <summary>
		/// The voice arrives as a length and a Base64 string. The sink passes both as received and
		/// does no decoding or format conversion.
		/// </summary>
		public void OnEventGetUserTts(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVoiceG711Len, string strBase64TtsG711FmtVoice)
		{
			if (m_OnEventGetUserTtsDelegate != null)
			{
				m_OnEventGetUserTtsDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVoiceG711Len, strBase64TtsG711FmtVoice);
				return;
			}
		}

		/// <summary>
		/// This has the same five-int shape as OnEventSetLfmUserPhotoInfo and the other set/modify
		/// callbacks, but it reaches only m_OnEventSetUserTtsDelegate.
		/// </summary>
		public void OnEventSetUserTts(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventSetUserTtsDelegate != null)
			{
				m_OnEventSetUserTtsDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// This callback has 30 arguments, alternating int and string from strBase64ColorData
		/// onwards.
		/// </summary>
		public void OnEventGetUserTmplNf2011Style(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lStyle, int lCurrentItem, int lTotalItems, int lUserID, int lPhotoColor, string strBase64ColorData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
		{
			// With no handler, the colour data and all ten photo strings are discarded.
			if (m_OnEventGetUserTmplNf2011StyleDelegate != null)
			{
				// lStyle is forwarded right after the four leading ints and before lCurrentItem.
				// The sink does not branch on it, so every style value takes the same path.
				m_OnEventGetUserTmplNf2011StyleDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lStyle, lCurrentItem, lTotalItems, lUserID, lPhotoColor, strBase64ColorData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
				return;
			}
		}

		/// <summary>
		/// This callback and OnEventVerifyUserFreeReg both have 11 parameters, but the types
		/// differ: here lPhotoType and lPhotoLen are ints, there the ninth argument is a string.
		/// The two signatures are not interchangeable.
		/// </summary>
		public void OnEventTrapExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData, string strPersonNo)
		{
			// Apart from strPersonNo appended at the end, the parameter list matches OnEventTrap.
			// A handler for OnEventTrap therefore cannot be reused here without accepting the
			// extra string.
			if (m_OnEventTrapExtendDelegate != null)
			{
				m_OnEventTrapExtendDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData, strPersonNo);
				return;
			}
		}

		public void OnEventVerifyUserFreeReg(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lResult, int lScore, int lPhotoType, string strBase64ColorPhoto, string strBase64GrayPhoto, string strBase64FeatData)
		{
			// Three strings arrive together at the end with no length ints beside them. Adjacent
			// strings of the same type could be swapped in this call without a compile error.
			if (m_OnEventVerifyUserFreeRegDelegate != null)
			{
				m_OnEventVerifyUserFreeRegDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lResult, lScore, lPhotoType, strBase64ColorPhoto, strBase64GrayPhoto, strBase64FeatData);
				return;
			}
		}

		public void OnEventSetAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventSetAuthCodeDelegate != null)
			{
				m_OnEventSetAuthCodeDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// strAuthCode is passed straight to the handler. The sink keeps no copy of it in any
		/// field.
		/// </summary>
		public void OnEventGetAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, string strAuthCode)
		{
			if (m_OnEventGetAuthCodeDelegate != null)
			{
				m_OnEventGetAuthCodeDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, strAuthCode);
				return;
			}
		}

		public void OnEventClearAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventClearAuthCodeDelegate != null)
			{
				m_OnEventClearAuthCodeDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// szIP is forwarded as received, with no parsing or validation of the address here.
		/// </summary>
		public void OnEventGetDeviceIP(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, string szIP)
		{
			if (m_OnEventGetDeviceIPDelegate != null)
			{
				m_OnEventGetDeviceIPDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, szIP);
				return;
			}
		}

		public void OnEventSetDeviceIP(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventSetDeviceIPDelegate != null)
			{
				m_OnEventSetDeviceIPDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// Only the four common ints reach the handler. No password value passes through this
		/// callback.
		/// </summary>
		public void OnEventSetAdminPwd(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventSetAdminPwdDelegate != null)
			{
				m_OnEventSetAdminPwdDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		public void OnEventSetThreshRecog(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventSetThreshRecogDelegate != null)
			{
				m_OnEventSetThreshRecogDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// lSoundIndex is forwarded without any range check. Whatever the device sends is what the
		/// handler gets.
		/// </summary>
		public void OnEventTrapPlaySound(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSoundIndex)
		{
			if (m_OnEventTrapPlaySoundDelegate != null)
			{
				m_OnEventTrapPlaySoundDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lSoundIndex);
				return;
			}
		}

		/// <summary>
		/// The strings arrive eighth and eleventh (szRecTime, strBase64PhotoData), with ints in
		/// between.
		/// </summary>
		public void OnEventTrapAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, string szRecTime, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			// If no handler is set, the recognition time, the score and the photo are all dropped.
			if (m_OnEventTrapAccessDelegate != null)
			{
				m_OnEventTrapAccessDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, szRecTime, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// Both counts are forwarded as received. No comparison between lCurTmpNum and lTotTmpNum
		/// happens here, so the handler must cope with any pair of values.
		/// </summary>
		public void OnEventTrapCurUserTmpNum(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurTmpNum, int lTotTmpNum)
		{
			if (m_OnEventTrapCurUserTmpNumDelegate != null)
			{
				m_OnEventTrapCurUserTmpNumDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurTmpNum, lTotTmpNum);
				return;
			}
		}

		/// <summary>
		/// Four count ints come before two strings. The sink does no arithmetic on the counts, such
		/// as checking lNewRecordCount against lRecordCount.
		/// </summary>
		public void OnEventGetDeviceInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserCount, int lPwdCount, int lRecordCount, int lNewRecordCount, string strSoftWareVersion, string strSerialNumber)
		{
			if (m_OnEventGetDeviceInfoDelegate != null)
			{
				m_OnEventGetDeviceInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserCount, lPwdCount, lRecordCount, lNewRecordCount, strSoftWareVersion, strSerialNumber);
				return;
			}
		}

		/// <summary>
		/// This has the same four-int shape as OnEventWriteStudentCard but is delivered only
		/// through m_OnEventWriteTeacherCardDelegate.
		/// </summary>
		public void OnEventWriteTeacherCard(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventWriteTeacherCardDelegate != null)
			{
				m_OnEventWriteTeacherCardDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// Two ints are followed by three adjacent strings. A swap among strDeviceName,
		/// strDeviceModel and strDeviceSn would compile unnoticed.
		/// </summary>
		public void OnEventGetDeviceVersion(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lProtocolVer, int lDeviceType, string strDeviceName, string strDeviceModel, string strDeviceSn)
		{
			if (m_OnEventGetDeviceVersionDelegate != null)
			{
				m_OnEventGetDeviceVersionDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lProtocolVer, lDeviceType, strDeviceName, strDeviceModel, strDeviceSn);
				return;
			}
		}

		/// <summary>
		/// Ints and strings alternate after the leading four. strTime stays text and is not
		/// converted to a date value here.
		/// </summary>
		public void OnEventGetDeviceTime(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTimeZone, string strTime, int lNtpType, string strNtpServer)
		{
			if (m_OnEventGetDeviceTimeDelegate != null)
			{
				m_OnEventGetDeviceTimeDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lTimeZone, strTime, lNtpType, strNtpServer);
				return;
			}
		}

		/// <summary>
		/// This is the base shape that OnEventGetSingleUserInfo2 and
		/// OnEventGetSingleUserInfoAndFeature extend by appending parameters, so all three share
		/// these fifteen as a prefix.
		/// </summary>
		public void OnEventGetSingleUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventGetSingleUserInfoDelegate != null)
			{
				m_OnEventGetSingleUserInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// The fields are those of OnEventGetSingleUserInfo, with lCurrentItem and lTotalItems
		/// inserted after the four leading ints. One user is forwarded per call.
		/// </summary>
		public void OnEventGetAllUsersInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventGetAllUsersInfoDelegate != null)
			{
				m_OnEventGetAllUsersInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// The feature arrives as a length and a Base64 string, forwarded without being decoded or
		/// checked.
		/// </summary>
		public void OnEventGetSingleUserFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lFeatureLen, string strBase64Feature)
		{
			if (m_OnEventGetSingleUserFeatureDelegate != null)
			{
				m_OnEventGetSingleUserFeatureDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lFeatureLen, strBase64Feature);
				return;
			}
		}

		/// <summary>
		/// The parameter list matches OnEventGetAllUsersAccess and OnEventGetAllUsersFailAccess,
		/// and the three differ only in which field they read. lReason sits between lPhotoLen and
		/// the photo string, so the length is not directly before its string.
		/// </summary>
		public void OnEventGetSingleUserSuccessAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			if (m_OnEventGetSingleUserSuccessAccessDelegate != null)
			{
				m_OnEventGetSingleUserSuccessAccessDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// This has the same shape as OnEventGetSingleUserSuccessAccess. One record is forwarded
		/// per call, with lCurrentItem and lTotalItems passed through for the handler.
		/// </summary>
		public void OnEventGetAllUsersAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			if (m_OnEventGetAllUsersAccessDelegate != null)
			{
				m_OnEventGetAllUsersAccessDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// This has the same shape as the two access callbacks above, but only
		/// m_OnEventGetAllUsersFailAccessDelegate receives it.
		/// </summary>
		public void OnEventGetAllUsersFailAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			if (m_OnEventGetAllUsersFailAccessDelegate != null)
			{
				m_OnEventGetAllUsersFailAccessDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// This has the five-int shape. lUserID is the only value beyond the common four.
		/// </summary>
		public void OnEventAddUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventAddUserInfoDelegate != null)
			{
				m_OnEventAddUserInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		public void OnEventModifyUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventModifyUserInfoDelegate != null)
			{
				m_OnEventModifyUserInfoDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// lUserID is forwarded as given. The sink does not track which users were deleted.
		/// </summary>
		public void OnEventDelSingleUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventDelSingleUserDelegate != null)
			{
				m_OnEventDelSingleUserDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// Only the four common ints are delivered, and no user id is included.
		/// </summary>
		public void OnEventDelAllUsers(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventDelAllUsersDelegate != null)
			{
				m_OnEventDelAllUsersDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		public void OnEventModifyUserFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventModifyUserFeatureDelegate != null)
			{
				m_OnEventModifyUserFeatureDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// The parameter list is identical to OnEventEnrollUser below, but each callback reaches
		/// only its own field.
		/// </summary>
		public void OnEventGenPhotoAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventGenPhotoAndFeatureDelegate != null)
			{
				m_OnEventGenPhotoAndFeatureDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// This shares its shape with OnEventGenPhotoAndFeature. The card number and feature string
		/// are passed through unchanged.
		/// </summary>
		public void OnEventEnrollUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventEnrollUserDelegate != null)
			{
				m_OnEventEnrollUserDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// OnEventVerifyUserDownload, OnEventVerifyUser and OnEventTrap share one parameter list.
		/// They are kept apart only by the field each one reads.
		/// </summary>
		public void OnEventVerifyUserDownload(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventVerifyUserDownloadDelegate != null)
			{
				m_OnEventVerifyUserDownloadDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		public void OnEventVerifyUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventVerifyUserDelegate != null)
			{
				m_OnEventVerifyUserDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		/// <summary>
		/// This has the same shape as the two verify callbacks above. OnEventTrapExtend is the
		/// variant with strPersonNo appended.
		/// </summary>
		public void OnEventTrap(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if (m_OnEventTrapDelegate != null)
			{
				m_OnEventTrapDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
				return;
			}
		}

		public void OnEventDelUserAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventDelUserAccessDelegate != null)
			{
				m_OnEventDelUserAccessDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// Strings appear in three places: strRecTime after the paging ints, then strLogTitle and
		/// strLogDesc side by side at the end.
		/// </summary>
		public void OnEventGetSystemLog(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, string strRecTime, int lLogType, int lLogLevel, string strLogTitle, string strLogDesc)
		{
			if (m_OnEventGetSystemLogDelegate != null)
			{
				m_OnEventGetSystemLogDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, strRecTime, lLogType, lLogLevel, strLogTitle, strLogDesc);
				return;
			}
		}

		public void OnEventSetDeviceTime(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventSetDeviceTimeDelegate != null)
			{
				m_OnEventSetDeviceTimeDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// Only the four common ints reach the handler. The sink changes no state of its own when
		/// this arrives.
		/// </summary>
		public void OnEventDisconnect(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventDisconnectDelegate != null)
			{
				m_OnEventDisconnectDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// All parameters here are ints. The sink does not gather lData1 to lData8 into an array,
		/// so the handler receives them as eight separate values in this order.
		/// </summary>
		public void OnEventTransparencyTransmitData(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lFrmHead, int lCtlCmd, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8)
		{
			if (m_OnEventTransparencyTransmitDataDelegate != null)
			{
				m_OnEventTransparencyTransmitDataDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lFrmHead, lCtlCmd, lData1, lData2, lData3, lData4, lData5, lData6, lData7, lData8);
				return;
			}
		}

		/// <summary>
		/// This has the same shape as OnTrapDoorSensorStatus below. Each is delivered only through
		/// its own field.
		/// </summary>
		public void OnEventGetDoorSensorStatus(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
		{
			if (m_OnEventGetDoorSensorStatusDelegate != null)
			{
				m_OnEventGetDoorSensorStatusDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lDoorSensorStatus);
				return;
			}
		}

		public void OnTrapDoorSensorStatus(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
		{
			if (m_OnTrapDoorSensorStatusDelegate != null)
			{
				m_OnTrapDoorSensorStatusDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lDoorSensorStatus);
				return;
			}
		}

		/// <summary>
		/// Both lRawNo and strNo are forwarded. The sink does not convert or compare one with the
		/// other.
		/// </summary>
		public void OnTrapInvalidUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lType, int lRawNo, string strNo)
		{
			if (m_OnTrapInvalidUserDelegate != null)
			{
				m_OnTrapInvalidUserDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lType, lRawNo, strNo);
				return;
			}
		}

		/// <summary>
		/// Here lCardNo arrives as an int, while other callbacks in this class carry the card
		/// number as the string strCardNo.
		/// </summary>
		public void OnTrapRequestVerify(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lCardNo)
		{
			if (m_OnTrapRequestVerifyDelegate != null)
			{
				m_OnTrapRequestVerifyDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lCardNo);
				return;
			}
		}

		/// <summary>
		/// One user's mode is forwarded per call, with the paging ints passed through unchanged.
		/// </summary>
		public void OnEventGetVerifyMode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lVerifyMode)
		{
			if (m_OnEventGetVerifyModeDelegate != null)
			{
				m_OnEventGetVerifyModeDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, lVerifyMode);
				return;
			}
		}

		public void OnEventSetVerifyMode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
		{
			if (m_OnEventSetVerifyModeDelegate != null)
			{
				m_OnEventSetVerifyModeDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
				return;
			}
		}

		/// <summary>
		/// Only the four common ints are delivered.
		/// </summary>
		public void OnEventAlarmOutput(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
		{
			if (m_OnEventAlarmOutputDelegate != null)
			{
				m_OnEventAlarmOutputDelegate(lDevHandle, lOpCode, lUserData, lExtendParam);
				return;
			}
		}

		/// <summary>
		/// This callback takes the 15 arguments of OnEventGetSingleUserInfo and adds an int and a
		/// string after them (lFeatureLen and strBase64Feature).
		/// </summary>
		public void OnEventGetSingleUserInfoAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64Feature)
		{
			// The feature length and string follow the photo pair, so a handler can use the first
			// fifteen arguments just as it would for OnEventGetSingleUserInfo.
			if (m_OnEventGetSingleUserInfoAndFeatureDelegate != null)
			{
				m_OnEventGetSingleUserInfoAndFeatureDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lFeatureLen, strBase64Feature);
				return;
			}
		}

		/// <summary>
		/// The parameter list is identical to OnEventModifyUserAndFeature near the top of the
		/// class, but this reads m_OnEventAddUserAndFeatureDelegate.
		/// </summary>
		public void OnEventAddUserAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, string strPersonNo)
		{
			if (m_OnEventAddUserAndFeatureDelegate != null)
			{
				m_OnEventAddUserAndFeatureDelegate(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lUserInfoOpCode, lFeatureOpCode, strPersonNo);
				return;
			}
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the sink. It
		/// leaves the cookie at 0 and every handler field null, so each callback does nothing until
		/// a field is assigned from outside.
		/// </summary>
		internal _DFaceSdk_V10Events_SinkHelper()
		{
			m_dwCookie = 0;
			// Each handler field is set once, in the same order as the declarations above.
			m_OnEventWriteStudentCardDelegate = null;
			m_OnEventModifyUserAndFeatureDelegate = null;
			m_OnEventGetSingleUserTmplPhotoInfoDelegate = null;
			m_OnEventGetAllUsersTmplPhotoInfoDelegate = null;
			m_OnEventGenPhotoAndFeatureExtendDelegate = null;
			m_OnEventEnrollUserExtendDelegate = null;
			m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate = null;
			m_OnEventGetSingleUserInfoFastDelegate = null;
			m_OnEventGetAllUsersInfoFastDelegate = null;
			m_OnEventGetLfmUserPhotoInfoDelegate = null;
			m_OnEventSetLfmUserPhotoInfoDelegate = null;
			m_OnEventDownloadLfmModelLibDelegate = null;
			m_OnEventAddUser2InfoDelegate = null;
			m_OnEventModifyUser2InfoDelegate = null;
			m_OnEventGetSingleUserInfo2Delegate = null;
			m_OnEventGetAllUsersInfo2Delegate = null;
			m_OnEventGetUserTtsDelegate = null;
			m_OnEventSetUserTtsDelegate = null;
			m_OnEventGetUserTmplNf2011StyleDelegate = null;
			m_OnEventTrapExtendDelegate = null;
			m_OnEventVerifyUserFreeRegDelegate = null;
			m_OnEventSetAuthCodeDelegate = null;
			m_OnEventGetAuthCodeDelegate = null;
			m_OnEventClearAuthCodeDelegate = null;
			m_OnEventGetDeviceIPDelegate = null;
			m_OnEventSetDeviceIPDelegate = null;
			m_OnEventSetAdminPwdDelegate = null;
			m_OnEventSetThreshRecogDelegate = null;
			m_OnEventTrapPlaySoundDelegate = null;
			m_OnEventTrapAccessDelegate = null;
			m_OnEventTrapCurUserTmpNumDelegate = null;
			m_OnEventGetDeviceInfoDelegate = null;
			m_OnEventWriteTeacherCardDelegate = null;
			m_OnEventGetDeviceVersionDelegate = null;
			m_OnEventGetDeviceTimeDelegate = null;
			m_OnEventGetSingleUserInfoDelegate = null;
			m_OnEventGetAllUsersInfoDelegate = null;
			m_OnEventGetSingleUserFeatureDelegate = null;
			m_OnEventGetSingleUserSuccessAccessDelegate = null;
			m_OnEventGetAllUsersAccessDelegate = null;
			m_OnEventGetAllUsersFailAccessDelegate = null;
			m_OnEventAddUserInfoDelegate = null;
			m_OnEventModifyUserInfoDelegate = null;
			m_OnEventDelSingleUserDelegate = null;
			m_OnEventDelAllUsersDelegate = null;
			m_OnEventModifyUserFeatureDelegate = null;
			m_OnEventGenPhotoAndFeatureDelegate = null;
			m_OnEventEnrollUserDelegate = null;
			m_OnEventVerifyUserDownloadDelegate = null;
			m_OnEventVerifyUserDelegate = null;
			m_OnEventTrapDelegate = null;
			m_OnEventDelUserAccessDelegate = null;
			m_OnEventGetSystemLogDelegate = null;
			m_OnEventSetDeviceTimeDelegate = null;
			m_OnEventDisconnectDelegate = null;
			m_OnEventTransparencyTransmitDataDelegate = null;
			m_OnEventGetDoorSensorStatusDelegate = null;
			m_OnTrapDoorSensorStatusDelegate = null;
			m_OnTrapInvalidUserDelegate = null;
			m_OnTrapRequestVerifyDelegate = null;
			m_OnEventGetVerifyModeDelegate = null;
			m_OnEventSetVerifyModeDelegate = null;
			m_OnEventAlarmOutputDelegate = null;
			m_OnEventGetSingleUserInfoAndFeatureDelegate = null;
			m_OnEventAddUserAndFeatureDelegate = null;
		}
	}
}
