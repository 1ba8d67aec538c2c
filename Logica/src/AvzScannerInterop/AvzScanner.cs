/*
 * Declares the scanner DLL's exports as static stdcall P/Invoke methods, along with public static
 * byte arrays for callers to pass to them. Nothing here keeps device state, and the arrays are
 * shared by the whole process, so any call given the same array overwrites what an earlier call
 * left there.
 */
using System;
using System.Runtime.InteropServices;

namespace AvzScannerInterop
{
    class AvzScanner
    {
        // Definiciones de funciones DLL

        [DllImport("AvzScanner.dll", EntryPoint = "AvzFindDevice", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 AvzFindDevice(byte[] p0);

        [DllImport("AvzScanner.dll", EntryPoint = "AvzOpenDevice", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 AvzOpenDevice(Int16 p0, UInt32 p1);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzCloseDevice", CallingConvention = CallingConvention.StdCall)]
        public static extern void AvzCloseDevice(Int16 p0);


        /// <summary>
        /// The byte[] reaches native code as a bare pointer with no length, so the array must
        /// already be as large as whatever is written into it; the ref UInt16 is passed by address
        /// and may be changed.
        /// </summary>
        [DllImport("AvzScanner.dll", EntryPoint = "AvzGetImage", CallingConvention = CallingConvention.StdCall)]
        public static extern void AvzGetImage(Int16 p0, byte[] p1, ref UInt16 p2);

        /// <summary>
        /// This overload uses the same entry point, but the pointer is passed unchanged, so the
        /// caller must keep that memory allocated and large enough until the call returns.
        /// </summary>
        [DllImport("AvzScanner.dll", EntryPoint = "AvzGetImage", CallingConvention = CallingConvention.StdCall)]
        public static extern void AvzGetImage(Int16 p0, IntPtr p1, ref UInt16 p2);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzGetCard", CallingConvention = CallingConvention.StdCall)]
        public static extern void AvzGetCard(Int16 p0, ref UInt32 p1);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzProcess", CallingConvention = CallingConvention.StdCall)]
        public static extern int AvzProcess(byte[] p0, byte[] p1, byte[] p2, byte p3, byte p4, UInt16 p5);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzProcess", CallingConvention = CallingConvention.StdCall)]
        public static extern int AvzProcess(IntPtr p0, byte[] p1, byte[] p2, byte p3, byte p4, UInt16 p5);


        /// <summary>
        /// The path is converted to a null-terminated ANSI string, so characters outside the system
        /// code page are not kept.
        /// </summary>
        [DllImport("AvzScanner.dll", EntryPoint = "AvzSaveHueBMPFile", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 AvzSaveHueBMPFile([MarshalAs(UnmanagedType.LPStr)] string p0, byte[] p1);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzSaveClrBMPFile", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 AvzSaveClrBMPFile([MarshalAs(UnmanagedType.LPStr)] string p0, byte[] p1);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzShowImage", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 AvzShowImage(IntPtr p0, byte[] p1, UInt32 p2, UInt32 p3, UInt32 p4, UInt32 p5, UInt32 p6, UInt32 p7, UInt32 p8, UInt32 p9);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzPackFeature", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 AvzPackFeature(byte[] p0, byte[] p1, byte[] p2);


        /// <summary>
        /// Because of [Out], what the native code writes into both arrays is copied back to the
        /// managed arrays after the call.
        /// </summary>
        [DllImport("AvzScanner.dll", EntryPoint = "AvzUnpackFeature", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 AvzUnpackFeature(byte[] p0, [Out] byte[] p1, [Out] byte[] p2);

        [DllImport("AvzScanner.dll", EntryPoint = "AvzMatch", CallingConvention = CallingConvention.StdCall)]
        public static extern int AvzMatch(byte[] p0, byte[] p1, UInt16 p2, UInt16 p3);


        [DllImport("AvzScanner.dll", EntryPoint = "AvzMatchN", CallingConvention = CallingConvention.StdCall)]
        public static extern int AvzMatchN(byte[] p0, byte[] p1, UInt32 p2, UInt16 p3, UInt16 p4);


        /// <summary>
        /// These arrays are allocated once at type initialization; the two image arrays have
        /// identical sizes.
        /// </summary>
        public static Byte[] ImageBuffer = new Byte[75776];
        public static Byte[] ColorImageBuffer = new Byte[75776];
        /// <summary>
        /// Three 256-byte arrays; with CardBuffer and the two arrays above, they total 152,832
        /// bytes.
        /// </summary>
        public static Byte[] FeatureBufferA = new Byte[256];
        public static Byte[] FeatureBufferB = new Byte[256];
        public static Byte[] FeatureBufferC = new Byte[256];
        public static Byte[] CardBuffer = new Byte[512];

        /// <summary>
        /// These two arrays add 5,120,000 bytes, bringing the static buffers to 5,272,832 bytes
        /// held for the rest of the process.
        /// </summary>
        public static Byte[] RawImageBuffer = new Byte[2560000];
        public static Byte[] ProcessedImageBuffer = new Byte[2560000];
    }
}
