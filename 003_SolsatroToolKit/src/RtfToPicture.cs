/*
 * Renders a RichTextBox's content into a bitmap by sending the Win32 EM_FORMATRANGE message, with
 * the bitmap's device context as both target and render surface. RTFtoBitmap formats the whole
 * text and then calls FormatRangeDone, so the control releases its cached formatting data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Solsatro.ToolKit
{
    public class RtfToPicture
    {
        #region MessageToSendRichEdit
        private const Int32 WM_USER = 0x0400;
        private const Int32 EM_FORMATRANGE = WM_USER + 57;
        #endregion

        [DllImport("User32.dll")]
        //preparar para mostrar o texto com no minimo 0,1
        private static extern Int32 SendMessage(IntPtr hWnd, Int32 msg, Int32 wParam, IntPtr lParam);

        public static Int32 FormatRange(Boolean measureOnly, ref RichTextBox RTB, ref Bitmap b, Int32 charFrom, Int32 charTo)
        //Ultilizado para imprimir o RTF
        {
            STRUCT_CHARRANGE cr;
            cr.cpMin = charFrom;
            cr.cpMax = charTo;

            STRUCT_RECT rc;
            // criar tamanho da janela de mostrar o rtf + imagem
            rc.top = HundredthInchToTwips(0);
            rc.bottom = b.Height * 20;
            rc.left = HundredthInchToTwips(0);
            rc.right = HundredthInchToTwips(b.Width + 28);

            STRUCT_RECT rcPage;
            // criar o final da visualização
            rcPage.top = HundredthInchToTwips(0);
            rcPage.bottom = HundredthInchToTwips(b.Height);
            rcPage.left = HundredthInchToTwips(0);
            rcPage.right = HundredthInchToTwips(b.Width);

            Graphics g = Graphics.FromImage(b);
            // Paints the whole bitmap white before rendering.
            g.FillRectangle(Brushes.White, 0, 0, b.Width, b.Height);
            IntPtr hdc = g.GetHdc();

            STRUCT_FORMATRANGE fmtRange;
            //preparar dados para enviar na visualização do rtf no picturebox
            fmtRange.chrg = cr;
            fmtRange.hdc = hdc;
            fmtRange.hdcTarget = hdc;
            fmtRange.rc = rc;
            fmtRange.rcPage = rcPage;

            Int32 mAre;
            // A wParam of 1 draws into the device context, while 0 only measures.
            Int32 wPar = (measureOnly ? 0 : 1);

            // The structure is copied into unmanaged memory because SendMessage takes it as a
            // pointer, and the block is freed once the call returns.
            IntPtr lPam = Marshal.AllocCoTaskMem(Marshal.SizeOf(fmtRange));
            Marshal.StructureToPtr(fmtRange, lPam, false);

            // The reply is the index just past the last character that fit in the rectangle.
            mAre = SendMessage(RTB.Handle, EM_FORMATRANGE, wPar, lPam);

            Marshal.FreeCoTaskMem(lPam);
            g.ReleaseHdc(hdc);
            g.Dispose();

            return mAre;
        }

        /// <summary>
        /// One hundredth of an inch is 14.4 twips, since an inch is 1440 twips; the cast truncates,
        /// so 100 gives 1440 and 7 gives 100.
        /// </summary>
        private static Int32 HundredthInchToTwips(Int32 n)
        {
            return (Int32)(n * 14.4);
        }

        public static void FormatRangeDone(ref RichTextBox RTB)
        {
            IntPtr lPam = new IntPtr(0);
            // A null lParam makes the control free the formatting information cached by earlier
            // EM_FORMATRANGE calls.
            SendMessage(RTB.Handle, EM_FORMATRANGE, 0, lPam);

        }

        //converte do texto RTF para um imagem
        public static void RTFtoBitmap(ref RichTextBox RTB, ref Bitmap b)
        {
            FormatRange(false, ref RTB, ref b, 0, RTB.Text.Length);
            FormatRangeDone(ref RTB);
        }
    }
}
