// A stand-in for the face-recognition terminal and the SDK's ActiveX object behind AxFaceSdk_V10
// (there is no COM under Mono and no terminal here). One FakeFaceDevice is one terminal: it keeps
// its users (info, feature, photo), access records, clock, address and door in memory, and answers
// each command of _DFaceSdk_V10 by calling the matching _DFaceSdk_V10Events callback on Sink (set by
// AttachTo) in the call, before it returns, with values computed from what it was given.
//
// Conventions chosen here (the SDK's files do not state them):
// - a command returns 0 when accepted (its answer comes through Sink) and -1 when refused, with no
//   callback; SdkGetLastError then tells why (ErrNotInit, ErrLogin, ErrHandle, ErrUnsupported).
//   Connect returns the new handle (1, 2, ...).
// - in a callback, lOpCode 0 is success, else OpNoUser, OpNoFace, OpExists or OpBadValue;
//   lUserData is the value given to Connect; lExtendParam is 0.
// - lists come one item per callback (lCurrentItem 1..lTotalItems); an empty list gives one
//   callback with lCurrentItem = lTotalItems = 0.
// - features and photos are Base64 text; a length is the decoded byte count. The score of two
//   features is the percentage of equal bytes; a face matches at or above the threshold
//   (SetThreshRecog, 80 to start).
// - times are "yyyy-MM-dd HH:mm:ss" on the device clock; a date range is inclusive, a date without
//   a time meaning the whole day.
// - an access record has lRecType 0 (face), lStatus 1 (passed) or 0, lReason 0 or 1 (face not
//   recognised), and the photo taken at the door when asked for (bPhoto).
// - traps (TrapAccess, TrapDoorSensorStatus) go to every handle connected with lTrapType != 0.
// Commands written as "=> Unsupported()" below return -1 (ErrUnsupported) with no callback.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using AxFaceSdk_V10Lib;
using FaceSdk_V10Lib;

namespace FaceTerminal
{
    public class FakeFaceDevice : _DFaceSdk_V10
    {
        public const int Ok = 0, Failed = -1;
        public const int ErrNotInit = 1, ErrLogin = 2, ErrHandle = 3, ErrUnsupported = 4;
        public const int OpOk = 0, OpNoUser = 1, OpNoFace = 2, OpExists = 3, OpBadValue = 4;
        const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        public class User
        {
            public int UserType, UserID, Power, DeptID, UserStatus, RegStatus, PhotoType;
            public string CardNo, UserName, Photo, Feature;
        }

        public class Record
        {
            public int UserID, Score, PhotoType;
            public bool Success, Read;
            public DateTime Time;
            public string Photo;
        }

        public string IP = "127.0.0.1", Login = "admin", Password = "admin";
        public int Port = 5005, ProtocolVersion = 10, DeviceType = 1;
        public string DeviceName = "FaceTerminal", DeviceModel = "FT-V10", SerialNumber = "FT10-000001", SoftwareVersion = "10.0";
        public _DFaceSdk_V10Events Sink;
        public readonly SortedDictionary<int, User> Users = new SortedDictionary<int, User>();
        public readonly List<Record> Records = new List<Record>();
        public readonly Dictionary<int, string> AdminPasswords = new Dictionary<int, string>();
        public string FaceInFront;
        public bool DoorOpen;
        public int AlarmValue, Threshold = 80;

        bool initialized;
        int lastError, nextHandle = 1, timeZone, ntpType;
        string ntpServer = "", authCode = "";
        TimeSpan clockOffset;
        readonly Dictionary<int, int[]> sessions = new Dictionary<int, int[]>(); // handle -> {lUserData, lTrapType}

        /// <summary>
        /// Makes ax reach this terminal: sets its ocx (the control's only way to the device) and its
        /// event multicaster, which becomes Sink. AxHost's own CreateControl/CreateSink must never run
        /// under Mono (no COM: it throws, or ends the process from a finalizer), so the control is never
        /// shown or given a handle.
        /// </summary>
        public static FakeFaceDevice AttachTo(AxFaceSdk_V10 ax, FakeFaceDevice device = null)
        {
            device = device ?? new FakeFaceDevice();
            var multicaster = new AxFaceSdk_V10EventMulticaster(ax);
            // In an AxHost wrapper, these private fields are normally filled when the control is
            // created. Here they are set by reflection, so the wrapper forwards its calls to this
            // object and never creates the control.
            typeof(AxFaceSdk_V10).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ax, device);
            typeof(AxFaceSdk_V10).GetField("eventMulticaster", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ax, multicaster);
            device.Sink = multicaster;
            return device;
        }

