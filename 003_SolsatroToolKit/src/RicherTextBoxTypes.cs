/*
 * Toolbar group flags are distinct powers of two, so groups combine with bitwise OR; for example,
 * Alignment | Zoom is 136. The structs follow the field order of the Win32 CHARRANGE, FORMATRANGE
 * and RECT records.
 */
namespace Solsatro.ToolKit
{
    using System;

    public enum RicherTextBoxToolStripGroups
    {
        SaveAndLoad = 1,
        FontNameAndSize = 2,
        BoldUnderlineItalic = 4,
        Alignment = 8,
        FontColor = 16,
        IndentationAndBullets = 32,
        Insert = 64,
        Zoom = 128
    }

    public struct STRUCT_CHARRANGE
    {
        public int cpMin;
        public int cpMax;
    }

    public struct STRUCT_FORMATRANGE
    {
        public IntPtr hdc;
        public IntPtr hdcTarget;
        public STRUCT_RECT rc;
        public STRUCT_RECT rcPage;
        public STRUCT_CHARRANGE chrg;
    }

    public struct STRUCT_RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
