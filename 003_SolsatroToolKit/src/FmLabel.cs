/*
 * A Windows Forms label that starts with a transparent background, can switch to a bordered,
 * centered information look, and passes its tooltip settings to a private FmToolTip. Each tooltip
 * property stores its value in a backing field and then copies it onto that one tooltip object, so
 * the tooltip follows the latest assignment. BackColor is redeclared only to give the designer a
 * Transparent default matching the constructor.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.label.bmp")]
    public class FmLabel : Label
    {
       
        /// <summary>
        /// Each label owns its own tooltip; only ToolTipText registers this label with it through
        /// SetToolTip, while the other properties just configure it.
        /// </summary>
        FmToolTip Dica = new FmToolTip();

        bool _ToolTipShowedOnFocus = false;
        bool _ToolTipBalloon = false;
        int _ToolTipDelay = 500;
        string _ToolTipText = "";
        bool _Information = false;

        public FmLabel()
            :base()
        {
            // Matches the DefaultValue on the redeclared BackColor, so the designer treats
            // Transparent as unchanged.
            BackColor = Color.Transparent;
        }

        [Description("Altera o label para modo informativo")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool Information
        {
            get
            {
                return _Information;
            }
            set
            {
                _Information = value;
                // Either branch overwrites BackColor, BorderStyle, TextAlign and AutoSize, so
                // values set for those before Information are lost.
                if (!_Information)
                {
                    base.BackColor = Color.Transparent;
                    base.BorderStyle = BorderStyle.None;
                    base.TextAlign = ContentAlignment.TopLeft;
                    base.AutoSize = true;
                }
                else
                {
                    base.BackColor = Color.LemonChiffon;
                    base.BorderStyle = BorderStyle.FixedSingle;
                    base.TextAlign = ContentAlignment.MiddleCenter;
                    // AutoSize is turned off so the label keeps its set size and the centered text
                    // sits inside the border.
                    base.AutoSize = false;
                }
            }
        }

        [DefaultValue("")]
        [Description("Texto que irá aparecer no ToolTip")]
        [Browsable(true)]
        [Category("ToolTip")]
        public string ToolTipText
        {
            get
            {
                return _ToolTipText;
            }
            set
            {
                _ToolTipText = value;
                // The getter returns the field just assigned, so the new text is what gets
                // registered.
                Dica.SetToolTip(this, ToolTipText);
            }
        }

        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("ToolTip")]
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

        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Transforma o ToolTIp em formato Balão")]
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

        [Browsable(true)]
        [Description("Tempo de espera para aparecer o ToolTip")]
        [DefaultValue(500)]
        [Category("ToolTip")]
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


        /// <summary>
        /// Declared with new, so the accessors just pass through to Label; only the designer
        /// default differs.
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
