/*
 * Declares managed entry points into the native tc4005.dll library and the fixed-layout structures
 * that pass through them. Each method is a static extern stub, so a call goes straight to the
 * native export of the same name with no managed code in between. Most calls take a leading int
 * and return an int. Data comes back through ref arguments, through caller-sized byte or int
 * arrays written in place, or through caller-allocated IntPtr buffers. Each struct fixes its byte
 * image with Size and Pack, so field offsets match the native side exactly.
 */
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using Microsoft.CSharp;
namespace Tc4005Interop
{
	/// <summary>
	/// No CharSet or CallingConvention is set, so DllImport's defaults apply. String parameters are
	/// marshalled as null-terminated ANSI copies, and the platform default calling convention is
	/// used (StdCall on Windows).
	/// </summary>
	internal class DeviceApi
	{
		/// <summary>
		/// tc4005.dll is loaded through the normal Windows DLL search on the first call to any
		/// method here, not when the class loads. A missing library shows up at that call as
		/// DllNotFoundException, and a missing export as EntryPointNotFoundException.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_SetNetTimeouts(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetComTimeouts(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_FreeMemory(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_RegisterSno(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_RegisterNet(int p0, string p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_RegisterNetWithPort(int p0, int p1, string p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_RegisterUSB(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ModifyDeviceSno(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetSleepTime(int p0, int p1);

		/// <summary>
		/// Returns void, so a caller cannot detect failure from a return value here or in
		/// CKT_Disconnect.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern void CKT_UnregisterSnoNet(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_NetDaemon();

		[DllImport("tc4005.dll")]
		public static extern int CKT_ComDaemon();

		[DllImport("tc4005.dll")]
		public static extern void CKT_Disconnect();

		/// <summary>
		/// A ref int argument passes the address of the caller's variable, so whatever the library
		/// stores there is visible after the call.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_ReportConnections(ref int p0);

		/// <summary>
		/// DeviceNetInfo holds byte arrays, which makes it non-blittable. The marshaller therefore
		/// copies it into a 26-byte native block and copies it back after the call.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_GetDeviceNetInfo(int p0, ref DeviceNetInfo p1);

		/// <summary>
		/// A byte[] is blittable, so it is pinned and the address of its first element is passed.
		/// The library reads or writes the caller's array in place. No length is passed, so the
		/// caller must size the array.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceIPAddr(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetDaylightSavingTime(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDaylightSavingTime(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceMask(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceGateway(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceServerIPAddr(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceMAC(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDevicePort(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetDeviceClock(int p0, ref DeviceClock p1);

		/// <summary>
		/// The same DeviceClock layout is used for reading and setting, and it is copied in and out
		/// on each call.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceClock(int p0, ref DeviceClock p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceDate(int p0, short p1, short p2, short p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceTime(int p0, short p1, short p2, short p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetFPTemplate(int p0, int p1, int p2, ref int p3, ref int p4);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetDoorState(int p0, ref int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_PutFPTemplate(int p0, int p1, int p2, byte[] p3, int p4);

		/// <summary>
		/// The path strings are passed as read-only ANSI copies, so the native side cannot hand
		/// text back through them.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_GetFPTemplateSaveFile(int p0, int p1, int p2, string p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_PutFPTemplateLoadFile(int p0, int p1, int p2, string p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetFPRawData(int p0, int p1, int p2, byte[] p3);

		/// <summary>
		/// ref byte passes the address of a single byte. Passing ref to element 0 of a byte array
		/// hands over that array's start, pinned for the call. An empty array has no element 0, so
		/// that form throws IndexOutOfRangeException before the call is made.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_PutFPRawData(int p0, int p1, int p2, ref byte p3, int p4);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetFPRawDataSaveFile(int p0, int p1, int p2, string p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_PutFPRawDataLoadFile(int p0, int p1, int p2, string p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ListPersonInfo(int p0, ref int p1, ref int p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ModifyPersonInfo(int p0, ref PersonInfo p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ModifyPersonInfoLongName(int p0, ref PersonInfoLongName p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_DeletePersonInfo(int p0, int p1, int p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_EraseAllPerson(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ListPersonInfoEx(int p0, ref int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ListPersonProgress(int p0, ref int p1, ref int p2, ref int p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ListPersonProgressEx(int p0, ref int p1, ref int p2, ref int p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ListPersonProgressLongName(int p0, ref int p1, ref int p2, ref int p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetCounts(int p0, ref int p1, ref int p2, ref int p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ClearClockingRecord(int p0, int p1, int p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetClockingRecordEx(int p0, ref int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetClockingNewRecordEx(int p0, ref int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetClockingRecordProgress(int p0, ref int p1, ref int p2, ref int p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ResetDevice(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetDeviceInfo(int p0, ref DeviceInfo p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetDeviceInfoEx(int p0, ref DeviceInfo p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDefaultAuth(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDoor(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetSpeakerVolume(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceAdminPassword(int p0, string p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetRealtimeMode(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetFixWGHead(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetWG(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetRingAllow(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetRepeatKQ(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetAutoUpdate(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ForceOpenLock(int p0);

