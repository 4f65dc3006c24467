/*
 * A LinkLabel with four designer properties in a ToolTip category, each storing its value in a
 * field and pushing it into a private FmToolTip. The getters return the field rather than the
 * tooltip's own state, so the two agree only while all changes go through these setters. Only
 * ToolTipText ties the tooltip to this control, through SetToolTip.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.LinkLabel.bmp")]
    public class FmLinkLabel : LinkLabel
    {

        /// <summary>
        /// The fields' initial values are not copied into Dica; until a property is set, Dica keeps
        /// its own settings.
        /// </summary>
        FmToolTip Dica = new FmToolTip();




        bool _ToolTipShowedOnFocus = false;

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("ToolTip")]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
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

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("ToolTip")]
        [Description("Transforma o ToolTIp em formato Balão")]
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

        /// <summary>
        /// The value 500 matches the DefaultValue attribute, so the designer writes the property
        /// out only when it differs. A label left at 500 therefore never runs the setter, and Dica
        /// keeps its own delay.
        /// </summary>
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
                // Each set registers the text for this control with Dica again.
                Dica.SetToolTip(this, ToolTipText);
            }
        }

    }


}
