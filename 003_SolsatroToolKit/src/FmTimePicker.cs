/*
 * A DateTimePicker set up as an hour-and-minute spinner (custom format HH:mm with up-down buttons)
 * that carries the same four ToolTip properties as FmLinkLabel, each pushed into a private
 * FmToolTip. A 5-second timer drives the focus tooltip: gaining focus starts it, every key press
 * hides the tooltip and restarts the timer, each tick shows ToolTipText when ToolTipShowedOnFocus
 * is set, and losing focus stops the timer and hides the tooltip. Tab is claimed as an input key,
 * so it reaches the KeyDown handlers instead of moving focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.Time.bmp")]
    public class FmTimePicker : DateTimePicker
    {
        /// <summary>
        /// Resolves to the Windows Forms timer, so Tick runs on the UI thread and may call Dica and
        /// the control directly.
        /// </summary>
        Timer tm;
        FmToolTip Dica = new FmToolTip();


        bool _ToolTipShowedOnFocus = false;

        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [DefaultValue(false)]
        [Category("ToolTip")]
        [Browsable(true)]
        public bool ToolTipShowedOnFocus
        {
            get
            {
                return _ToolTipShowedOnFocus;
            }
            set
            {
                _ToolTipShowedOnFocus = value;
                Dica.isShowedOnFocus = ToolTipShowedOnFocus;
            }
        }

        bool _ToolTipBalloon = false;

        [Description("Transforma o ToolTIp em formato Balão")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("ToolTip")]
        public bool ToolTipBalloon
        {
            get
            {
                return _ToolTipBalloon;
            }
            set
            {
                _ToolTipBalloon = value;
                Dica.IsBalloon = ToolTipBalloon;
            }
        }

        int _ToolTipDelay = 500;

        [Browsable(true)]
        [DefaultValue(500)]
        [Category("ToolTip")]
        [Description("Tempo de espera para aparecer o ToolTip")]
        public int ToolTipDelay
        {
            get
            {
                return _ToolTipDelay;
            }
            set
            {
                _ToolTipDelay = value;
                Dica.AutomaticDelay = ToolTipDelay;
            }
        }

        string _ToolTipText = "";

        [Browsable(true)]
        [DefaultValue("")]
        [Category("ToolTip")]
        [Description("Texto que irá aparecer no ToolTip")]
        public string ToolTipText
        {
            get
            {
                return _ToolTipText;
            }
            set
            {
                _ToolTipText = value;
                Dica.SetToolTip(this, ToolTipText);
            }
        }
        public FmTimePicker()
            : base()
        {
            
            // Added before FmTimePicker_KeyDown, so on each key emulaTab runs first and the timer
            // is restarted after it.
            this.KeyDown += new KeyEventHandler(simulaTAB.emulaTab);
            // These three settings match the DefaultValue attributes on the redeclared Format,
            // CustomFormat and ShowUpDown below, so the designer does not write them out unless
            // they are changed.
            this.Format = DateTimePickerFormat.Custom;
            this.CustomFormat = "HH:mm";
            this.ShowUpDown = true;
            this.Size = new Size(95, 20);
            tm = new Timer();
            // At 5000 ms, the tooltip appears 5 seconds after focus arrives or after the last key
            // press.
            tm.Interval = 5000;
            tm.Tick += new EventHandler(tm_Tick);
            // The timer and the tooltip go with the control.
            this.Disposed += delegate { tm.Dispose(); Dica.Dispose(); };
            this.KeyDown += new KeyEventHandler(FmTimePicker_KeyDown);            
        }
        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        private void FmTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            // Stop then Start restarts the countdown, so typing keeps the tooltip hidden until 5
            // seconds pass without a key.
            tm.Stop();
            if (this != null)
            {
                if (!this.IsDisposed)
                {
                    Dica.Hide(this);
                }
            }
            tm.Start();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            tm.Start();
        }
        void tm_Tick(object sender, EventArgs e)
        {
           
           
            
                // The timer is not stopped here, so while focus stays and no key is pressed, Show
                // is called again every 5 seconds.
                if (ToolTipShowedOnFocus)
                {
                    Dica.Show(ToolTipText, this);
                }
            
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Stopped before hiding, so no later tick can show the tooltip again once focus has
            // gone.
            tm.Stop();
            
            
                if (this != null)
                {
                    if (!this.IsDisposed)
                    {
                        Dica.Hide(this);
                    }
                }
            // A picker removed from its container has no parent to repaint.
            System.GC.Collect();
            if (this.Parent != null)
                this.Parent.Refresh();
        }

        [DefaultValue(DateTimePickerFormat.Custom)]
        public new DateTimePickerFormat Format
        {
            get
            {
                return base.Format;
            }

            set
            {
                base.Format = value;
            }
        }

        [DefaultValue("HH:mm")]
        public new string CustomFormat
        {
            get
            {
                return base.CustomFormat;
            }

            set
            {
                base.CustomFormat = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid, so the spinner can be switched off only from code.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public new bool ShowUpDown
        {
            get
            {
                return base.ShowUpDown;
            }

            set
            {
                base.ShowUpDown = value;
            }
        }






        /// <summary>
        /// Claiming Tab makes it raise KeyDown here, where emulaTab receives it, instead of the
        /// form using it to move focus.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Tab) return true;
            else return base.IsInputKey(keyData);
        }
    }
}
