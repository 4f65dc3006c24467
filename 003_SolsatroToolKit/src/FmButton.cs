/*
 * A button that owns its own tooltip and can show it again and again while it has focus. The
 * ToolTip property setters store each value in a field and forward it to the tooltip, and the
 * getters return the field. Getting focus starts a timer. On each tick, the tooltip text is shown
 * if ToolTipShowedOnFocus is set. Losing focus stops the timer and hides the tooltip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(Solsatro.ToolKit.resfinder), "Solsatro.ToolKit.Resources.Button.bmp")]
    public class FmButton : Button
    {
        /// <summary>
        /// Each button has its own tooltip instance. The ToolTip setters configure it, and tm_Tick
        /// shows it.
        /// </summary>
        Solsatro.ToolKit.FmToolTip Dica = new Solsatro.ToolKit.FmToolTip();
        private Boolean _ToolTipShowedOnFocus = false;
        private Boolean _ToolTipBalloon = false;
        private int _ToolTipDelay = 500;
        private string _ToolTipText = "";
        System.Windows.Forms.Timer tm;
        /// <summary>
        /// The timer is created here, but nothing starts it until GotFocus fires.
        /// </summary>
        public FmButton()
        {
            this.BackColor = Color.Transparent;
            tm = new System.Windows.Forms.Timer();
            // While ToolTipShowedOnFocus is set, the tooltip is shown again every 2 seconds while
            // the button has focus.
            tm.Interval = 2000;
            tm.Tick += new EventHandler(tm_Tick);
            // The timer and the tooltip go with the control.
            this.Disposed += delegate { tm.Dispose(); Dica.Dispose(); };
            this.GotFocus += delegate { tm.Start(); };
            // The timer is stopped before the hide, so no tick can show the tooltip again after
            // this handler runs.
            this.LostFocus += delegate { tm.Stop(); Dica.Hide(this); };

        }


        #region Tooltip
        [DefaultValue("")]
        [Description("Texto que irá aparecer no ToolTip")]
        [Category("ToolTip")]
        [Browsable(true)]
        public string ToolTipText
        {
            get
            {
                return _ToolTipText;
            }
            set
            {
                _ToolTipText = value;
                // SetToolTip registers the text for mouse hover. tm_Tick reads the same text
                // through the getter for the focus display.
                Dica.SetToolTip(this, ToolTipText);
            }
        }

        [Browsable(true)]
        [Category("ToolTip")]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [DefaultValue(false)]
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

        [Description("Transforma o ToolTIp em formato Balão")]
        [DefaultValue(false)]
        [Category("ToolTip")]
        [Browsable(true)]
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
        [Description("Tempo de espera para aparecer o ToolTip")]
        [DefaultValue(500)]
        [Category("ToolTip")]
        [Browsable(true)]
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
        #endregion

        /// <summary>
        /// The flag is checked on every tick, so turning ToolTipShowedOnFocus on or off takes
        /// effect at the next tick without restarting the timer.
        /// </summary>
        void tm_Tick(object sender, EventArgs e)
        {
            if (this.ToolTipShowedOnFocus)
            {

                Dica.Show(this.ToolTipText, this);
            }

        }

        /// <summary>
        /// BackColor is redeclared only to carry this DefaultValue. It matches the constructor's
        /// Transparent, so the designer does not serialize the unchanged color.
        /// </summary>
        [DefaultValue(typeof(Color), "Transparent")]
        public new Color BackColor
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
    }
}