        public DateTime Now => DateTime.Now + clockOffset;

        /// <summary>Someone stands in front of the camera (Base64 feature of the face).</summary>
        public void PresentFace(string feature) => FaceInFront = feature;

        /// <summary>
        /// Someone asks to pass: the face is matched against every enrolled user, the attempt is kept
        /// as an access record and sent as a TrapAccess trap.
        /// </summary>
        public Record Identify(string feature, string photo = null)
        {
            PresentFace(feature);
            var best = Users.Values.Where(u => u.Feature != null).OrderByDescending(u => Score(feature, u.Feature)).FirstOrDefault();
            int score = best == null ? 0 : Score(feature, best.Feature);
            var r = new Record { Success = score >= Threshold, Score = score, Time = Now, Photo = photo, PhotoType = photo == null ? 0 : 1 };
            r.UserID = r.Success ? best.UserID : 0;
            Records.Add(r);
            Trap((s, h, ud) => s.OnEventTrapAccess(h, OpOk, ud, 0, r.UserID, r.Success ? 1 : 0, r.Score, r.Time.ToString(TimeFormat), r.PhotoType, Len(r.Photo), r.Photo));
            return r;
        }

        public void CloseDoor()
        {
            DoorOpen = false;
            Trap((s, h, ud) => s.OnTrapDoorSensorStatus(h, OpOk, ud, 0, 0));
        }

        public static int Score(string a, string b)
        {
            byte[] x = Bytes(a), y = Bytes(b);
            int n = Math.Max(x.Length, y.Length);
            return n == 0 ? 0 : Enumerable.Range(0, Math.Min(x.Length, y.Length)).Count(i => x[i] == y[i]) * 100 / n;
        }

        static byte[] Bytes(string base64) => string.IsNullOrEmpty(base64) ? new byte[0] : Convert.FromBase64String(base64);
        static int Len(string base64) => Bytes(base64).Length;

        int Fail(int error)
        {
            lastError = error;
            return Failed;
        }

        int Unsupported() => Fail(ErrUnsupported);

        int Answer(int h, Action<_DFaceSdk_V10Events, int> answer)
        {
            if (!initialized)
                return Fail(ErrNotInit);
            if (!sessions.ContainsKey(h))
                return Fail(ErrHandle);
            lastError = 0;
            answer(Sink, sessions[h][0]);
            return Ok;
        }

        void Trap(Action<_DFaceSdk_V10Events, int, int> trap)
        {
            foreach (var s in sessions.Where(s => s.Value[1] != 0).ToList())
                trap(Sink, s.Key, s.Value[0]);
        }