		/// <summary>
		/// Unlike most entries, this one takes no leading int; its only argument is the ref int.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_ReadRealtimeClocking(ref int p0);

		/// <summary>
		/// Because this takes a raw IntPtr, the caller owns the buffer. It must allocate unmanaged
		/// memory (for example with Marshal.AllocHGlobal), read it back in 4-byte TimeSection steps
		/// with Marshal.PtrToStructure, and then free it. CKT_SetTimeSection instead takes a
		/// managed TimeSection[], which is pinned directly because that struct is all bytes.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_GetTimeSection(int p0, int p1, IntPtr p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetTimeSection(int p0, int p1, TimeSection[] p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetPictureFileHead(int p0, int p1, int p2, IntPtr p3, ref int p4);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetPictureFile(int p0, int p1, string p2, string p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_DelPictureFile(int p0, int p1, string p2, string p3);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetStateChangeInfo(int p0, int p1, byte[] p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetStateChangeInfo(int p0, int p1, byte[] p2);

		/// <summary>
		/// An int[] is blittable like byte[], so it is pinned and written in place; the caller
		/// picks its length.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_GetGroup(int p0, int p1, int[] p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetFactoryInfoCode(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetGroup(int p0, int p1, int[] p2);

		/// <summary>
		/// Follows the same caller-owned IntPtr buffer contract as CKT_GetTimeSection, as does
		/// CKT_GetAllMessageHead.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_GetHitRingInfo(int p0, IntPtr p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetHitRingInfo(int p0, int p1, ref HitRingInfo p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetMessageByIndex(int p0, int p1, ref MessageInfo p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_AddMessage(int p0, ref MessageInfo p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetAllMessageHead(int p0, IntPtr p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_DelMessageByIndex(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDeviceMode(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_ChangeConnectionMode(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetWorkCode(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetMachineNumber(int p0, byte[] p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetKQState(int p0, ref KqStateInfo p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetKQState(int p0, ref KqStateInfo p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetDateTimeFormat(int p0, int p1, int p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_DeleteAllPersonInfo(int p0);

		/// <summary>
		/// GprsSettings is copied both ways here and in CKT_GetGPRS, including all of its padding
		/// bytes.
		/// </summary>
		[DllImport("tc4005.dll")]
		public static extern int CKT_SetGPRS(int p0, ref GprsSettings p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_GetGPRS(int p0, ref GprsSettings p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetComparePrecision(int p0, int p1);

		[DllImport("tc4005.dll")]
		public static extern int CKT_SetComparePrecisionEx(int p0, int p1, int p2);

		[DllImport("tc4005.dll")]
		public static extern int CKT_DeleteAdmins(int p0);

		[DllImport("tc4005.dll")]
		public static extern int CKT_RemoteSetDevice(int p0);

		/// <summary>
		/// [Serializable] affects only .NET serialization, not the native layout. Offsets are
		/// PersonId 0, CardNumber 4–11, Privilege 12, Password 16–27, then five ints at 28–44. That
		/// gives 4+8+4+12+20 = 48, equal to Size, and Pack = 4 adds no gaps. ByValArray fields are
		/// copied inline as SizeConst bytes, not as pointers.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 48, Pack = 4)]
		public struct PersonInfo
		{
			public int PersonId;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] CardNumber;
			public int Privilege;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
			public byte[] Password;
			public int Department;
			public int Group;
			public int Cards;
			public int Status;
			public int Flags;
		}

		/// <summary>
		/// Shares offsets 0–15 with PersonInfo. Name then fills 16–79, and the five ints sit at
		/// 80–96, giving 4+8+4+64+20 = 100 bytes.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 100, Pack = 4)]
		public struct PersonInfoLongName
		{
			public int PersonId;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] CardNumber;
			public int Privilege;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public byte[] Name;
			public int Department;
			public int Group;
			public int Cards;
			public int Flags;
			public int Reserved;
		}

		/// <summary>
		/// Four single bytes with no padding make the struct blittable. That lets
		/// CKT_SetTimeSection pin a TimeSection[] without copying, and each field holds 0–255.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 4, Pack = 1)]
		public struct TimeSection
		{
			public byte StartHour;
			public byte StartMinute;
			public byte EndHour;
			public byte EndMinute;
		}

