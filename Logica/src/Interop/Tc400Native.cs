/*
 * Declares the managed entry points into the native tc400.dll library and the fixed-layout
 * structures passed to and from it. Each static extern method maps, through its EntryPoint string,
 * to one exported CKT_ function. The runtime loads the library on the first call and marshals each
 * argument by the rules of its C# type: by value, by address, as a pinned array, or as a copied
 * struct. Structures use sequential layout with an explicit byte Size so their unmanaged image
 * lines up field by field with what the library reads and writes. The class keeps no managed
 * state, so callers hold every value that passes between calls.
 */
using Interop;
using System;
using System.Runtime.InteropServices;

namespace Interop;

/// <summary>
/// Internal, so only this assembly can reach the bindings; every member shown is static, so nothing
/// here depends on an instance.
/// </summary>
internal class Tc400Native
{
    /// <summary>
    /// EntryPoint names the exported symbol exactly. The C# method name can be renamed freely, but
    /// changing this string makes the first call throw EntryPointNotFoundException. No
    /// CallingConvention or CharSet is set, so every declaration here uses the platform default
    /// calling convention and ANSI string marshalling.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_SetNetTimeouts")]
    public static extern int SetNetTimeouts(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetComTimeouts")]
    public static extern int SetComTimeouts(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_FreeMemory")]
    public static extern int FreeMemory(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_RegisterSno")]
    public static extern int RegisterSno(int p0, int p1);

    /// <summary>
    /// The string is copied into a null-terminated ANSI buffer for the length of the call and is
    /// passed in only, so the library cannot hand a changed value back through it.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_RegisterNet")]
    public static extern int RegisterNet(int p0, string p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_RegisterNetWithPort")]
    public static extern int RegisterNetWithPort(int p0, int p1, string p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_RegisterUSB")]
    public static extern int RegisterUsb(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_ModifyDeviceSno")]
    public static extern int ModifyDeviceSno(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetSleepTime")]
    public static extern int SetSleepTime(int p0, int p1);

    /// <summary>
    /// This and Disconnect are the only declarations returning void, so a caller gets no status
    /// value from either.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_UnregisterSnoNet")]
    public static extern void UnregisterSnoNet(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_NetDaemon")]
    public static extern int NetDaemon();

    [DllImport("tc400.dll", EntryPoint = "CKT_ComDaemon")]
    public static extern int ComDaemon();

    [DllImport("tc400.dll", EntryPoint = "CKT_Disconnect")]
    public static extern void Disconnect();

    /// <summary>
    /// A ref int passes the address of the caller's variable, and the library writes its output
    /// straight into it; that address is valid only while the call runs.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_ReportConnections")]
    public static extern int ReportConnections(ref int p0);

    /// <summary>
    /// DeviceNetInfo has byte[] fields, so it is not blittable. The marshaller copies it into a
    /// native block before the call and back out afterwards, allocating fresh arrays for the
    /// returned fields. Every array passed in must have exactly its SizeConst length, or
    /// marshalling throws ArgumentException.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetDeviceNetInfo")]
    public static extern int GetDeviceNetInfo(int p0, ref DeviceNetInfo p1);

    /// <summary>
    /// A byte[] is passed as a pointer to its first element. Byte arrays are blittable, so the
    /// array is pinned rather than copied, and whatever the library writes into it is seen by the
    /// caller. No length goes with it, so the caller must supply an array at least as large as the
    /// library reads or writes.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceIPAddr")]
    public static extern int SetDeviceIpAddr(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetDaylightSavingTime")]
    public static extern int GetDaylightSavingTime(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDaylightSavingTime")]
    public static extern int SetDaylightSavingTime(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceMask")]
    public static extern int SetDeviceMask(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceGateway")]
    public static extern int SetDeviceGateway(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceServerIPAddr")]
    public static extern int SetDeviceServerIpAddr(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceMAC")]
    public static extern int SetDeviceMac(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDevicePort")]
    public static extern int SetDevicePort(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetDeviceClock")]
    public static extern int GetDeviceClock(int p0, ref DeviceClock p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceClock")]
    public static extern int SetDeviceClock(int p0, ref DeviceClock p1);

    /// <summary>
    /// The three shorts travel by value as 16-bit integers; nothing on the managed side checks
    /// their range.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceDate")]
    public static extern int SetDeviceDate(int p0, short p1, short p2, short p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceTime")]
    public static extern int SetDeviceTime(int p0, short p1, short p2, short p3);

    /// <summary>
    /// The two ref int outputs are fixed at 32 bits on every platform by this declaration.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetFPTemplate")]
    public static extern int GetFpTemplate(int p0, int p1, int p2, ref int p3, ref int p4);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetDoorState")]
    public static extern int GetDoorState(int p0, ref int p1);

    /// <summary>
    /// The pinned byte[] and the following int travel as separate arguments, so nothing here ties
    /// the int to the array's real length; the caller keeps the two consistent.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_PutFPTemplate")]
    public static extern int PutFpTemplate(int p0, int p1, int p2, byte[] p3, int p4);

    /// <summary>
    /// The path is marshalled as ANSI, so characters outside the current code page may not reach
    /// the library intact.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetFPTemplateSaveFile")]
    public static extern int GetFpTemplateSaveFile(int p0, int p1, int p2, string p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_PutFPTemplateLoadFile")]
    public static extern int PutFpTemplateLoadFile(int p0, int p1, int p2, string p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetFPRawData")]
    public static extern int GetFpRawData(int p0, int p1, int p2, byte[] p3);

    /// <summary>
    /// Unlike PutFpTemplate, the buffer here is ref byte, which passes the address of a single
    /// byte. To hand over a whole buffer, callers pass the first element of an array (ref arr[0]).
    /// That element must exist, so an empty array cannot be passed this way.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_PutFPRawData")]
    public static extern int PutFpRawData(int p0, int p1, int p2, ref byte p3, int p4);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetFPRawDataSaveFile")]
    public static extern int GetFpRawDataSaveFile(int p0, int p1, int p2, string p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_PutFPRawDataLoadFile")]
    public static extern int PutFpRawDataLoadFile(int p0, int p1, int p2, string p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_ListPersonInfo")]
    public static extern int ListPersonInfo(int p0, ref int p1, ref int p2);

    /// <summary>
    /// PersonInfo is copied into a native block before the call and back afterwards because of its
    /// byte arrays; CardNumber and Name must be exactly 8 and 12 bytes long.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_ModifyPersonInfo")]
    public static extern int ModifyPersonInfo(int p0, ref PersonInfo p1);

    /// <summary>
    /// Takes the 100-byte PersonInfoLong rather than the 48-byte PersonInfo, so the struct type a
    /// caller fills decides which name width reaches the library.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_ModifyPersonInfoLongName")]
    public static extern int ModifyPersonInfoLongName(int p0, ref PersonInfoLong p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_DeletePersonInfo")]
    public static extern int DeletePersonInfo(int p0, int p1, int p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_EraseAllPerson")]
    public static extern int EraseAllPerson(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_ListPersonInfoEx")]
    public static extern int ListPersonInfoEx(int p0, ref int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_ListPersonProgress")]
    public static extern int ListPersonProgress(int p0, ref int p1, ref int p2, ref int p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_ListPersonProgressEx")]
    public static extern int ListPersonProgressEx(int p0, ref int p1, ref int p2, ref int p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_ListPersonProgressLongName")]
    public static extern int ListPersonProgressLongName(int p0, ref int p1, ref int p2, ref int p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetCounts")]
    public static extern int GetCounts(int p0, ref int p1, ref int p2, ref int p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_ClearClockingRecord")]
    public static extern int ClearClockingRecord(int p0, int p1, int p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetClockingRecordEx")]
    public static extern int GetClockingRecordEx(int p0, ref int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetClockingNewRecordEx")]
    public static extern int GetClockingNewRecordEx(int p0, ref int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetClockingRecordProgress")]
    public static extern int GetClockingRecordProgress(int p0, ref int p1, ref int p2, ref int p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_ResetDevice")]
    public static extern int ResetDevice(int p0);

    /// <summary>
    /// GetDeviceInfo and GetDeviceInfoEx share one DeviceInfo layout. Because ReservedBytes makes
    /// it non-blittable, the struct is copied in before the call and out after it, and
    /// ReservedBytes must hold exactly 8 bytes when passed in.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetDeviceInfo")]
    public static extern int GetDeviceInfo(int p0, ref DeviceInfo p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetDeviceInfoEx")]
    public static extern int GetDeviceInfoEx(int p0, ref DeviceInfo p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDefaultAuth")]
    public static extern int SetDefaultAuth(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDoor")]
    public static extern int SetDoor(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetSpeakerVolume")]
    public static extern int SetSpeakerVolume(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceAdminPassword")]
    public static extern int SetDeviceAdminPassword(int p0, string p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetRealtimeMode")]
    public static extern int SetRealtimeMode(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetFixWGHead")]
    public static extern int SetFixWgHead(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetWG")]
    public static extern int SetWg(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetRingAllow")]
    public static extern int SetRingAllow(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetRepeatKQ")]
    public static extern int SetRepeatKq(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetAutoUpdate")]
    public static extern int SetAutoUpdate(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_ForceOpenLock")]
    public static extern int ForceOpenLock(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_ReadRealtimeClocking")]
    public static extern int ReadRealtimeClocking(ref int p0);

    /// <summary>
    /// IntPtr passes a raw address with no marshalling. The caller allocates and frees the
    /// unmanaged memory, for example with Marshal.AllocHGlobal, sizes it for whatever the library
    /// writes, and reads it back with Marshal.PtrToStructure or Marshal.Copy.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetTimeSection")]
    public static extern int GetTimeSection(int p0, int p1, IntPtr p2);

    /// <summary>
    /// TimeSection holds only bytes, so the array is blittable and passed pinned as a pointer to
    /// its first element. Each element takes 4 bytes, so a three-section array spans 12 contiguous
    /// bytes.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_SetTimeSection")]
    public static extern int SetTimeSection(int p0, int p1, TimeSection[] p2);

    /// <summary>
    /// Pairs a caller-owned IntPtr buffer with a ref int output; the declaration gives the library
    /// no buffer size.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetPictureFileHead")]
    public static extern int GetPictureFileHead(int p0, int p1, int p2, IntPtr p3, ref int p4);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetPictureFile")]
    public static extern int GetPictureFile(int p0, int p1, string p2, string p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_DelPictureFile")]
    public static extern int DelPictureFile(int p0, int p1, string p2, string p3);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetStateChangeInfo")]
    public static extern int GetStateChangeInfo(int p0, int p1, byte[] p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetStateChangeInfo")]
    public static extern int SetStateChangeInfo(int p0, int p1, byte[] p2);

    /// <summary>
    /// An int[] is blittable and pinned like the byte arrays, so elements the library writes are
    /// visible to the caller after the call returns.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetGroup")]
    public static extern int GetGroup(int p0, int p1, int[] p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetFactoryInfoCode")]
    public static extern int GetFactoryInfoCode(int p0, byte[] p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetGroup")]
    public static extern int SetGroup(int p0, int p1, int[] p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetHitRingInfo")]
    public static extern int GetHitRingInfo(int p0, IntPtr p1);

    /// <summary>
    /// HitRingInfo holds only ints, so it is blittable and the library works directly on the
    /// caller's own struct.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_SetHitRingInfo")]
    public static extern int SetHitRingInfo(int p0, int p1, ref HitRingInfo p2);

    /// <summary>
    /// DeviceMessage carries a 48-byte Content array, so it is copied into a native block and back;
    /// Content must have exactly 48 elements when passed in.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetMessageByIndex")]
    public static extern int GetMessageByIndex(int p0, int p1, ref DeviceMessage p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_AddMessage")]
    public static extern int AddMessage(int p0, ref DeviceMessage p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetAllMessageHead")]
    public static extern int GetAllMessageHead(int p0, IntPtr p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_DelMessageByIndex")]
    public static extern int DelMessageByIndex(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDeviceMode")]
    public static extern int SetDeviceMode(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_ChangeConnectionMode")]
    public static extern int ChangeConnectionMode(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetWorkCode")]
    public static extern int SetWorkCode(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetMachineNumber")]
    public static extern int GetMachineNumber(int p0, byte[] p1);

    /// <summary>
    /// KqState is copied both ways. Its Data array must hold exactly 160 bytes when passed in,
    /// matching its SizeConst.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_GetKQState")]
    public static extern int GetKqState(int p0, ref KqState p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetKQState")]
    public static extern int SetKqState(int p0, ref KqState p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetDateTimeFormat")]
    public static extern int SetDateTimeFormat(int p0, int p1, int p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_DeleteAllPersonInfo")]
    public static extern int DeleteAllPersonInfo(int p0);

    /// <summary>
    /// GprsConfig's fields add up to 79 bytes (32+4+2+4+18+18+1), but its Size is 108. The native
    /// block is therefore 108 bytes, and the bytes after Enabled carry nothing from managed fields.
    /// </summary>
    [DllImport("tc400.dll", EntryPoint = "CKT_SetGPRS")]
    public static extern int SetGprs(int p0, ref GprsConfig p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_GetGPRS")]
    public static extern int GetGprs(int p0, ref GprsConfig p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetComparePrecision")]
    public static extern int SetComparePrecision(int p0, int p1);

    [DllImport("tc400.dll", EntryPoint = "CKT_SetComparePrecisionEx")]
    public static extern int SetComparePrecisionEx(int p0, int p1, int p2);

    [DllImport("tc400.dll", EntryPoint = "CKT_DeleteAdmins")]
    public static extern int DeleteAdmins(int p0);

    [DllImport("tc400.dll", EntryPoint = "CKT_RemoteSetDevice")]
    public static extern int RemoteSetDevice(int p0);

    /// <summary>
    /// Serializable only enables .NET binary serialization and has no effect on interop. In this
    /// struct, Mode takes offsets 0 to 3 and the four 4-byte arrays follow back to back.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 26, Pack = 1)]
    public struct DeviceNetInfo
    {
        public int Mode;

        /// <summary>
        /// ByValArray embeds exactly SizeConst bytes inline rather than a pointer, so IpAddress
        /// occupies offsets 4 to 7.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IpAddress;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] SubnetMask;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Gateway;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ServerIp;

        /// <summary>
        /// Starts at offset 20 and ends at offset 25, after ServerIp.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MacAddress;
    }

    /// <summary>
    /// Thirteen ints fill offsets 0 to 51 and ReservedBytes the last 8, which together give the
    /// declared 60.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 60)]
    public struct DeviceInfo
    {
        public int SerialNumber;

        public int DeviceType;

        public int FirmwareVersion;

        public int HardwareVersion;

        public int UserCapacity;

        public int FingerprintCapacity;

        public int RecordCapacity;

        public int MaxUsers;

        public int BaudRate;

        public int ComPort;

        public int Reserved;

        public int MachineNumber;

        public int Flags;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ReservedBytes;
    }

    /// <summary>
    /// Four single bytes with no padding and no reference fields, so the struct and arrays of it
    /// are blittable.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct TimeSection
    {
        public byte StartHour;

        public byte StartMinute;

        public byte EndHour;

        public byte EndMinute;
    }

    /// <summary>
    /// Offsets are Index 0, CardNumber 4 to 11, Password 12, Name 16 to 27, then five ints from 28
    /// to 47, filling Size 48 exactly.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    public struct PersonInfo
    {
        public int Index;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] CardNumber;

        public int Password;

        /// <summary>
        /// Name is raw bytes with no encoding fixed here; the caller converts text and must pad or
        /// cut it to exactly 12 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] Name;

        public int Department;

        public int Privilege;

        public int Group;

        public int TimeZone;

        public int Flags;
    }

    /// <summary>
    /// Year sits at 0 (as in tc4005's copy of this struct), Milliseconds at 4 and 5, and the five
    /// single bytes at 6 to 10. Size 18 extends the block past the fields, leaving bytes 11 to 17
    /// with no managed field.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 18, Pack = 1)]
    public struct DeviceClock
    {
        public int Year;

        public ushort Milliseconds;

        public byte Second;

        public byte Minute;

        public byte Hour;

        public byte Day;

        public byte Month;
    }

    /// <summary>
    /// Eight 16-bit fields of 2 bytes each fill Size 16 exactly.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct DateTimeShorts
    {
        public short Year;

        public short Month;

        public short Day;

        public short Hour;

        public short Minute;

        public short Second;

        public short Week;

        public short Flag;
    }

    /// <summary>
    /// Three ints, 12 bytes, with no arrays, so the struct is blittable.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct HitRingInfo
    {
        public int Mode;

        public int Time;

        public int Duration;
    }

    /// <summary>
    /// Seven ints take offsets 0 to 27 and Content takes 28 to 75, for Size 76.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 76)]
    public struct DeviceMessage
    {
        public int MessageId;

        public int StartTime;

        public int EndTime;

        public int Priority;

        public int MessageType;

        public int MessageFlags;

        public int Length;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] Content;
    }

    /// <summary>
    /// GroupId at 0 and the 20 Members bytes at 4 to 23 make up the 24 bytes of Size.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct GroupRecord
    {
        public int GroupId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Members;
    }

    /// <summary>
    /// Status at 0 is followed by 160 Data bytes, 164 in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 164)]
    public struct KqState
    {
        public int Status;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 160)]
        public byte[] Data;
    }

    /// <summary>
    /// All fields are bytes, so there is no alignment padding: Apn 0 to 31, IpAddress 32 to 35,
    /// Port 36 and 37, Reserved 38 to 41, User 42 to 59, Password 60 to 77 and Enabled 78.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 108)]
    public struct GprsConfig
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] Apn;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IpAddress;

        /// <summary>
        /// Port is two raw bytes rather than a ushort, so its byte order is whatever the caller
        /// writes into it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Port;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Reserved;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
        public byte[] User;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
        public byte[] Password;

        public byte Enabled;
    }

    /// <summary>
    /// Five ints at 0 to 19 and the 20 Extra bytes at 20 to 39 give Size 40.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    public struct ClockingRecord
    {
        public int RecordId;

        public int PersonId;

        public int Time;

        public int State;

        public int Kind;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Extra;
    }

    /// <summary>
    /// Seven ints, 28 bytes, all blittable.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    public struct CountersInfo
    {
        public int Total;

        public int Processed;

        public int Succeeded;

        public int Failed;

        public int Pending;

        public int Duplicates;

        public int Errors;
    }

    /// <summary>
    /// Same field order as PersonInfo but with a 64-byte Name: Id 0, CardNumber 4 to 11, Password
    /// 12, Name 16 to 79, and five ints 80 to 99, for Size 100.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 100)]
    public struct PersonInfoLong
    {
        public int Id;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] CardNumber;

        public int Password;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] Name;

        public int Department;

        public int Privilege;

        public int Group;

        public int TimeZone;

        public int Flags;
    }
}
