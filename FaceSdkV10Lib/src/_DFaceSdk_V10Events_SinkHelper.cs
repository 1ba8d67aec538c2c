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
		/// Each public delegate field holds the one handler that receives the matching callback. A
		/// null field means that callback is dropped without error. The field names must stay in
		/// step with the method names below, because each method reads only its own field.
		/// </summary>
		public _DFaceSdk_V10Events_OnEventWriteStudentCardEventHandler m_OnEventWriteStudentCardDelegate;
		public _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEventHandler m_OnEventModifyUserAndFeatureDelegate;
		public _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEventHandler m_OnEventGetSingleUserTmplPhotoInfoDelegate;
		public _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEventHandler m_OnEventGetAllUsersTmplPhotoInfoDelegate;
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
		/// Holds the connection cookie for this sink. It starts at 0 and is not read or written
		/// anywhere else in this class, so whatever code registers the sink is responsible for
		/// setting it and handing it back when the sink is detached.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Every callback below follows the same pattern: if a handler is attached, pass all
		/// arguments to it in the order received; otherwise do nothing. The method signatures
		/// implement _DFaceSdk_V10Events, so their names, parameter types and parameter order must
		/// match that interface exactly. Reordering or retyping a parameter here would hand values
		/// to the wrong delegate argument, or break the interface implementation.
		/// </summary>
		public void OnEventWriteStudentCard(int a, int b, int c, int d)
		{
			// With no handler attached, the call returns without doing anything, so callbacks the
			// host has not subscribed to are ignored.
			if (m_OnEventWriteStudentCardDelegate != null)
			{
				// Any exception thrown by the handler is not caught here. It propagates back
				// through COM interop to the component that raised the event.
				m_OnEventWriteStudentCardDelegate(a, b, c, d);
				// This return is the last statement of the method, so removing it changes nothing.
				return;
			}
		}

		public void OnEventModifyUserAndFeature(int a, int b, int c, int d, int e, int f, int g, string h)
		{
			if (m_OnEventModifyUserAndFeatureDelegate != null)
			{
				m_OnEventModifyUserAndFeatureDelegate(a, b, c, d, e, f, g, h);
				return;
			}
		}

		/// <summary>
		/// This callback carries 33 arguments that alternate between int and string. The
		/// single-letter names carry no meaning, so only the position of each argument identifies
		/// it. Keep the order identical in the call on line 106.
		/// </summary>
		public void OnEventGetSingleUserTmplPhotoInfo(int a, int b, int c, int d, int e, int f, string g, int h, string i, int j, int k, int l, int m, int n, string o, int p, string q, int r, string s, int t, string u, int v, string w, int x, string y, int z, string aa, int ab, string ac, int ad, string ae, int af, string ag)
		{
			if (m_OnEventGetSingleUserTmplPhotoInfoDelegate != null)
			{
				m_OnEventGetSingleUserTmplPhotoInfoDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae, af, ag);
				return;
			}
		}

		/// <summary>
		/// At 35 arguments, this is the widest callback in the interface. Its argument list differs
		/// from OnEventGetSingleUserTmplPhotoInfo, so the two handlers are not interchangeable even
		/// though the names are similar.
		/// </summary>
		public void OnEventGetAllUsersTmplPhotoInfo(int a, int b, int c, int d, int e, int f, int g, int h, string i, int j, string k, int l, int m, int n, int o, int p, string q, int r, string s, int t, string u, int v, string w, int x, string y, int z, string aa, int ab, string ac, int ad, string ae, int af, string ag, int ah, string ai)
		{
			if (m_OnEventGetAllUsersTmplPhotoInfoDelegate != null)
			{
				m_OnEventGetAllUsersTmplPhotoInfoDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae, af, ag, ah, ai);
				return;
			}
		}

		/// <summary>
		/// OnEventGenPhotoAndFeatureExtend and OnEventEnrollUserExtend have identical parameter
		/// lists, but they are separate interface members with separate delegate fields. A handler
		/// attached to one is never called for the other.
		/// </summary>
		public void OnEventGenPhotoAndFeatureExtend(int a, int b, int c, int d, int e, string f, int g, string h, int i, int j, string k, int l, string m, int n, string o, int p, string q, int r, string s, int t, string u, int v, string w, int x, string y, int z, string aa, int ab, string ac, int ad, string ae)
		{
			if (m_OnEventGenPhotoAndFeatureExtendDelegate != null)
			{
				m_OnEventGenPhotoAndFeatureExtendDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae);
				return;
			}
		}

		public void OnEventEnrollUserExtend(int a, int b, int c, int d, int e, string f, int g, string h, int i, int j, string k, int l, string m, int n, string o, int p, string q, int r, string s, int t, string u, int v, string w, int x, string y, int z, string aa, int ab, string ac, int ad, string ae)
		{
			if (m_OnEventEnrollUserExtendDelegate != null)
			{
				m_OnEventEnrollUserExtendDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae);
				return;
			}
		}

		/// <summary>
		/// The string arguments sit at different positions from the other photo callbacks: the
		/// first string is j, not f or g. Check positions against this signature rather than
		/// copying them from a neighbouring handler.
		/// </summary>
		public void OnEventVerifyUserByDownloadFeatureAndGrayPhoto(int a, int b, int c, int d, int e, int f, int g, int h, int i, string j, int k, int l, string m, int n, string o, int p, string q, int r, string s, int t, string u, int v, string w, int x, string y, int z, string aa, int ab, string ac, int ad, string ae, int af, string ag)
		{
			if (m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate != null)
			{
				m_OnEventVerifyUserByDownloadFeatureAndGrayPhotoDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae, af, ag);
				return;
			}
		}

		public void OnEventGetSingleUserInfoFast(int a, int b, int c, int d, int e, string f)
		{
			if (m_OnEventGetSingleUserInfoFastDelegate != null)
			{
				m_OnEventGetSingleUserInfoFastDelegate(a, b, c, d, e, f);
				return;
			}
		}

		public void OnEventGetAllUsersInfoFast(int a, int b, int c, int d, int e, int f, string g)
		{
			if (m_OnEventGetAllUsersInfoFastDelegate != null)
			{
				m_OnEventGetAllUsersInfoFastDelegate(a, b, c, d, e, f, g);
				return;
			}
		}

		public void OnEventGetLfmUserPhotoInfo(int a, int b, int c, int d, int e, int f, int g, int h, int i, int j, int k, string l)
		{
			if (m_OnEventGetLfmUserPhotoInfoDelegate != null)
			{
				m_OnEventGetLfmUserPhotoInfoDelegate(a, b, c, d, e, f, g, h, i, j, k, l);
				return;
			}
		}

		public void OnEventSetLfmUserPhotoInfo(int a, int b, int c, int d, int e)
		{
			if (m_OnEventSetLfmUserPhotoInfoDelegate != null)
			{
				m_OnEventSetLfmUserPhotoInfoDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventDownloadLfmModelLib(int a, int b, int c, int d)
		{
			if (m_OnEventDownloadLfmModelLibDelegate != null)
			{
				m_OnEventDownloadLfmModelLibDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventAddUser2Info(int a, int b, int c, int d, int e)
		{
			if (m_OnEventAddUser2InfoDelegate != null)
			{
				m_OnEventAddUser2InfoDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventModifyUser2Info(int a, int b, int c, int d, int e)
		{
			if (m_OnEventModifyUser2InfoDelegate != null)
			{
				m_OnEventModifyUser2InfoDelegate(a, b, c, d, e);
				return;
			}
		}

		/// <summary>
		/// This callback takes the 15 parameters of OnEventGetSingleUserInfo and adds four more
		/// after them (p to s). A handler written for the shorter form cannot be attached here.
		/// </summary>
		public void OnEventGetSingleUserInfo2(int a, int b, int c, int d, int e, int f, string g, int h, string i, int j, int k, int l, int m, int n, string o, int p, int q, int r, int s)
		{
			if (m_OnEventGetSingleUserInfo2Delegate != null)
			{
				m_OnEventGetSingleUserInfo2Delegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s);
				return;
			}
		}

		/// <summary>
		/// This callback takes the 17 parameters of OnEventGetAllUsersInfo and adds four more ints
		/// after them (r to u).
		/// </summary>
		public void OnEventGetAllUsersInfo2(int a, int b, int c, int d, int e, int f, int g, int h, string i, int j, string k, int l, int m, int n, int o, int p, string q, int r, int s, int t, int u)
		{
			if (m_OnEventGetAllUsersInfo2Delegate != null)
			{
				m_OnEventGetAllUsersInfo2Delegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u);
				return;
			}
		}

		public void OnEventGetUserTts(int a, int b, int c, int d, int e, int f, string g)
		{
			if (m_OnEventGetUserTtsDelegate != null)
			{
				m_OnEventGetUserTtsDelegate(a, b, c, d, e, f, g);
				return;
			}
		}

		public void OnEventSetUserTts(int a, int b, int c, int d, int e)
		{
			if (m_OnEventSetUserTtsDelegate != null)
			{
				m_OnEventSetUserTtsDelegate(a, b, c, d, e);
				return;
			}
		}

		/// <summary>
		/// This callback has 30 arguments, alternating int and string from j onwards. As with the
		/// other wide callbacks, only position identifies a value.
		/// </summary>
		public void OnEventGetUserTmplNf2011Style(int a, int b, int c, int d, int e, int f, int g, int h, int i, string j, int k, string l, int m, string n, int o, string p, int q, string r, int s, string t, int u, string v, int w, string x, int y, string z, int aa, string ab, int ac, string ad)
		{
			if (m_OnEventGetUserTmplNf2011StyleDelegate != null)
			{
				m_OnEventGetUserTmplNf2011StyleDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad);
				return;
			}
		}

		/// <summary>
		/// This callback and OnEventVerifyUserFreeReg both have 11 parameters, but the types
		/// differ: here h and i are ints, there i is a string. The two signatures are not
		/// interchangeable.
		/// </summary>
		public void OnEventTrapExtend(int a, int b, int c, int d, int e, int f, int g, int h, int i, string j, string k)
		{
			if (m_OnEventTrapExtendDelegate != null)
			{
				m_OnEventTrapExtendDelegate(a, b, c, d, e, f, g, h, i, j, k);
				return;
			}
		}

		public void OnEventVerifyUserFreeReg(int a, int b, int c, int d, int e, int f, int g, int h, string i, string j, string k)
		{
			if (m_OnEventVerifyUserFreeRegDelegate != null)
			{
				m_OnEventVerifyUserFreeRegDelegate(a, b, c, d, e, f, g, h, i, j, k);
				return;
			}
		}

		public void OnEventSetAuthCode(int a, int b, int c, int d)
		{
			if (m_OnEventSetAuthCodeDelegate != null)
			{
				m_OnEventSetAuthCodeDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventGetAuthCode(int a, int b, int c, int d, string e)
		{
			if (m_OnEventGetAuthCodeDelegate != null)
			{
				m_OnEventGetAuthCodeDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventClearAuthCode(int a, int b, int c, int d)
		{
			if (m_OnEventClearAuthCodeDelegate != null)
			{
				m_OnEventClearAuthCodeDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventGetDeviceIP(int a, int b, int c, int d, string e)
		{
			if (m_OnEventGetDeviceIPDelegate != null)
			{
				m_OnEventGetDeviceIPDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventSetDeviceIP(int a, int b, int c, int d)
		{
			if (m_OnEventSetDeviceIPDelegate != null)
			{
				m_OnEventSetDeviceIPDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventSetAdminPwd(int a, int b, int c, int d)
		{
			if (m_OnEventSetAdminPwdDelegate != null)
			{
				m_OnEventSetAdminPwdDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventSetThreshRecog(int a, int b, int c, int d)
		{
			if (m_OnEventSetThreshRecogDelegate != null)
			{
				m_OnEventSetThreshRecogDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventTrapPlaySound(int a, int b, int c, int d, int e)
		{
			if (m_OnEventTrapPlaySoundDelegate != null)
			{
				m_OnEventTrapPlaySoundDelegate(a, b, c, d, e);
				return;
			}
		}

		/// <summary>
		/// The strings arrive at positions h and k, with ints in between. A handler must read them
		/// by position.
		/// </summary>
		public void OnEventTrapAccess(int a, int b, int c, int d, int e, int f, int g, string h, int i, int j, string k)
		{
			if (m_OnEventTrapAccessDelegate != null)
			{
				m_OnEventTrapAccessDelegate(a, b, c, d, e, f, g, h, i, j, k);
				return;
			}
		}

		public void OnEventTrapCurUserTmpNum(int a, int b, int c, int d, int e, int f)
		{
			if (m_OnEventTrapCurUserTmpNumDelegate != null)
			{
				m_OnEventTrapCurUserTmpNumDelegate(a, b, c, d, e, f);
				return;
			}
		}

		public void OnEventGetDeviceInfo(int a, int b, int c, int d, int e, int f, int g, int h, string i, string j)
		{
			if (m_OnEventGetDeviceInfoDelegate != null)
			{
				m_OnEventGetDeviceInfoDelegate(a, b, c, d, e, f, g, h, i, j);
				return;
			}
		}

		public void OnEventWriteTeacherCard(int a, int b, int c, int d)
		{
			if (m_OnEventWriteTeacherCardDelegate != null)
			{
				m_OnEventWriteTeacherCardDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventGetDeviceVersion(int a, int b, int c, int d, int e, int f, string g, string h, string i)
		{
			if (m_OnEventGetDeviceVersionDelegate != null)
			{
				m_OnEventGetDeviceVersionDelegate(a, b, c, d, e, f, g, h, i);
				return;
			}
		}

		public void OnEventGetDeviceTime(int a, int b, int c, int d, int e, string f, int g, string h)
		{
			if (m_OnEventGetDeviceTimeDelegate != null)
			{
				m_OnEventGetDeviceTimeDelegate(a, b, c, d, e, f, g, h);
				return;
			}
		}

		public void OnEventGetSingleUserInfo(int a, int b, int c, int d, int e, int f, string g, int h, string i, int j, int k, int l, int m, int n, string o)
		{
			if (m_OnEventGetSingleUserInfoDelegate != null)
			{
				m_OnEventGetSingleUserInfoDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o);
				return;
			}
		}

		public void OnEventGetAllUsersInfo(int a, int b, int c, int d, int e, int f, int g, int h, string i, int j, string k, int l, int m, int n, int o, int p, string q)
		{
			if (m_OnEventGetAllUsersInfoDelegate != null)
			{
				m_OnEventGetAllUsersInfoDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q);
				return;
			}
		}

		public void OnEventGetSingleUserFeature(int a, int b, int c, int d, int e, int f, string g)
		{
			if (m_OnEventGetSingleUserFeatureDelegate != null)
			{
				m_OnEventGetSingleUserFeatureDelegate(a, b, c, d, e, f, g);
				return;
			}
		}

		/// <summary>
		/// OnEventGetSingleUserSuccessAccess, OnEventGetAllUsersAccess and
		/// OnEventGetAllUsersFailAccess share this 15-argument shape, but each forwards only to its
		/// own delegate field.
		/// </summary>
		public void OnEventGetSingleUserSuccessAccess(int a, int b, int c, int d, int e, int f, int g, string h, int i, int j, int k, int l, int m, int n, string o)
		{
			if (m_OnEventGetSingleUserSuccessAccessDelegate != null)
			{
				m_OnEventGetSingleUserSuccessAccessDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o);
				return;
			}
		}

		public void OnEventGetAllUsersAccess(int a, int b, int c, int d, int e, int f, int g, string h, int i, int j, int k, int l, int m, int n, string o)
		{
			if (m_OnEventGetAllUsersAccessDelegate != null)
			{
				m_OnEventGetAllUsersAccessDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o);
				return;
			}
		}

		public void OnEventGetAllUsersFailAccess(int a, int b, int c, int d, int e, int f, int g, string h, int i, int j, int k, int l, int m, int n, string o)
		{
			if (m_OnEventGetAllUsersFailAccessDelegate != null)
			{
				m_OnEventGetAllUsersFailAccessDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o);
				return;
			}
		}

		public void OnEventAddUserInfo(int a, int b, int c, int d, int e)
		{
			if (m_OnEventAddUserInfoDelegate != null)
			{
				m_OnEventAddUserInfoDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventModifyUserInfo(int a, int b, int c, int d, int e)
		{
			if (m_OnEventModifyUserInfoDelegate != null)
			{
				m_OnEventModifyUserInfoDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventDelSingleUser(int a, int b, int c, int d, int e)
		{
			if (m_OnEventDelSingleUserDelegate != null)
			{
				m_OnEventDelSingleUserDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventDelAllUsers(int a, int b, int c, int d)
		{
			if (m_OnEventDelAllUsersDelegate != null)
			{
				m_OnEventDelAllUsersDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventModifyUserFeature(int a, int b, int c, int d, int e)
		{
			if (m_OnEventModifyUserFeatureDelegate != null)
			{
				m_OnEventModifyUserFeatureDelegate(a, b, c, d, e);
				return;
			}
		}

		/// <summary>
		/// OnEventGenPhotoAndFeature and OnEventEnrollUser have the same 11-argument shape. They
		/// are still distinct callbacks with distinct handlers.
		/// </summary>
		public void OnEventGenPhotoAndFeature(int a, int b, int c, int d, int e, string f, int g, string h, int i, int j, string k)
		{
			if (m_OnEventGenPhotoAndFeatureDelegate != null)
			{
				m_OnEventGenPhotoAndFeatureDelegate(a, b, c, d, e, f, g, h, i, j, k);
				return;
			}
		}

		public void OnEventEnrollUser(int a, int b, int c, int d, int e, string f, int g, string h, int i, int j, string k)
		{
			if (m_OnEventEnrollUserDelegate != null)
			{
				m_OnEventEnrollUserDelegate(a, b, c, d, e, f, g, h, i, j, k);
				return;
			}
		}

		/// <summary>
		/// OnEventVerifyUserDownload, OnEventVerifyUser and OnEventTrap all have the same nine ints
		/// followed by one string. Each still dispatches only to its own field.
		/// </summary>
		public void OnEventVerifyUserDownload(int a, int b, int c, int d, int e, int f, int g, int h, int i, string j)
		{
			if (m_OnEventVerifyUserDownloadDelegate != null)
			{
				m_OnEventVerifyUserDownloadDelegate(a, b, c, d, e, f, g, h, i, j);
				return;
			}
		}

		public void OnEventVerifyUser(int a, int b, int c, int d, int e, int f, int g, int h, int i, string j)
		{
			if (m_OnEventVerifyUserDelegate != null)
			{
				m_OnEventVerifyUserDelegate(a, b, c, d, e, f, g, h, i, j);
				return;
			}
		}

		public void OnEventTrap(int a, int b, int c, int d, int e, int f, int g, int h, int i, string j)
		{
			if (m_OnEventTrapDelegate != null)
			{
				m_OnEventTrapDelegate(a, b, c, d, e, f, g, h, i, j);
				return;
			}
		}

		public void OnEventDelUserAccess(int a, int b, int c, int d, int e)
		{
			if (m_OnEventDelUserAccessDelegate != null)
			{
				m_OnEventDelUserAccessDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventGetSystemLog(int a, int b, int c, int d, int e, int f, string g, int h, int i, string j, string k)
		{
			if (m_OnEventGetSystemLogDelegate != null)
			{
				m_OnEventGetSystemLogDelegate(a, b, c, d, e, f, g, h, i, j, k);
				return;
			}
		}

		public void OnEventSetDeviceTime(int a, int b, int c, int d)
		{
			if (m_OnEventSetDeviceTimeDelegate != null)
			{
				m_OnEventSetDeviceTimeDelegate(a, b, c, d);
				return;
			}
		}

		public void OnEventDisconnect(int a, int b, int c, int d)
		{
			if (m_OnEventDisconnectDelegate != null)
			{
				m_OnEventDisconnectDelegate(a, b, c, d);
				return;
			}
		}

		/// <summary>
		/// Every argument to this callback is an int, 14 in all, and no string is passed.
		/// </summary>
		public void OnEventTransparencyTransmitData(int a, int b, int c, int d, int e, int f, int g, int h, int i, int j, int k, int l, int m, int n)
		{
			if (m_OnEventTransparencyTransmitDataDelegate != null)
			{
				m_OnEventTransparencyTransmitDataDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n);
				return;
			}
		}

		public void OnEventGetDoorSensorStatus(int a, int b, int c, int d, int e)
		{
			if (m_OnEventGetDoorSensorStatusDelegate != null)
			{
				m_OnEventGetDoorSensorStatusDelegate(a, b, c, d, e);
				return;
			}
		}

		/// <summary>
		/// This member and the two after it are named OnTrap..., not OnEvent.... The delegate field
		/// names follow the same pattern, so search for both prefixes when matching a callback to
		/// its handler.
		/// </summary>
		public void OnTrapDoorSensorStatus(int a, int b, int c, int d, int e)
		{
			if (m_OnTrapDoorSensorStatusDelegate != null)
			{
				m_OnTrapDoorSensorStatusDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnTrapInvalidUser(int a, int b, int c, int d, int e, int f, string g)
		{
			if (m_OnTrapInvalidUserDelegate != null)
			{
				m_OnTrapInvalidUserDelegate(a, b, c, d, e, f, g);
				return;
			}
		}

		public void OnTrapRequestVerify(int a, int b, int c, int d, int e, int f, int g, int h)
		{
			if (m_OnTrapRequestVerifyDelegate != null)
			{
				m_OnTrapRequestVerifyDelegate(a, b, c, d, e, f, g, h);
				return;
			}
		}

		public void OnEventGetVerifyMode(int a, int b, int c, int d, int e, int f, int g, int h)
		{
			if (m_OnEventGetVerifyModeDelegate != null)
			{
				m_OnEventGetVerifyModeDelegate(a, b, c, d, e, f, g, h);
				return;
			}
		}

		public void OnEventSetVerifyMode(int a, int b, int c, int d, int e)
		{
			if (m_OnEventSetVerifyModeDelegate != null)
			{
				m_OnEventSetVerifyModeDelegate(a, b, c, d, e);
				return;
			}
		}

		public void OnEventAlarmOutput(int a, int b, int c, int d)
		{
			if (m_OnEventAlarmOutputDelegate != null)
			{
				m_OnEventAlarmOutputDelegate(a, b, c, d);
				return;
			}
		}

		/// <summary>
		/// This callback takes the 15 arguments of OnEventGetSingleUserInfo and adds an int and a
		/// string after them (p and q).
		/// </summary>
		public void OnEventGetSingleUserInfoAndFeature(int a, int b, int c, int d, int e, int f, string g, int h, string i, int j, int k, int l, int m, int n, string o, int p, string q)
		{
			if (m_OnEventGetSingleUserInfoAndFeatureDelegate != null)
			{
				m_OnEventGetSingleUserInfoAndFeatureDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q);
				return;
			}
		}

		/// <summary>
		/// OnEventAddUserAndFeature has the same shape as OnEventModifyUserAndFeature, seven ints
		/// and then a string, but each forwards only to its own handler.
		/// </summary>
		public void OnEventAddUserAndFeature(int a, int b, int c, int d, int e, int f, int g, string h)
		{
			if (m_OnEventAddUserAndFeatureDelegate != null)
			{
				m_OnEventAddUserAndFeatureDelegate(a, b, c, d, e, f, g, h);
				return;
			}
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a sink. External
		/// callers attach handlers through the public fields once the sink exists.
		/// </summary>
		internal _DFaceSdk_V10Events_SinkHelper()
		{
			// The sink starts with no connection cookie.
			m_dwCookie = 0;
			// Every handler starts unset, so until the host assigns a delegate, each incoming
			// callback is ignored. C# already leaves reference fields null, so these assignments
			// only make that starting state explicit.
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
