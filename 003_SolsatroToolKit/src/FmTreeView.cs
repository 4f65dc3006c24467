/*
 * A tree view that swallows message 0x0203 while DesabilitaDuploClique is true and attaches
 * simulaTAB.emulaTab to KeyDown. It can also strip the checkbox image from a single node by
 * sending TVM_SETITEM through user32 with a hand-built TVITEM.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), 
        "Solsatro.ToolKit.Resources.TreeView.bmp")]
    public class FmTreeView: TreeView
    {
        public const int TVIF_STATE = 0x8; 
        public const int TVIS_STATEIMAGEMASK = 0xF000; 
        public const int TV_FIRST = 0x1100; 
        public const int TVM_SETITEM = TV_FIRST + 63;

       
        /// <summary>
        /// Field order and types must follow the native TVITEM layout, because the struct is copied
        /// field by field into unmanaged memory. Reordering them would make the native side read
        /// the wrong members.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)] 
        public struct TVITEM
        {
            public int          mask;
            public IntPtr       hItem;
            public int          state;
            public int          stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public String       lpszText; 
            public int          cchTextMax;
            public int          iImage;
            public int          iSelectedImage;
            public int          cChildren;
            public IntPtr       lParam;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr SendMessage(
            IntPtr hWnd,
            uint Msg,
            IntPtr wParam,
            IntPtr lParam);
         

        [Category("")]
        [Browsable(true)]
        [Description("Desabilita o Duplo Clique nos Nodes do TreeView")]
        [DefaultValue(true)]
        public bool DesabilitaDuploClique
        {
            get { return _desabilitaDuploClique; }
            set { _desabilitaDuploClique = value; }
        }

        public bool DesabilitaCheckBox
        {
            get { return _desabilitaCheckBox; }
            set { _desabilitaCheckBox = value; }
        }

        bool _desabilitaDuploClique = true;
        bool _desabilitaCheckBox = false;

        public FmTreeView()
        {
            this.KeyDown +=
                new KeyEventHandler(simulaTAB.emulaTab);
        }

        /// <summary>
        /// While DesabilitaDuploClique is true (the default), 0x0203 gets a zero result and never
        /// reaches TreeView's own handling. Every other message passes through.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0203)
            {
                if (DesabilitaDuploClique)
                {
                    m.Result = IntPtr.Zero;
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            } 
        }

        /// <summary>
        /// Sets only the state-image bits of the node's state to 0, leaving it no state image and
        /// so no checkbox; the mask leaves its other state bits as they were. The struct goes into
        /// a fresh unmanaged buffer, hence false for deleting old contents, which is freed right
        /// after the synchronous SendMessage.
        /// </summary>
        public void removeCheckBoxNode(TreeNode node)
        {
            TVITEM tvItem = new TVITEM();
            tvItem.hItem = node.Handle;
            tvItem.mask = TVIF_STATE;
            tvItem.stateMask = TVIS_STATEIMAGEMASK;
            tvItem.state = 0;
            IntPtr lparam = Marshal.AllocHGlobal(Marshal.SizeOf(tvItem));
            Marshal.StructureToPtr(tvItem, lparam, false);
            IntPtr res = SendMessage(this.Handle, TVM_SETITEM, IntPtr.Zero, lparam);
            Marshal.FreeHGlobal(lparam);
        }
    }
}
