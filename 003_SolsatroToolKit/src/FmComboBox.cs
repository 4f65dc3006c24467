using System;
using System.Windows.Forms;
using System.ComponentModel;
using Solsatro.ToolKit.Properties;
using System.Drawing;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Extensão do objeto ComboBox do aplicativo.
    /// </summary>
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.ComboBox.bmp")]
    public class FmComboBox: ComboBox
    {
        /// <summary>
        /// Must be a constant because it is also used in the DefaultValue attribute of
        /// MaxDropDownItems.
        /// </summary>
        private const Int32 TAMANHO_MAXIMO_EXIBICAO = 6;
        private Boolean _AutoEnter = true;
        private Boolean _selectAllText = true;

        private FmToolTip Dica = new FmToolTip();
        private Boolean _ToolTipShowedOnFocus = false;
        private Boolean _ToolTipBalloon = false;
        private Int32 _ToolTipDelay = 500;
        private String _ToolTipText = "";

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public FmComboBox()
        {
            // These values must match the DefaultValue attributes on the redeclared properties
            // below. Otherwise the designer serializes them as changes on every form.
            this.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaxDropDownItems = TAMANHO_MAXIMO_EXIBICAO;
            // With false, the drop-down height is not trimmed to a whole number of items.
            this.IntegralHeight = false;
            // The field already starts true, so this assignment is what attaches
            // simulaTAB.emulaTab to KeyDown.
            this.AutoEnter = true;
            // Subscribed once here. SelectAllText is checked on each Enter, so turning it off
            // later needs no unsubscribe.
            this.Enter += new EventHandler(FmComboBox_Enter);
            // The tooltip goes with the control.
            this.Disposed += delegate { Dica.Dispose(); };
            SelectAllText = true;
        }

        /// <summary>
        /// Texto que irá aparecer no ToolTip
        /// </summary>
        [DefaultValue("")]
        [Category("ToolTip")]
        [Browsable(true)]
        [Description("Texto que irá aparecer no ToolTip")]
        public String ToolTipText
        {
            get { return _ToolTipText; }
            // The text is registered with Dica on every set, so an empty string still calls
            // SetToolTip.
            set { _ToolTipText = value; Dica.SetToolTip(this, ToolTipText); }
        }

        /// <summary>
        /// Determina se o ToolTip irá aparecer quando o objeto estiver com foco
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [Category("ToolTip")]
        public Boolean ToolTipShowedOnFocus
        {
            get { return _ToolTipShowedOnFocus; }
            set { _ToolTipShowedOnFocus = value; Dica.isShowedOnFocus = ToolTipShowedOnFocus; }
        }

        /// <summary>
        /// Transforma o ToolTIp em formato Balão
        /// </summary>
        [Description("Transforma o ToolTIp em formato Balão")]
        [Category("ToolTip")]
        [Browsable(true)]
        [DefaultValue(false)]
        public Boolean ToolTipBalloon
        {
            get { return _ToolTipBalloon; }
            set { _ToolTipBalloon = value; Dica.IsBalloon = ToolTipBalloon; }
        }

        /// <summary>
        /// Tempo de espera para aparecer o ToolTip
        /// </summary>
        [Category("ToolTip")]
        [Browsable(true)]
        [Description("Tempo de espera para aparecer o ToolTip")]
        [DefaultValue(500)]
        public Int32 ToolTipDelay
        {
            get { return _ToolTipDelay; }
            // The value is in milliseconds; the default of 500 matches _ToolTipDelay.
            set { _ToolTipDelay = value; Dica.AutomaticDelay = ToolTipDelay; }
        }

        #region *** Properties

        /// <summary>
        /// Propriedade padrão do ComboBox
        /// </summary>
        [DefaultValue(AutoCompleteMode.Suggest)]
        public new AutoCompleteMode AutoCompleteMode
        { 
            // These base properties are redeclared only so they can carry a DefaultValue that
            // matches the constructor.
            get { return base.AutoCompleteMode; }
            set { base.AutoCompleteMode = value; }
        }

        /// <summary>
        /// Propriedade padrão do ComboBox
        /// </summary>
        [DefaultValue(AutoCompleteSource.ListItems)]
        public new AutoCompleteSource AutoCompleteSource
        { 
            get { return base.AutoCompleteSource; }
            set { base.AutoCompleteSource = value; }
        }

        /// <summary>
        /// Propriedade padrão do ComboBox
        /// </summary>
        [DefaultValue(ComboBoxStyle.DropDownList)]
        public new ComboBoxStyle DropDownStyle
        {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }

        /// <summary>
        /// Propriedade padrão do ComboBox
        /// </summary>
        [DefaultValue(TAMANHO_MAXIMO_EXIBICAO)]
        public new Int32 MaxDropDownItems
        {
            get { return base.MaxDropDownItems; }
            set { base.MaxDropDownItems = value; }
        }

        /// <summary>
        /// Propriedade padrão do ComboBox
        /// </summary>
        [DefaultValue(false)]
        public new Boolean IntegralHeight
        {
            get { return base.IntegralHeight; }
            set { base.IntegralHeight = value; }
        }

        /// <summary>
        /// Habilita a emulação do Tab quando o Enter é precionado
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true), Category("Emula TAB"), Description("Habilita a emulação do TAB quando o Enter é precionado")]
        public Boolean AutoEnter
        {
            get { return _AutoEnter; }
            set
            {
                _AutoEnter = value;
                // Removed before it is added, so setting true again keeps a single subscription.
                if (_AutoEnter)
                {
                    this.KeyDown -= new KeyEventHandler(simulaTAB.emulaTab);
                    this.KeyDown += new KeyEventHandler(simulaTAB.emulaTab);
                }
                else
                    this.KeyDown -= new KeyEventHandler(simulaTAB.emulaTab);
            }
        }

        /// <summary>
        /// Seleciona o Texto Interno
        /// </summary>
        [Browsable(true)]
        [Description("Seleciona o texto interno ao receber foco.")]
        [DefaultValue(true)]
        public Boolean SelectAllText
        {
            get { return _selectAllText; }
            set
            {
                _selectAllText = value;
            }
        }

        #endregion

        #region *** Metodos e Controle

        void FmComboBox_Enter(object sender, EventArgs e)
        {
            if (SelectAllText)
            {
                this.SelectAll();
            }
        }

        /// <summary>
        /// Emula a função do tab do teclado quando o enter é pressionado em cima do FmComboBox.
        /// </summary>
        protected override Boolean IsInputKey(Keys keyData)
        {
            // When AutoEnter is true, Tab is reported as an input key so it reaches the control's
            // key handling instead of moving focus. When it is false, Tab keeps its normal
            // navigation.
            if (keyData == Keys.Tab)
                return AutoEnter;
            else
                return base.IsInputKey(keyData);
        }
        #endregion

    }
}
