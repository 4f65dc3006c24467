/*
 * FmPanel is a Panel that owns one FmToolTip and exposes its settings as designer-browsable
 * ToolTip properties. Each setter stores the value in a backing field and pushes it into that
 * tooltip at once, so designer-generated assignments take effect as they run. FmToolTip is a
 * ToolTip that only adds a stored focus flag.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.util;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    #region "FmToolTip"
    /// <summary>
    /// ToolboxItem(false) keeps this class out of the designer toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.ToolTip.bmp")]
    [ToolboxItem(false)]
    public class FmToolTip : System.Windows.Forms.ToolTip
    {        
        private Boolean _isShowedOnFocus = false;
        public Boolean isShowedOnFocus
        {
            get { return this._isShowedOnFocus; }
            set { this._isShowedOnFocus = value; }
        }
    }
    #endregion "FmToolTip"

    #region "FmPanel"
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.Panel.bmp")]
    public class FmPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// One tooltip per panel instance; every ToolTip property below writes into it.
        /// </summary>
        FmToolTip Dica = new FmToolTip();

        private Boolean _ToolTipShowedOnFocus = false;
        private Boolean _ToolTipBalloon = false;
        private Int32 _ToolTipDelay = 500;
        private String _ToolTipText = "";

        [DefaultValue("")]
        [Description("Texto que irá aparecer no ToolTip")]
        [Category("ToolTip")]
        [Browsable(true)]
        public String ToolTipText
        {
            get { return this._ToolTipText; }
            set 
            { 
                this._ToolTipText = value;
                // SetToolTip registers the panel with Dica under the new text, replacing any
                // earlier text.
                Dica.SetToolTip(this, ToolTipText);
            }
        }

        [DefaultValue(false)]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [Category("ToolTip")]
        [Browsable(true)]
        public Boolean ToolTipShowedOnFocus
        {
            get { return this._ToolTipShowedOnFocus; }
            set
            {
                this._ToolTipShowedOnFocus = value;
                this.Dica.isShowedOnFocus = this.ToolTipShowedOnFocus;
            }
        }

        [DefaultValue(false)]
        [Description("Transforma o ToolTIp em formato Balão")]
        [Category("ToolTip")]
        [Browsable(true)]
        public Boolean ToolTipBalloon
        {
            get { return this._ToolTipBalloon; }
            set 
            {
                this._ToolTipBalloon = value;
                this.Dica.IsBalloon = this.ToolTipBalloon;
            }
        }

        [DefaultValue(500)]
        [Description("Tempo de espera para aparecer o ToolTip")]
        [Category("ToolTip")]
        [Browsable(true)]
        public Int32 ToolTipDelay
        {
            get { return this._ToolTipDelay; }
            set 
            {
                this._ToolTipDelay = value;
                // Setting AutomaticDelay also recomputes the other ToolTip delays from it: 500
                // gives InitialDelay 500, AutoPopDelay 5000 and ReshowDelay 100.
                this.Dica.AutomaticDelay = this.ToolTipDelay;
            }
        }

        /// <summary>
        /// Field defaults are not pushed into Dica here; they match ToolTip's own defaults of no
        /// balloon and a 500 ms delay.
        /// </summary>
        public FmPanel()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FmPanel
            // 
            this.ClientSize = new System.Drawing.Size(326, 285);
            this.Name = "FmPanel";
            this.ResumeLayout(false);

        }
    }
    #endregion "FmPanel"
}
