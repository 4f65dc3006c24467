/*
 * Picture box with its own FmToolTip: setting ToolTipText stores the text and then passes it to
 * that tool tip's SetToolTip for this control.
 */
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    public class FmPictureBox : reflectsPictureBox
    {
        /// <summary>
        /// Each picture box creates one tool tip of its own.
        /// </summary>
        FmToolTip Dica = new FmToolTip();
        string _ToolTipText = "";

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
                Dica.SetToolTip(this, ToolTipText);
            }
        }
    }
}
