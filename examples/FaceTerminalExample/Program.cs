/*
 * Runs a scripted session against a real AxFaceSdk_V10 wrapper whose calls go to an in-memory
 * FakeFaceDevice, printing each command's return value and the fields of every event it raises.
 * The fake device raises its events inside the call, so each event line appears between a step's
 * name and its "returns" line. Subscribe attaches the handlers before the first command. Main
 * keeps the handle from Connect and passes it to every later command.
 */
using System;
using System.Linq;
using AxFaceSdk_V10Lib;
using FaceTerminal;

namespace FaceTerminalExample
{
    /// <summary>
    /// Goes through the face terminal's jobs with a real AxFaceSdk_V10 whose device is the stand-in
    /// terminal, and prints the data of every event that comes back. The control is never shown: under
    /// Mono, AxHost cannot create its ActiveX object.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            using (AxFaceSdk_V10 ax = new AxFaceSdk_V10())
            {
                // AttachTo has to come before any call on ax, because it is what gives the wrapper
                // a device to forward to.
                FakeFaceDevice terminal = FakeFaceDevice.AttachTo(ax);
                Subscribe(ax);
                // face1 is the bytes 0..63, so its Base64 text is 88 characters long.
                string face1 = Convert.ToBase64String(Enumerable.Range(0, 64).Select(i => (byte)i).ToArray());
                // Each byte here is 255 - i, which never equals i, so face2 differs from face1 at
                // all 64 positions and Score gives 0. It is therefore the unknown face at 395.
                string face2 = Convert.ToBase64String(Enumerable.Range(0, 64).Select(i => (byte)(255 - i)).ToArray());
                // These four bytes give Len 4, which matches the photo length of 4 passed to
                // AddUser at 384.
                string photo = Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });

                Step("FaceSdkInit", () => ax.FaceSdkInit());
                // The address, port, user and password match the fake's defaults, so this returns
                // the first handle, 1. lTrapType 1 makes access and door traps reach this handle,
                // and 77 comes back as lUserData in every event.
                int h = Step("Connect 127.0.0.1:5005", () => ax.Connect("127.0.0.1", 5005, "admin", "admin", 1, 77));
                Step("GetDeviceVersion", () => ax.GetDeviceVersion(h));
                Step("AddUser 1 Ana", () => ax.AddUser(h, 0, 1, "1001", 0, "Ana", 10, 0, 1, 1, 4, photo));
                Step("AddUser 2 Luis", () => ax.AddUser(h, 0, 2, "1002", 0, "Luis", 20, 0, 1, 0, 0, null));
                Step("ModifyUserFeature 1", () => ax.ModifyUserFeature(h, 1, face1));
                Step("GetAllUsersInfo", () => ax.GetAllUsersInfo(h));
                // The fake replaces the user record but keeps the feature it already had.
                Step("ModifyUser 2 Luis Perez", () => ax.ModifyUser(h, 0, 2, "1002", 0, "Luis Perez", 30, 0, 1, 0, 0, null));
                Step("GetSingleUserInfo 2", () => ax.GetSingleUserInfo(h, 2));
                Step("DelSingleUser 2", () => ax.DelSingleUser(h, 2));
                // After the deletion, only Ana is listed.
                Step("GetAllUsersInfo", () => ax.GetAllUsersInfo(h));

                Console.WriteLine("-- at the terminal: Ana's face, then an unknown face");
                // face1 scores 100 against Ana's feature, which is at least the threshold of 80,
                // so it is recorded as a pass for user 1. An OnEventTrapAccess line follows.
                terminal.Identify(face1, photo);
                terminal.Identify(face2);
                // The date comes from the device clock, so the range covers the records just made.
                // A date with no time counts as the whole day.
                string today = terminal.Now.ToString("yyyy-MM-dd");
                Step("GetAllUsersAccess " + today + ".." + today, () => ax.GetAllUsersAccess(h, today, today, true));
                // bPhoto is false, so the failed record is listed without its photo and with a
                // length of 0.
                Step("GetAllUsersFailAccess " + today + ".." + today, () => ax.GetAllUsersFailAccess(h, today, today, false));
                Step("GetDeviceInfo", () => ax.GetDeviceInfo(h));

                // This moves the device clock forward. GetDeviceTime then reports the new time and
                // the time zone of -3.
                Step("SetDeviceTime 2027-01-15 08:30:00", () => ax.SetDeviceTime(h, -3, "2027-01-15 08:30:00", 0, ""));
                Step("GetDeviceTime", () => ax.GetDeviceTime(h));
                // Door 1 is the only door accepted. Opening it also raises OnTrapDoorSensorStatus
                // with status 1.
                Step("OpenDoor 1", () => ax.OpenDoor(h, 1));
                Step("GetDoorSensorStatus", () => ax.GetDoorSensorStatus(h));
                Step("Disconnect", () => ax.Disconnect(h));

                Console.WriteLine("-- a mistake: a command on a handle that was never connected");
                // Handle 42 was never returned by Connect, so this returns -1 and raises no event.
                Step("GetDeviceInfo 42", () => ax.GetDeviceInfo(42));
                Step("SdkGetLastError (3: unknown handle)", () => ax.SdkGetLastError());
                // This clears every session, so any later command would fail with ErrNotInit.
                Step("FaceSdkUnit", () => ax.FaceSdkUnit());
            }
        }

        /// <summary>
        /// Returns the command's int result so callers can keep it; Connect's handle is kept this
        /// way.
        /// </summary>
        private static int Step(string what, Func<int> command)
        {
            Console.WriteLine(what);
            int result = command();
            Console.WriteLine("   returns {0}", result);
            return result;
        }

        private static void Print(string name, object e)
        {
            // The event's public fields are read through reflection, so this one method can print
            // every event type.
            Console.WriteLine("   event {0}: {1}", name, string.Join(" ", e.GetType().GetFields().Select(f => f.Name + "=" + Shorten(f.GetValue(e)))));
        }

        private static string Shorten(object value)
        {
            string text = value == null ? "null" : value.ToString();
            // Text longer than 24 characters is cut to its first 20 plus the full length. For
            // example, the 88-character face1 text prints as 20 characters followed by "...(88)".
            return text.Length > 24 ? text.Substring(0, 20) + "...(" + text.Length + ")" : text;
        }

        private static void Subscribe(AxFaceSdk_V10 ax)
        {
            ax.OnEventGetDeviceVersion += (s, e) => Print("OnEventGetDeviceVersion", e);
            ax.OnEventAddUserInfo += (s, e) => Print("OnEventAddUserInfo", e);
            ax.OnEventModifyUserFeature += (s, e) => Print("OnEventModifyUserFeature", e);
            ax.OnEventGetAllUsersInfo += (s, e) => Print("OnEventGetAllUsersInfo", e);
            ax.OnEventModifyUserInfo += (s, e) => Print("OnEventModifyUserInfo", e);
            ax.OnEventGetSingleUserInfo += (s, e) => Print("OnEventGetSingleUserInfo", e);
            ax.OnEventDelSingleUser += (s, e) => Print("OnEventDelSingleUser", e);
            ax.OnEventTrapAccess += (s, e) => Print("OnEventTrapAccess", e);
            ax.OnEventGetAllUsersAccess += (s, e) => Print("OnEventGetAllUsersAccess", e);
            ax.OnEventGetAllUsersFailAccess += (s, e) => Print("OnEventGetAllUsersFailAccess", e);
            ax.OnEventGetDeviceInfo += (s, e) => Print("OnEventGetDeviceInfo", e);
            ax.OnEventSetDeviceTime += (s, e) => Print("OnEventSetDeviceTime", e);
            ax.OnEventGetDeviceTime += (s, e) => Print("OnEventGetDeviceTime", e);
            ax.OnTrapDoorSensorStatus += (s, e) => Print("OnTrapDoorSensorStatus", e);
            ax.OnEventGetDoorSensorStatus += (s, e) => Print("OnEventGetDoorSensorStatus", e);
            ax.OnEventDisconnect += (s, e) => Print("OnEventDisconnect", e);
        }
    }
}
