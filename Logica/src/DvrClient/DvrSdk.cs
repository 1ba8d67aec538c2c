/*
 * Native imports share one library path and chain together: the user id returned by
 * NET_DVR_Login_V40 is what NET_DVR_StartRemoteConfig and NET_DVR_RemoteControl take as lUserID.
 * The handle from NET_DVR_StartRemoteConfig is then passed to the next-item, send/receive and stop
 * calls. The structs mirror native memory layouts and are passed by ref, so the marshaler copies
 * them in and back out around each call. Field order and the fixed array sizes set every byte
 * offset, which makes them part of the contract with the library.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace DvrClient
{
    partial class DvrSdk
    {
        /// <summary>
        /// The relative DLL path is resolved on the first call to any of these imports rather than
        /// at startup, so a missing library shows up as a DllNotFoundException on that call. The
        /// bool result is read from a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]        //init SDK
        public static extern bool NET_DVR_Init();

        /// <summary>
        /// Both structs go by ref: LoginParams is copied to native memory, and DeviceLoginResult is
        /// copied back after the call so its fields hold what the device reported.
        /// </summary>
        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]        //register user infomation, return userId
        public static extern int NET_DVR_Login_V40(ref LoginParams pLoginInfo, ref DeviceLoginResult lpDeviceInfo);

        /// <summary>
        /// SetLastError is not set on these imports, so failures must be read through this call
        /// rather than Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]        //obtain last error code
        public static extern uint NET_DVR_GetLastError();

        /// <summary>
        /// With the default DllImport CharSet, logDirectory is passed as an ANSI string, and
        /// autoDelete is passed as a 4-byte BOOL.
        /// </summary>
        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]        //set path to store log
        public static extern bool NET_DVR_SetLogToFile(int logLevel, string logDirectory, bool autoDelete);

        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]       //setup connection, if succeed will return a number which greater than -1
        public static extern int NET_DVR_StartRemoteConfig(int lUserID, int dwCommand, IntPtr lpInBuffer, int dwInBufferLen, DvrSdk.RemoteConfigCommand cbLinkCallBack, IntPtr pUserData);

        /// <summary>
        /// The length argument should be the marshaled size of the struct passed, for example
        /// Marshal.SizeOf(typeof(RemoteConfigItem)).
        /// </summary>
        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]       //get data from device
        public static extern int NET_DVR_GetNextRemoteConfig(int lHandle, ref RemoteConfigItem lpOutBuff, int dwOutBuffLen);

        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]        //stop the connection created by "NET_DVR_StartRemoteConfig"
        public static extern int NET_DVR_StopRemoteConfig(int lHandle);

        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]        //gets the data from device
        public static extern int NET_DVR_SendWithRecvRemoteConfig(int lHandle, ref RemoteConfigItem pInBuff, int dwInBuffSize, ref RemoteConfigRequest pOutBuff, int dwOutBuffSize, IntPtr res);

        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll")]        //control the door
        public static extern bool NET_DVR_RemoteControl(int lUserID, int dwCommand, ref RemoteControlCommand lpInBuffer, int dwInBufferLen);

        /// <summary>
        /// This binds the same native entry point as NET_DVR_GetNextRemoteConfig but with a
        /// RemoteFindInfo buffer, so one native function can fill either layout.
        /// </summary>
        [DllImport("..\\..\\..\\HCNetSDK\\HCNetSDK.dll", EntryPoint = "NET_DVR_GetNextRemoteConfig")]       //gets the data from device
        public static extern int NET_DVR_GetNextRemoteConfigEx(int lHandle, ref RemoteFindInfo lpOutBuff, int dwOutBuffLen);

        /// <summary>
        /// The layout is 4 + 32 + 4 + 4 + 124 = 168 bytes.
        /// </summary>
        public struct ConfigHeader
        {
            public int ChannelNumber;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Description;
            public int DataLength;
            public int DataType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 124)]
            public byte[] Payload;
        }

        /// <summary>
        /// OutputBuffer is pointer-sized, so the layout is 4 + 32 + 4 + 4 + 128 = 172 bytes in a
        /// 32-bit process and 4 + 32 + 4 + 8 + 128 = 176 bytes in a 64-bit one.
        /// </summary>
        public struct RemoteConfigItem
        {
            public int Command;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Condition;
            public int Channel;
            public IntPtr OutputBuffer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] Data;
        }

        /// <summary>
        /// The layout is 4 + 32 + 32 + 4 + 1 + 131 = 204 bytes, which is already a multiple of the
        /// 4-byte alignment, so no padding is added at the end.
        /// </summary>
        public struct RemoteConfigRequest
        {
            public int RequestId;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 32)]
            public byte[] Input;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 32)]
            public byte[] Output;
            public int Status;
            public byte Flag;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 131)]
            public byte[] Extra;
        }

        public struct ConfigBuffer
        {
            public int Length;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 128)]
            public byte[] Bytes;
        }

        /// <summary>
        /// Four fields are pointer-sized, so the size depends on bitness: 156 bytes in a 32-bit
        /// process, and 184 in a 64-bit one after padding before Context, Callback and at the end.
        /// </summary>
        public struct RemoteFindInfo
        {
            public int Size;
            public int Flags;
            public IntPtr Handle;
            public int Status;
            public IntPtr Context;
            public int Timeout;
            public IntPtr Callback;
            public byte Type;
            public byte Mode;
            public byte Priority;
            public byte Option;
            public int Count;
            public IntPtr Cookie;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 116)]
            public byte[] Filter;
        }

        /// <summary>
        /// The 3 Reserved bytes keep Parameters right after an 8-byte prefix, so the total is 8 +
        /// 588 + 64 = 660 bytes.
        /// </summary>
        public struct RemoteControlCommand
        {
            public int Channel;
            public byte Command;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 3)]
            public byte[] Reserved;
            public ExtendedParams Parameters;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 64)]
            public byte[] Payload;
        }

        /// <summary>
        /// Only byte arrays, so no padding is added: 32 + 512 + 2 + 42 = 588 bytes.
        /// </summary>
        public struct ExtendedParams
        {
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 32)]
            public byte[] Header;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 512)]
            public byte[] Body;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 2)]
            public byte[] Checksum;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 42)]
            public byte[] Trailer;
        }

        /// <summary>
        /// DeviceConfig takes 80 bytes, and the following byte and uint fields need no padding.
        /// ExtraFlag ends at offset 101, and the 243 Padding bytes bring the struct to 344.
        /// </summary>
        public struct DeviceLoginResult
        {
            public DeviceConfigBlock DeviceConfig;
            public byte DeviceType;        //device type
            public byte ChannelCount;
            public byte AlarmInCount;
            public byte AlarmOutCount;
            public uint SerialNumber;
            public byte DiskCount;
            public byte AnalogChannelCount;
            public byte DigitalChannelCount;
            public byte IpChannelCount;
            public uint StartChannel;
            public int SupportFlags;
            public byte ExtraFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 243)]
            public byte[] Padding;
        }

        public struct LoginParams                   //(input) contain basic data of connection
        {
            /// <summary>
            /// With the struct's default ANSI marshaling, SizeConst 129 includes the terminating
            /// null, so at most 128 characters fit. Longer strings are truncated.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
            public string DeviceAddress;
            public byte Protocol;
            public ushort PortNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string UserName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string Password;
            public DvrSdk.LoginMode LoginMode;
            public IntPtr ParentWindow;
            /// <summary>
            /// A bool field marshals as a 4-byte Win32 BOOL, not 1 byte, which shifts every later
            /// offset.
            /// </summary>
            public bool UseAsyncLogin;
            public byte ReconnectEnabled;
            public byte KeepAlive;
            public byte UseSsl;
            public byte UseCompression;
            public int ConnectTimeout;
            public byte Reserved;
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 119)]
            public byte[] Extra;
        }

        /// <summary>
        /// 48 serial bytes plus 14 single bytes end at offset 62, so WhiteBalance lands aligned at
        /// 62. Port likewise lands at 76, and the block totals 80 bytes.
        /// </summary>
        public struct DeviceConfigBlock
        {
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I1, SizeConst = 48)]
            public byte[] SerialBytes;
            public byte RecordMode;
            public byte PreRecordSeconds;
            public byte StreamType;
            public byte ImageSize;
            public byte Quality;
            public byte BitrateType;
            public byte FrameRate;
            public byte Brightness;
            public byte Contrast;
            public byte Saturation;
            public byte Hue;
            public byte Sharpness;
            public byte Gain;
            public byte Exposure;
            public ushort WhiteBalance;
            public byte DayNightMode;
            public byte Backlight;
            public byte Flip;
            public byte Mirror;
            public byte Rotation;
            public byte Zoom;
            public byte Focus;
            public byte Iris;
            public byte Pan;
            public byte Tilt;
            public byte Preset;
            public byte Alarm;
            public ushort Port;
            public byte Enabled;
            public byte Reserved;
        }
    }
}