		/// <summary>
		/// Pack = 1 packs Port 0–3, IpAddress 4–7, SubnetMask 8–11, Gateway 12–15, ServerAddress
		/// 16–19 and MacAddress 20–25 into 26 bytes. With 4-byte alignment the total would round up
		/// to 28.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 26, Pack = 1)]
		public struct DeviceNetInfo
		{
			public int Port;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] IpAddress;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] SubnetMask;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] Gateway;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] ServerAddress;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public byte[] MacAddress;
		}

		/// <summary>
		/// Seven 4-byte ints at offsets 0–24 make the 28 bytes given in Size.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 28, Pack = 4)]
		public struct DateTimeParts
		{
			public int Year;
			public int Month;
			public int Day;
			public int Hour;
			public int Minute;
			public int Second;
			public int DayOfWeek;
		}

		/// <summary>
		/// Three ints make 12 bytes. Every field already sits on a 4-byte offset, so Pack = 1
		/// changes nothing.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 12, Pack = 1)]
		public struct HitRingInfo
		{
			public int RingIndex;
			public int Duration;
			public int Reserved;
		}

		/// <summary>
		/// Thirteen ints fill offsets 0–51, and Signature takes bytes 52–59, giving 60.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 60, Pack = 4)]
		public struct DeviceInfo
		{
			public int DeviceId;
			public int FirmwareVersion;
			public int SerialNumber;
			public int Capacity;
			public int UserCount;
			public int FingerprintCount;
			public int RecordCount;
			public int CardCount;
			public int LogCount;
			public int MaxUsers;
			public int MaxFingerprints;
			public int MaxRecords;
			public int MaxLogs;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] Signature;
		}

		/// <summary>
		/// Five ints fill 0–19 and Payload fills 20–39, giving 40.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 40, Pack = 4)]
		public struct DeviceConfig
		{
			public int Mode;
			public int Timeout;
			public int Interval;
			public int Retries;
			public int Port;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] Payload;
		}

		/// <summary>
		/// Count is at offset 0 and Data at 4–163, giving 164 bytes. The whole block is copied in
		/// and out by CKT_GetKQState and CKT_SetKQState.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 164, Pack = 1)]
		public struct KqStateInfo
		{
			public int Count;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 160)]
			public byte[] Data;
		}

		/// <summary>
		/// With Pack = 1, Year is at 0–3, Milliseconds at 4–5, and Month, Day, Hour, Minute and
		/// Second at 6–10. Size = 18 makes the marshalled block 18 bytes, so bytes 11–17 belong to
		/// no field.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 18, Pack = 1)]
		public struct DeviceClock
		{
			public int Year;
			public ushort Milliseconds;
			public byte Month;
			public byte Day;
			public byte Hour;
			public byte Minute;
			public byte Second;
		}

		/// <summary>
		/// Count at 0 plus Items at 4–23 gives 24 bytes.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 24, Pack = 4)]
		public struct DataBlock
		{
			public int Count;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] Items;
		}

		/// <summary>
		/// Seven ints fill 0–27 and Content fills 28–75, giving 76. The struct is copied both ways
		/// by CKT_GetMessageByIndex and CKT_AddMessage.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 76, Pack = 4)]
		public struct MessageInfo
		{
			public int MessageId;
			public int Priority;
			public int Category;
			public int ValidFrom;
			public int ValidTo;
			public int Sender;
			public int Length;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			public byte[] Content;
		}

		/// <summary>
		/// Eight shorts on 2-byte alignment make 16 bytes with no padding, so the struct is
		/// blittable.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 16, Pack = 2)]
		public struct ScheduleRecord
		{
			public short Value1;
			public short Value2;
			public short Value3;
			public short Value4;
			public short Value5;
			public short Value6;
			public short Value7;
			public short Value8;
		}

		/// <summary>
		/// ApnName is at 0–31, IpAddress 32–35, Port 36–37, Gateway 38–41, PhoneNumber 42–59,
		/// Password 60–77 and Enabled 78. That is 79 bytes of fields, and Size pads the block to
		/// 108. All fields are bytes, so Pack = 4 inserts no gaps between them.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Size = 108, Pack = 4)]
		public struct GprsSettings
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] ApnName;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] IpAddress;
			/// <summary>
			/// Port is a 2-byte array rather than a number, so the caller decides the byte order
			/// when filling it.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public byte[] Port;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] Gateway;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
			public byte[] PhoneNumber;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
			public byte[] Password;
			public byte Enabled;
		}
	}
}
