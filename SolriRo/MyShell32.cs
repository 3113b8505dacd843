using System;
using System.Runtime.InteropServices;

namespace SolriRo
{
    /// <summary>
    /// The shell calls used for the jumbo icons of the shortcuts.
    /// </summary>
    public static class MyShell32
    {
        /// <summary>
        /// CharSet.Auto here and on SHFILEINFO must agree, so the string fields are marshalled in
        /// the width the chosen entry point expects.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        /// <summary>
        /// riid must be the GUID of IImageList below. ppv then receives the list as that interface.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern int SHGetImageList(int iImageList, ref Guid riid, ref IImageList ppv);

        /// <summary>
        /// Icon handles returned by SHGetFileInfo or GetIcon belong to the caller and are released
        /// here.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        /// <summary>
        /// These fixed sizes must match the native buffers. Otherwise the struct size passed as
        /// cbFileInfo is wrong.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    /// <summary>
    /// The system image list. Only GetIcon is called; the methods before it keep its place in
    /// the interface.
    /// </summary>
    [ComImport, Guid("46EB5926-582E-4017-9FDF-E8998DAA0950"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImageList
    {
        /// <summary>
        /// These slots follow the native vtable order, so removing or reordering any of them moves
        /// GetIcon to the wrong slot. PreserveSig returns the HRESULT instead of throwing.
        /// </summary>
        [PreserveSig] int Add(IntPtr hbmImage, IntPtr hbmMask, ref int pi);
        [PreserveSig] int ReplaceIcon(int i, IntPtr hicon, ref int pi);
        [PreserveSig] int SetOverlayImage(int iImage, int iOverlay);
        [PreserveSig] int Replace(int i, IntPtr hbmImage, IntPtr hbmMask);
        [PreserveSig] int AddMasked(IntPtr hbmImage, int crMask, ref int pi);
        [PreserveSig] int Draw(IntPtr pimldp);
        [PreserveSig] int Remove(int i);
        [PreserveSig] int GetIcon(int i, int flags, ref IntPtr picon);
    }
}