        static bool TryTime(string text, out DateTime time) =>
            DateTime.TryParseExact(text, new[] { TimeFormat, "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out time);

        static bool TryRange(string startDate, string endDate, out Func<DateTime, bool> inRange)
        {
            inRange = null;
            if (!TryTime(startDate, out DateTime start) || !TryTime(endDate, out DateTime end))
                return false;
            if (endDate.Trim().Length <= 10)
                end = end.AddDays(1).AddTicks(-1);
            inRange = t => t >= start && t <= end;
            return true;
        }

        int Access(int h, string startDate, string endDate, bool bPhoto, Func<Record, bool> which, Action<int, int, int, int, int, int, int, string, int, int, int, int, int, int, string> callback) => Answer(h, (s, ud) =>
        {
            bool ok = TryRange(startDate, endDate, out Func<DateTime, bool> inRange);
            var list = ok ? Records.Where(r => which(r) && inRange(r.Time)).ToList() : new List<Record>();
            if (list.Count == 0)
                callback(h, ok ? OpOk : OpBadValue, ud, 0, 0, 0, 0, null, 0, 0, 0, 0, 0, 0, null);
            for (int i = 0; i < list.Count; i++)
            {
                Record r = list[i];
                string photo = bPhoto ? r.Photo : null;
                r.Read = true;
                callback(h, OpOk, ud, 0, i + 1, list.Count, r.UserID, r.Time.ToString(TimeFormat), 0, r.Score, r.Success ? 1 : 0, photo == null ? 0 : r.PhotoType, Len(photo), r.Success ? 0 : 1, photo);
            }
        });

        User Find(int id) => Users.TryGetValue(id, out User u) ? u : null;

        User NewUser(int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, string strBase64PhotoData) =>
            new User { UserType = lUserType, UserID = lUserID, CardNo = strCardNo, Power = lPower, UserName = strUserName, DeptID = lDeptID, UserStatus = lUserStatus, RegStatus = lRegStatus, PhotoType = lPhotoType, Photo = strBase64PhotoData };

        // SDK session and connection

        public void AboutBox() { }

        public int FaceSdkInit()
        {
            initialized = true;
            return Ok;
        }

        public int FaceSdkUnit()
        {
            sessions.Clear();
            initialized = false;
            return Ok;
        }

        public int SdkGetLastError() => lastError;

        public int Connect(string strIP, int lPort, string strUser, string strPasswd, int lTrapType, int lUserData)
        {
            if (!initialized)
                return Fail(ErrNotInit);
            bool admin = int.TryParse(strUser, out int id) && AdminPasswords.TryGetValue(id, out string pwd) && pwd == strPasswd;
            if (strIP != IP || lPort != Port || !(admin || strUser == Login && strPasswd == Password))
                return Fail(ErrLogin);
            sessions[nextHandle] = new[] { lUserData, lTrapType };
            lastError = 0;
            return nextHandle++;
        }

        public int Disconnect(int lDevHandle)
        {
            int result = Answer(lDevHandle, (s, ud) => s.OnEventDisconnect(lDevHandle, OpOk, ud, 0));
            sessions.Remove(lDevHandle);
            return result;
        }

        public int Connect_Com(int lPort, int lRate, int lData, int lParity, int lStop, string strUser, string strPasswd, int lTrapType, int lUserData) => Unsupported();
        public int DisConnect_Com(int lDevHandle) => Unsupported();

        // Device information and settings

        public int GetDeviceVersion(int lDevHandle) =>
            Answer(lDevHandle, (s, ud) => s.OnEventGetDeviceVersion(lDevHandle, OpOk, ud, 0, ProtocolVersion, DeviceType, DeviceName, DeviceModel, SerialNumber));

        public int GetDeviceInfo(int lDevHandle) =>
            Answer(lDevHandle, (s, ud) => s.OnEventGetDeviceInfo(lDevHandle, OpOk, ud, 0, Users.Count, AdminPasswords.Count, Records.Count, Records.Count(r => !r.Read), SoftwareVersion, SerialNumber));

        public int GetDeviceTime(int lDevHandle) =>
            Answer(lDevHandle, (s, ud) => s.OnEventGetDeviceTime(lDevHandle, OpOk, ud, 0, timeZone, Now.ToString(TimeFormat), ntpType, ntpServer));

        public int SetDeviceTime(int lDevHandle, int lTimeZone, string dtDatetime, int lNtpType, string strNtpServer)
        {
            bool ok = TryTime(dtDatetime, out DateTime time);
            return Answer(lDevHandle, (s, ud) =>
            {
                if (ok)
                {
                    clockOffset = time - DateTime.Now;
                    timeZone = lTimeZone;
                    ntpType = lNtpType;
                    ntpServer = strNtpServer;
                }
                s.OnEventSetDeviceTime(lDevHandle, ok ? OpOk : OpBadValue, ud, 0);
            });
        }

        public int GetDeviceIP(int lDevHandle) => Answer(lDevHandle, (s, ud) => s.OnEventGetDeviceIP(lDevHandle, OpOk, ud, 0, IP));

        public int SetDeviceIP(int lDevHandle, string szIP) => Answer(lDevHandle, (s, ud) =>
        {
            bool ok = System.Net.IPAddress.TryParse(szIP, out _);
            if (ok)
                IP = szIP;
            s.OnEventSetDeviceIP(lDevHandle, ok ? OpOk : OpBadValue, ud, 0);
        });

        public int SetAdminPwd(int lDevHandle, int lUserID, string szPwd) => Answer(lDevHandle, (s, ud) =>
        {
            bool ok = Users.ContainsKey(lUserID);
            if (ok)
                AdminPasswords[lUserID] = szPwd;
            s.OnEventSetAdminPwd(lDevHandle, ok ? OpOk : OpNoUser, ud, 0);
        });

        public int SetThreshRecog(int lDevHandle, int lValue) => Answer(lDevHandle, (s, ud) =>
        {
            bool ok = lValue >= 0 && lValue <= 100;
            if (ok)
                Threshold = lValue;
            s.OnEventSetThreshRecog(lDevHandle, ok ? OpOk : OpBadValue, ud, 0);
        });

        public int SetAuthCode(int lDevHandle, string szAuthCode) => Answer(lDevHandle, (s, ud) =>
        {
            authCode = szAuthCode ?? "";
            s.OnEventSetAuthCode(lDevHandle, OpOk, ud, 0);
        });

        public int GetAuthCode(int lDevHandle) => Answer(lDevHandle, (s, ud) => s.OnEventGetAuthCode(lDevHandle, OpOk, ud, 0, authCode));

        public int ClearAuthCode(int lDevHandle) => Answer(lDevHandle, (s, ud) =>
        {
            authCode = "";
            s.OnEventClearAuthCode(lDevHandle, OpOk, ud, 0);
        });

        // These answer in their return value (no callback): -1 / null when refused.
        public string GetSdkVersion() => SoftwareVersion;
        public int GetProtocolVersion(int lDevHandle) => Answer(lDevHandle, (s, ud) => { }) == Ok ? ProtocolVersion : Failed;
        public int GetDeviceType(int lDevHandle) => Answer(lDevHandle, (s, ud) => { }) == Ok ? DeviceType : Failed;
        public string GetDeviceName(int lDevHandle) => Answer(lDevHandle, (s, ud) => { }) == Ok ? DeviceName : null;
        public string GetDeviceModel(int lDevHandle) => Answer(lDevHandle, (s, ud) => { }) == Ok ? DeviceModel : null;
        public string GetDeviceSn(int lDevHandle) => Answer(lDevHandle, (s, ud) => { }) == Ok ? SerialNumber : null;
        public string ConvertCardNo(uint ulCardNo, int lConverType)
        {
            Unsupported();
            return null;
        }
        public int DownloadLfmModelLib(int lDevHandle, string strLfmModelLibFileName) => Unsupported();
        public int TransparencyTransmitData(int lDevHandle, int lFrmHead, int lCtlCmd, int lDivideraddr, int lUnitHostNo, int lDividerNo, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8) => Unsupported();

        // Users

        public int AddUser(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData) =>
            Answer(lDevHandle, (s, ud) =>
            {
                bool exists = Users.ContainsKey(lUserID);
                if (!exists)
                    Users[lUserID] = NewUser(lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, strBase64PhotoData);
                s.OnEventAddUserInfo(lDevHandle, exists ? OpExists : OpOk, ud, 0, lUserID);
            });

        public int ModifyUser(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData) =>
            Answer(lDevHandle, (s, ud) =>
            {
                User old = Find(lUserID);
                if (old != null)
                    (Users[lUserID] = NewUser(lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, strBase64PhotoData)).Feature = old.Feature;
                s.OnEventModifyUserInfo(lDevHandle, old != null ? OpOk : OpNoUser, ud, 0, lUserID);
            });

        public int DelSingleUser(int lDevHandle, int lUserID) =>
            Answer(lDevHandle, (s, ud) => s.OnEventDelSingleUser(lDevHandle, Users.Remove(lUserID) ? OpOk : OpNoUser, ud, 0, lUserID));

        public int DelAllUsers(int lDevHandle) => Answer(lDevHandle, (s, ud) =>
        {
            Users.Clear();
            s.OnEventDelAllUsers(lDevHandle, OpOk, ud, 0);
        });

        public int GetSingleUserInfo(int lDevHandle, int lUserID) => Answer(lDevHandle, (s, ud) =>
        {
            User u = Find(lUserID) ?? new User { UserID = lUserID };
            s.OnEventGetSingleUserInfo(lDevHandle, Users.ContainsKey(lUserID) ? OpOk : OpNoUser, ud, 0, u.UserType, u.UserID, u.CardNo, u.Power, u.UserName, u.DeptID, u.UserStatus, u.RegStatus, u.PhotoType, Len(u.Photo), u.Photo);
        });

        public int GetAllUsersInfo(int lDevHandle) => Answer(lDevHandle, (s, ud) =>
        {
            var list = Users.Values.ToList();
            if (list.Count == 0)
                s.OnEventGetAllUsersInfo(lDevHandle, OpOk, ud, 0, 0, 0, 0, 0, null, 0, null, 0, 0, 0, 0, 0, null);
            for (int i = 0; i < list.Count; i++)
            {
                User u = list[i];
                s.OnEventGetAllUsersInfo(lDevHandle, OpOk, ud, 0, i + 1, list.Count, u.UserType, u.UserID, u.CardNo, u.Power, u.UserName, u.DeptID, u.UserStatus, u.RegStatus, u.PhotoType, Len(u.Photo), u.Photo);
            }
        });

        public int ModifyUserFeature(int lDevHandle, int lUserID, string strBase64Feature) => Answer(lDevHandle, (s, ud) =>
        {
            User u = Find(lUserID);
            if (u != null)
                u.Feature = strBase64Feature;
            s.OnEventModifyUserFeature(lDevHandle, u != null ? OpOk : OpNoUser, ud, 0, lUserID);
        });

        public int GetSingleUserFeature(int lDevHandle, int lUserID) => Answer(lDevHandle, (s, ud) =>
        {
            User u = Find(lUserID);
            s.OnEventGetSingleUserFeature(lDevHandle, u != null ? OpOk : OpNoUser, ud, 0, lUserID, Len(u?.Feature), u?.Feature);
        });

        public int AddUserAndFeature(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64Feature, string strPersonNo) => Unsupported();
        public int ModifyUserAndFeature(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64Feature, string strPersonNo) => Unsupported();
        public int AddUser2(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2) => Unsupported();
        public int ModifyUser2(int lDevHandle, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2) => Unsupported();
        public int GetSingleUserInfoAndFeature(int lDevHandle, int lUserID) => Unsupported();
        public int GetSingleUserTmplPhotoInfo(int lDevHandle, int lUserID) => Unsupported();
        public int GetAllUsersTmplPhotoInfo(int lDevHandle) => Unsupported();
        public int GetSingleUserInfoFast(int lDevHandle, int lUserID) => Unsupported();
        public int GetAllUsersInfoFast(int lDevHandle) => Unsupported();
        public int GetLfmUserPhotoInfo(int lDevHandle, int lUserID) => Unsupported();
        public int SetLfmUserPhotoInfo(int lDevHandle, int lUserID, string strBase64PhotoData1, string strBase64PhotoData2, string strBase64PhotoData3, string strBase64PhotoData4, string strBase64PhotoData5, string strBase64PhotoData6, string strBase64PhotoData7, string strBase64PhotoData8, string strBase64PhotoData9, string strBase64PhotoData10) => Unsupported();
        public int GetUserTts(int lDevHandle, int lUserID) => Unsupported();
        public int SetUserTts(int lDevHandle, int lUserID, string strBase64TtsG711FmtVoice) => Unsupported();
        public int GetUserTmplNf2011Style(int lDevHandle, int lStyle) => Unsupported();
        public int GetVerifyMode(int lDevHandle, int lUserID) => Unsupported();
        public int SetVerifyMode(int lDevHandle, int lUserID, int lVerifyModeValue) => Unsupported();
        public int WriteTeacherCard(int lDevHandle, string szNO, string szName, string szSchoolNO, string szSubType, string strBase64FeaData) => Unsupported();
        public int WriteStudentCard(int lDevHandle, string szNO, string szCardNO, string szCardType, string szCarType, string strBase64FeaData) => Unsupported();

        // Enrolment and verification: the face is the one in front of the camera (PresentFace)

        public int EnrollUser(int lDevHandle, int lUserID, int lCardType) => Answer(lDevHandle, (s, ud) =>
        {
            User u = Find(lUserID);
            int op = u == null ? OpNoUser : FaceInFront == null ? OpNoFace : OpOk;
            if (op == OpOk)
                u.Feature = FaceInFront;
            s.OnEventEnrollUser(lDevHandle, op, ud, 0, lUserID, u?.CardNo, Len(op == OpOk ? u.Feature : null), op == OpOk ? u.Feature : null, u?.PhotoType ?? 0, Len(u?.Photo), u?.Photo);
        });

        public int VerifyUser(int lDevHandle, int lUserID) => Answer(lDevHandle, (s, ud) =>
        {
            User u = Find(lUserID);
            int op = u == null ? OpNoUser : FaceInFront == null ? OpNoFace : OpOk;
            int score = op == OpOk ? Score(FaceInFront, u.Feature) : 0;
            s.OnEventVerifyUser(lDevHandle, op, ud, 0, lUserID, op == OpOk && score >= Threshold ? 1 : 0, score, 0, 0, null);
        });

        public int GeneratePhotoAndFeature(int lDevHandle, int lCardType) => Unsupported();
        public int VerifyUserByDownloadFeature(int lDevHandle, string strBase64FeatureData) => Unsupported();
        public int VerifyUserByDownloadFeatureAndGrayPhoto(int lDevHandle, string strBase64FeatureData, string strBase64PhotoData1, string strBase64PhotoData2, string strBase64PhotoData3, string strBase64PhotoData4, string strBase64PhotoData5, string strBase64PhotoData6, string strBase64PhotoData7, string strBase64PhotoData8, string strBase64PhotoData9, string strBase64PhotoData10) => Unsupported();
        public int VerifyUserFreeReg(int lDevHandle, int lUserID, int lThreScore, string strBase64FeatData) => Unsupported();

        // Access records and logs

        public int GetAllUsersAccess(int lDevHandle, string startDate, string endDate, bool bPhoto) =>
            Access(lDevHandle, startDate, endDate, bPhoto, r => r.Success, Sink.OnEventGetAllUsersAccess);

        public int GetAllUsersFailAccess(int lDevHandle, string startDate, string endDate, bool bPhoto) =>
            Access(lDevHandle, startDate, endDate, bPhoto, r => !r.Success, Sink.OnEventGetAllUsersFailAccess);

        public int GetSingleUserSuccessAccess(int lDevHandle, int lUserID, string startDate, string endDate, bool bPhoto) =>
            Access(lDevHandle, startDate, endDate, bPhoto, r => r.Success && r.UserID == lUserID, Sink.OnEventGetSingleUserSuccessAccess);

        public int DelAllUsersAccessRecord(int lDevHandle, string endDate) => DelUserAccess(lDevHandle, 0, endDate);

        public int DelSingleUserAccessRecord(int lDevHandle, int lUserID, string endDate) => DelUserAccess(lDevHandle, lUserID, endDate);

        int DelUserAccess(int lDevHandle, int lUserID, string endDate) => Answer(lDevHandle, (s, ud) =>
        {
            bool ok = TryRange("0001-01-01", endDate, out Func<DateTime, bool> upToEnd);
            if (ok)
                Records.RemoveAll(r => (lUserID == 0 || r.UserID == lUserID) && upToEnd(r.Time));
            s.OnEventDelUserAccess(lDevHandle, ok ? OpOk : OpBadValue, ud, 0, lUserID);
        });

        public int GetSystemLog(int lDevHandle, int lLogType, int lLogLevel) => Unsupported();

        // Door and alarm output

        public int OpenDoor(int lDevHandle, int lDoorID)
        {
            if (lDoorID != 1)
                return Fail(ErrUnsupported);
            int result = Answer(lDevHandle, (s, ud) => DoorOpen = true);
            if (result == Ok)
                Trap((s, h, ud) => s.OnTrapDoorSensorStatus(h, OpOk, ud, 0, 1));
            return result;
        }

        public int GetDoorSensorStatus(int lDevHandle) =>
            Answer(lDevHandle, (s, ud) => s.OnEventGetDoorSensorStatus(lDevHandle, OpOk, ud, 0, DoorOpen ? 1 : 0));

        public int CtrlAlarmOutput(int lDevHandle, int lAlarmValue) => Answer(lDevHandle, (s, ud) =>
        {
            AlarmValue = lAlarmValue;
            s.OnEventAlarmOutput(lDevHandle, OpOk, ud, 0);
        });
    }
}
