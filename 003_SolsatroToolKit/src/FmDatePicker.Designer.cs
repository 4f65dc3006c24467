using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    partial class FmDatePicker
    {
        internal System.Windows.Forms.Panel btnCalendario;
        private FmMaskedTextBox mskData;
        string _CustomFormat;

        private FmToolTip Dica = new FmToolTip();

        private bool _ToolTipShowedOnFocus = false;
        [DefaultValue(false)]
        [Description("Seleciona todo o texto ao entrar no componente")]
        [Browsable(true)]
        public bool SelectOnEnter
        {
            get
            {
                return mskData.SelectAllText;
            }
            set
            {
                mskData.SelectAllText = value;
            }
        }

        private string _ToolTipText = "";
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
                mskData.ToolTipText = value;
            }
        }

        private bool _ToolTipBalloon = false;
        [DefaultValue(false)]
        [Description("Transforma o ToolTIp em formato Balão")]
        [Browsable(true)]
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

        private int _ToolTipDelay = 500;
        [DefaultValue(500)]
        [Description("Tempo de espera para aparecer o ToolTip")]
        [Browsable(true)]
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
        [DefaultValue(false)]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [Browsable(true)]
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

        [DefaultValue(typeof(Color), "White")]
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
        private int borda = 1;
        DateTime[] _feriados;
        Timer tm;
        public DateTime[] Feriados
        {
            get
            {
                return _feriados;
            }
            set
            {
                _feriados = value;
            }
        }

        [Browsable(false)]
        public FmMaskedTextBox MskData
        {
            get
            {
                return mskData;
            }
            set
            {
                mskData = value;
            }
        }
        [Browsable(true)]
        [Description("Formato da data")]
        [DefaultValue("dd/MM/yyyy")]
        [Category("Behavior")]
        public string CustomFormat
        {
            get
            {
                return _CustomFormat;
            }
            set
            {
                _CustomFormat = value;
                switch (_CustomFormat)
                {
                    case "dd/MM":
                    case "MM/dd":
                        mskData.Mask = "00/00";
                        break;
                    case "dd/MM/yy":
                    case "MM/dd/yy":
                        mskData.Mask = "00/00/00";
                        break;
                    case "MM/dd/yyyy":
                        mskData.Mask = "00/00/0000";
                        break;
                    case "dd-MM":
                    case "MM-dd":
                        mskData.Mask = "00-00";
                        break;
                    case "dd-MM-yy":
                    case "MM-dd-yy":
                        mskData.Mask = "00-00-00";
                        break;
                    case "dd-MM-yyyy":
                    case "MM-dd-yyyy":
                        mskData.Mask = "00-00-0000";
                        break;
                    case "MM-yyyy":
                        mskData.Mask = "00-0000";
                        break;
                    case "MM/yyyy":
                        mskData.Mask = "00/0000";
                        break;
                    default:
                        _CustomFormat = "dd/MM/yyyy";
                        mskData.Mask = "00/00/0000";
                        break;
                }
            }
        }

        Calendario calendario;
    }
}
