/*
 * Each test gets a new AxFaceSdk_V10 control and the FakeFaceDevice attached to it, subscribes
 * lists to the control's events, sends commands, and then asserts on the event arguments it
 * collected. Commands need a handle from Connect, and Connect works only after FaceSdkInit. The
 * tests also act on the device directly: they present or identify a face, and they read the alarm
 * value it holds. Through From, every handler also checks that the event came from this control.
 */
using System;
using System.Collections.Generic;
using AxFaceSdk_V10Lib;
using FaceTerminal;
using Xunit;

namespace FaceSdk.Tests
{
    /// <summary>
    /// The face terminal's jobs through AxFaceSdk_V10 and its event multicaster, on the stand-in
    /// terminal (stubs/FaceTerminal): each command's answer arrives as the control's .NET event.
    /// </summary>
    public class AxFaceSdkTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new test class instance for each Fact, so every test gets its own
        /// control, and Dispose releases it.
        /// </summary>
        private readonly AxFaceSdk_V10 ax = new AxFaceSdk_V10();
        private readonly FakeFaceDevice terminal;
        /// <summary>
        /// The face is ten bytes long, which is the lFeatureLen of 10 asserted after
        /// ModifyUserFeature.
        /// </summary>
        private readonly string face = Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 });
        /// <summary>
        /// Only the first five bytes match face; the verify test expects score 50 for this one and
        /// 100 for face.
        /// </summary>
        private readonly string otherFace = Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5, 0, 0, 0, 0, 0 });

        public AxFaceSdkTests()
        {
            // The tests keep the attached device so they can drive it the way a person at the
            // terminal would: PresentFace, Identify, AlarmValue.
            terminal = FakeFaceDevice.AttachTo(ax);
        }

        public void Dispose()
        {
            ax.Dispose();
        }

        /// <summary>
        /// Init must answer 0 first, or Connect gives -1 with ErrNotInit, as the first test shows.
        /// The last argument, 7, comes back as lUserData in events. The result is the device handle
        /// every later command needs.
        /// </summary>
        private int Connect()
        {
            Assert.Equal(0, ax.FaceSdkInit());
            return ax.Connect("127.0.0.1", 5005, "admin", "admin", 1, 7);
        }

        /// <summary>
        /// Asserts the sender is this control, then returns the arguments, so a handler can check
        /// and collect them in one expression.
        /// </summary>
        private T From<T>(object sender, T e)
        {
            Assert.Same(ax, sender);
            return e;
        }

        [Fact]
        public void ConnectsAnswersAndDisconnects()
        {
            var version = new List<_DFaceSdk_V10Events_OnEventGetDeviceVersionEvent>();
            var disconnect = new List<_DFaceSdk_V10Events_OnEventDisconnectEvent>();
            ax.OnEventGetDeviceVersion += (s, e) => version.Add(From(s, e));
            ax.OnEventDisconnect += (s, e) => disconnect.Add(From(s, e));

            // Connecting before FaceSdkInit and logging in with a wrong password each fail with
            // -1, and SdkGetLastError tells the two cases apart.
            Assert.Equal(-1, ax.Connect("127.0.0.1", 5005, "admin", "admin", 1, 7));
            Assert.Equal(FakeFaceDevice.ErrNotInit, ax.SdkGetLastError());
            Assert.Equal(0, ax.FaceSdkInit());
            Assert.Equal(-1, ax.Connect("127.0.0.1", 5005, "admin", "wrong", 1, 7));
            Assert.Equal(FakeFaceDevice.ErrLogin, ax.SdkGetLastError());
            int h = ax.Connect("127.0.0.1", 5005, "admin", "admin", 1, 7);
            Assert.Equal(0, ax.GetDeviceVersion(h));
            // Once disconnected, the handle is refused with ErrHandle, and the disconnect event
            // carries that same handle.
            Assert.Equal(0, ax.Disconnect(h));
            Assert.Equal(-1, ax.GetDeviceVersion(h));
            Assert.Equal(FakeFaceDevice.ErrHandle, ax.SdkGetLastError());

            var v = Assert.Single(version);
            // The version event echoes the handle, opcode 0 and the user data 7 given to Connect,
            // along with the device's name and serial.
            Assert.Equal(new object[] { h, 0, 7, 10, "FaceTerminal", "FT10-000001" }, new object[] { v.lDevHandle, v.lOpCode, v.lUserData, v.lProtocolVer, v.strDeviceName, v.strDeviceSn });
            Assert.Equal(h, Assert.Single(disconnect).lDevHandle);
        }

        [Fact]
        public void SetsAndReadsDeviceTimeAndAddress()
        {
            var time = new List<_DFaceSdk_V10Events_OnEventGetDeviceTimeEvent>();
            var ip = new List<_DFaceSdk_V10Events_OnEventGetDeviceIPEvent>();
            ax.OnEventGetDeviceTime += (s, e) => time.Add(From(s, e));
            ax.OnEventGetDeviceIP += (s, e) => ip.Add(From(s, e));
            int h = Connect();

            // The time zone and NTP server are read back unchanged, but the time is only checked
            // to within five seconds, because the device clock keeps running after it is set.
            Assert.Equal(0, ax.SetDeviceTime(h, -3, "2027-01-15 08:30:00", 1, "pool.ntp"));
            Assert.Equal(0, ax.GetDeviceTime(h));
            Assert.Equal(0, ax.SetDeviceIP(h, "127.0.0.2"));
            Assert.Equal(0, ax.GetDeviceIP(h));

            var t = Assert.Single(time);
            Assert.Equal(-3, t.lTimeZone);
            Assert.InRange(DateTime.Parse(t.strTime), new DateTime(2027, 1, 15, 8, 30, 0), new DateTime(2027, 1, 15, 8, 30, 5));
            Assert.Equal("pool.ntp", t.strNtpServer);
            Assert.Equal("127.0.0.2", Assert.Single(ip).szIP);
        }

        [Fact]
        public void AddsListsModifiesAndDeletesUsers()
        {
            var added = new List<_DFaceSdk_V10Events_OnEventAddUserInfoEvent>();
            var all = new List<_DFaceSdk_V10Events_OnEventGetAllUsersInfoEvent>();
            var single = new List<_DFaceSdk_V10Events_OnEventGetSingleUserInfoEvent>();
            var feature = new List<_DFaceSdk_V10Events_OnEventGetSingleUserFeatureEvent>();
            ax.OnEventAddUserInfo += (s, e) => added.Add(From(s, e));
            ax.OnEventGetAllUsersInfo += (s, e) => all.Add(From(s, e));
            ax.OnEventGetSingleUserInfo += (s, e) => single.Add(From(s, e));
            ax.OnEventGetSingleUserFeature += (s, e) => feature.Add(From(s, e));
            int h = Connect();

            ax.AddUser(h, 0, 1, "1001", 0, "Ana", 10, 0, 1, 1, 3, "AQID");
            ax.AddUser(h, 0, 2, "1002", 0, "Luis", 20, 0, 1, 0, 0, null);
            // Adding user 2 a second time gives OpExists as the third add result and no third
            // user, so the listing below still has two entries.
            ax.AddUser(h, 0, 2, "1002", 0, "Luis", 20, 0, 1, 0, 0, null);
            ax.GetAllUsersInfo(h);
            ax.ModifyUser(h, 0, 1, "1001", 1, "Ana Diaz", 10, 0, 1, 1, 3, "AQID");
            ax.ModifyUserFeature(h, 1, face);
            ax.DelSingleUser(h, 2);
            ax.GetSingleUserInfo(h, 1);
            ax.GetSingleUserInfo(h, 2);
            ax.GetSingleUserFeature(h, 1);

            Assert.Equal(new[] { 0, 0, FakeFaceDevice.OpExists }, added.ConvertAll(e => e.lOpCode));
            // Each entry reads current/total, name and photo length: Ana's "AQID" photo counts 3
            // and Luis's null photo counts 0.
            Assert.Equal(new[] { "1/2 Ana 3", "2/2 Luis 0" }, all.ConvertAll(e => e.lCurrentItem + "/" + e.lTotalItems + " " + e.strUserName + " " + e.lPhotoLen));
            // User 1 shows the modified name and power 1; deleted user 2 answers OpNoUser with an
            // empty name and power 0.
            Assert.Equal(new[] { "0 Ana Diaz 1", FakeFaceDevice.OpNoUser + "  0" }, single.ConvertAll(e => e.lOpCode + " " + e.strUserName + " " + e.lPower));
            Assert.Equal(face, Assert.Single(feature).strBase64Feature);
            Assert.Equal(10, feature[0].lFeatureLen);
        }

        [Fact]
        public void EnrolsAndVerifiesTheFaceInFrontOfTheCamera()
        {
            var enrolled = new List<_DFaceSdk_V10Events_OnEventEnrollUserEvent>();
            var verified = new List<_DFaceSdk_V10Events_OnEventVerifyUserEvent>();
            ax.OnEventEnrollUser += (s, e) => enrolled.Add(From(s, e));
            ax.OnEventVerifyUser += (s, e) => verified.Add(From(s, e));
            int h = Connect();
            ax.AddUser(h, 0, 1, "1001", 0, "Ana", 10, 0, 1, 0, 0, null);

            // The presented face stays in front of the camera for the next EnrollUser or
            // VerifyUser.
            terminal.PresentFace(face);
            ax.EnrollUser(h, 1, 0);
            terminal.PresentFace(otherFace);
            ax.VerifyUser(h, 1);
            terminal.PresentFace(face);
            ax.VerifyUser(h, 1);

            Assert.Equal(face, Assert.Single(enrolled).strBase64FeatureData);
            // The other face verifies as 0 with score 50, and the enrolled face as 1 with 100.
            Assert.Equal(new[] { "0 50", "1 100" }, verified.ConvertAll(e => e.lVerifyResult + " " + e.lScore));
        }

        [Fact]
        public void ReportsAccessAtTheDoorAndReadsRecordsForADateRange()
        {
            var trap = new List<_DFaceSdk_V10Events_OnEventTrapAccessEvent>();
            var access = new List<_DFaceSdk_V10Events_OnEventGetAllUsersAccessEvent>();
            var failed = new List<_DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEvent>();
            ax.OnEventTrapAccess += (s, e) => trap.Add(From(s, e));
            ax.OnEventGetAllUsersAccess += (s, e) => access.Add(From(s, e));
            ax.OnEventGetAllUsersFailAccess += (s, e) => failed.Add(From(s, e));
            int h = Connect();
            ax.AddUser(h, 0, 1, "1001", 0, "Ana", 10, 0, 1, 0, 0, null);
            ax.ModifyUserFeature(h, 1, face);
            // The device time is set so records get stamped 2027-01-15 08:30, which the date
            // ranges below depend on.
            ax.SetDeviceTime(h, 0, "2027-01-15 08:30:00", 0, "");

            // The known face traps as user 1 with result 1 and is stored with a photo; the unknown
            // face traps as user 0 with result 0 and is stored as a failed access.
            terminal.Identify(face, "AQID");
            terminal.Identify(otherFace);
            ax.GetAllUsersAccess(h, "2027-01-15", "2027-01-15", true);
            // A range with no records still raises one event, with 0/0 items and user 0.
            ax.GetAllUsersAccess(h, "2027-01-16", "2027-01-31", true);
            ax.GetAllUsersFailAccess(h, "2027-01-01", "2027-01-15", false);

            Assert.Equal(new[] { "1 1", "0 0" }, trap.ConvertAll(e => e.lUserID + " " + e.lVerifyResult));
            Assert.Equal(new[] { "1/1 user 1 3", "0/0 user 0 0" }, access.ConvertAll(e => e.lCurrentItem + "/" + e.lTotalItems + " user " + e.lUserID + " " + e.lPhotoLen));
            Assert.StartsWith("2027-01-15 08:30", access[0].strRecTime);
            var f = Assert.Single(failed);
            // The single failed record falls inside 01-15, so it counts as 1 item, with status 0
            // and reason 1.
            Assert.Equal(new[] { 1, 0, 1 }, new[] { f.lTotalItems, f.lStatus, f.lReason });
        }

        [Fact]
        public void OpensTheDoorAndSetsTheAlarmOutput()
        {
            var sensor = new List<_DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent>();
            var status = new List<_DFaceSdk_V10Events_OnEventGetDoorSensorStatusEvent>();
            var alarm = new List<_DFaceSdk_V10Events_OnEventAlarmOutputEvent>();
            ax.OnTrapDoorSensorStatus += (s, e) => sensor.Add(From(s, e));
            ax.OnEventGetDoorSensorStatus += (s, e) => status.Add(From(s, e));
            ax.OnEventAlarmOutput += (s, e) => alarm.Add(From(s, e));
            int h = Connect();

            // Opening the door raises the sensor trap with status 1, and the later status query
            // also reports 1.
            Assert.Equal(0, ax.OpenDoor(h, 1));
            ax.GetDoorSensorStatus(h);
            Assert.Equal(0, ax.CtrlAlarmOutput(h, 1));

            Assert.Equal(1, Assert.Single(sensor).lDoorSensorStatus);
            Assert.Equal(1, Assert.Single(status).lDoorSensorStatus);
            Assert.Equal(h, Assert.Single(alarm).lDevHandle);
            // The device keeps the value given to CtrlAlarmOutput, which shows the command reached
            // it.
            Assert.Equal(1, terminal.AlarmValue);
        }
    }
}
