/*
 * A Label that counts elapsed time upward as hh:mm:ss, one second per timer tick. iniciar parses
 * the current Value into the hour, minute and second counters and starts the timer; each tick
 * advances those counters and writes them back through Value, which refreshes Text. pausar only
 * stops the timer, so a later iniciar resumes from whatever Value then holds. The ToolTip
 * properties store their value and push it straight into the owned FmToolTip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.FmChronometer.bmp")]
    public class FmChronometer : Label
    {
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so tempo_Tick can set Text directly.
        /// </summary>
        private Timer tempo = new Timer();

        private string[] partesHorario;
        /// <summary>
        /// The counters are loaded only by iniciar; between ticks they mirror Value.
        /// </summary>
        private int hr;
        private int seg;
        private int min;
        private string _value;
        private bool _segundos = true;
        [DefaultValue("true"), Description("Apresentar os segundos")]
        public bool segundos
        {
            get
            {
                return _segundos;
            }
            set
            {
                _segundos = value;
                if (_segundos == false)
                {
                    
                    // Cutting the last three characters drops the ":ss" part, so "01:02:03" shows
                    // as "01:02"; a Value shorter than three characters would make Substring
                    // throw.
                    Text = Value.Substring(0, Value.Length - 3);
                }
                else
                    Text = Value;
            }
        }

        /// <summary>
        /// Matches the hh:mm text shown when seconds are hidden.
        /// </summary>
        [DefaultValue("00:00")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
        
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                if (_segundos == false)
                {
                    
                    // Same trimming as in the segundos setter, so whichever property changes last
                    // decides what Text shows.
                    Text = _value.Substring(0, _value.Length - 3);
                }
                else
                    Text = _value;
            }
        }

        FmToolTip Dica = new FmToolTip();
        private bool _ToolTipShowedOnFocus = false;
        private bool _ToolTipBalloon = false;
        private int _ToolTipDelay = 500;
        private string _ToolTipText = "";

        public FmChronometer()
        {
            // _segundos is already true when this runs, so Text becomes the full "00:00:00".
            Value = "00:00:00";
            tempo.Interval = 1000;
            tempo.Stop();
            tempo.Tick += new EventHandler(tempo_Tick);
            // The timer, which would tick on after the control is gone, and the tooltip go with it.
            this.Disposed += delegate { tempo.Dispose(); Dica.Dispose(); };
            
            BackColor = Color.Transparent;
        }

        private void tempo_Tick(object sender, EventArgs e)
        {
            try
            {
                seg++;
                // Seconds roll into minutes; when minutes are also at 59 both reset and the hour
                // advances, e.g. 00:59:59 becomes 01:00:00.
                if ((seg == 60) && (min < 59))
                {
                    seg = 0;
                    min++;
                }
                else if ((seg == 60) && (min == 59))
                {
                    min = 0;
                    seg = 0;
                    // Hours have no upper bound; past 99, D2 simply prints three digits.
                    hr++;
                }
                // D2 pads each part to two digits, keeping Value in the fixed hh:mm:ss shape that
                // iniciar and the seconds trimming rely on.
                Value = string.Format("{0:D2}", hr) + ":" + string.Format("{0:D2}", min) + ":" + string.Format("{0:D2}", seg);

            }
            catch
            {
                tempo.Stop();
                MessageBox.Show("Horário inválido");
                // This writes the full Value to Text, even when seconds are hidden.
                Text = Value;
            }
        }

        public void iniciar()
        {
            try
            {
                if(Value.Equals(""))
                {
                    Value = "00:00:00";
                }
                // Value must have at least three colon-separated parts; extra parts are ignored.
                // Fewer parts raise IndexOutOfRangeException and non-numeric parts raise
                // FormatException, and both reach the catch below, so the timer never starts.
                partesHorario = Value.Split(new char[] { ':' });
                hr = Convert.ToInt32(partesHorario[0]);
                min = Convert.ToInt32(partesHorario[1]);
                seg = Convert.ToInt32(partesHorario[2]);
                tempo.Start();
            }
            catch (Exception e)
            {
                tempo.Stop();
                MessageBox.Show("Horário inválido :"+e.Message);
            }

        }
        public void pausar()
        {
            // The counters are kept, but iniciar reparses Value anyway, so a Value set while
            // paused becomes the new starting point.
            tempo.Stop();
        }

        private bool validar(string valor)
        {
            if (valor.ToString().Contains(':'))
            {
                string[] result = valor.Split(new char[] { ':' });
                if (result.Length == 2)
                {
                    if (!Validacao.isEmpty(result[0]) && !Validacao.isEmpty(result[1]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Declaring the default as Transparent keeps the designer from serializing the color the
        /// constructor already sets.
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

        [Category("ToolTip"), DefaultValue(""), Description("Texto que irá aparecer no ToolTip"), Browsable(true)]
        public string ToolTipText
        {
            get
            {
                return _ToolTipText;
            }
            set
            {
                _ToolTipText = value;
                // Each setter here stores the value and forwards it at once, so changes at design
                // time or run time take effect immediately.
                Dica.SetToolTip(this, ToolTipText);
            }
        }

        [Browsable(true), Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco"), DefaultValue(false), Category("ToolTip")]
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

        [Description("Transforma o ToolTIp em formato Balão"), DefaultValue(false), Category("ToolTip"), Browsable(true)]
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

        [Description("Tempo de espera para aparecer o ToolTip"), DefaultValue(500), Category("ToolTip"), Browsable(true)]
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
      

    }
}
