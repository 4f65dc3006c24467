/*
 * A masked text box for keyboard data entry. When it is entered, it puts the caret at the start
 * and can select the whole mask. Enter can act as Tab. Up and Down are swallowed, and a read-only
 * box refuses edits. The tooltip is driven by a 5-second timer that focus starts and focus loss
 * stops. Every key press hides the tooltip and restarts the countdown, so the tooltip only
 * reappears after 5 seconds without typing. Value gives the typed characters without the mask's
 * literals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(Solsatro.ToolKit.resfinder), "Solsatro.ToolKit.Resources.MaskedTextBox.bmp")]
    public class FmMaskedTextBox : MaskedTextBox
    {
        #region Delegate

        public delegate void executeCallback();
        #endregion

        #region Emula TAB
        /// <summary>
        /// The initializer only sets the flag. The handler is subscribed when the constructor calls
        /// the AutoEnter setter.
        /// </summary>
        private Boolean _AutoEnter = true;
        #endregion

        #region Foco no início
        private Boolean _focoNoInicio = true;
        #endregion
        private Boolean _selectAllText = true;
        Solsatro.ToolKit.FmToolTip Dica = new Solsatro.ToolKit.FmToolTip();
        private Boolean _ToolTipShowedOnFocus = false;
        private Boolean _ToolTipBalloon = false;
        private int _ToolTipDelay = 500;
        private string _ToolTipText = "";
        System.Windows.Forms.Timer tm;



        public FmMaskedTextBox()
        {
            // With a space as prompt, unfilled mask positions show as blanks rather than the
            // default underscore.
            PromptChar = ' ';
            InsertKeyMode = InsertKeyMode.Overwrite;
            // These setters subscribe the handlers, which the field initializers alone do not.
            // Because AutoEnter runs before the KeyDown subscription below, emulaTab runs ahead of
            // FmMaskedTextBox_KeyDown on each key.
            AutoEnter = true;
            focoNoInicio = true;
            SelectAllText = true;
            // The culture fixes what the mask's decimal, thousands, time and date placeholders
            // display. This keeps '.' as the decimal separator whatever the machine's regional
            // settings are.
            this.Culture = new System.Globalization.CultureInfo("en-US");
            this.GotFocus += new EventHandler(gotFocus);
            this.KeyPress += new KeyPressEventHandler(FmMaskedTextBox_KeyPress);
            this.KeyDown += new KeyEventHandler(FmMaskedTextBox_KeyDown);
            tm = new System.Windows.Forms.Timer();
            tm.Interval = 5000;
            tm.Tick += new EventHandler(tm_Tick);
            // The timer and the tooltip go with the control.
            this.Disposed += delegate { tm.Dispose(); Dica.Dispose(); };

        }

        void FmMaskedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyDown for Enter has already run by now. Marking the carriage-return character as
            // handled keeps the masked box from processing it.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        #region Selecionar todo o texto
        [Browsable(true)]
        [Description("Seleciona todo o texto ao entrar no componente")]
        [DefaultValue(true)]
        public Boolean SelectAllText
        {
            get { return _selectAllText; }
            set
            {
                _selectAllText = value;
                // The handler is removed before it is added, so setting true again (the
                // constructor already did) keeps a single subscription and false removes it.
                if (_selectAllText)
                {
                    this.Enter -= new EventHandler(text_Enter);
                    this.Enter += new EventHandler(text_Enter);

                }
                else
                {

                    this.Enter -= new EventHandler(text_Enter);
                }
            }
        }
        void text_Enter(object sender, EventArgs e)
        {
            setSelecao();
        }

        /// <summary>
        /// The selection is not made on the spot. A background thread waits and then marshals back
        /// to the UI thread, so the selection is applied after the focus change that raised Enter
        /// has been handled. IsBackground keeps this thread from holding the process open at exit.
        /// </summary>
        public void setSelecao()
        {
            new System.Threading.Thread(executeThread) { IsBackground = true }.Start();
        }

        private void executeThread()
        {
            System.Threading.Thread.Sleep(10);
            // Invoke blocks this worker until the UI thread runs the selection. It throws when the
            // form was closed or the control disposed during the sleep: nothing is left to select.
            try
            {
                this.Invoke(new executeCallback(executeSelecao));
            }
            catch (InvalidOperationException)
            {
            }
        }


        private void executeSelecao()
        {
            try
            {
                // Mask.Length counts literals too. Under mask "00.000" the length is 6, which
                // covers all displayed characters. With no mask, Mask is empty and nothing is
                // selected.
                this.Select(0, this.Mask.Length);
            }
            catch
            {
            }
        }
        #endregion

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
                Dica.SetToolTip(this, ToolTipText);
            }
        }


        [DefaultValue(false)]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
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
        [DefaultValue(false)]
        [Browsable(true)]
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
        /// Up is always swallowed. Down is swallowed only while the box is editable.
        /// </summary>
        void FmMaskedTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up || (e.KeyData == Keys.Down && !ReadOnly))
                e.SuppressKeyPress = true;
            // Stopping and starting the timer resets its 5-second interval. Typing steadily keeps
            // the tooltip hidden, and the next tick comes 5 seconds after the last key.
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
            // The timer only runs between focus gain and focus loss, so the tooltip is never shown
            // by tick while another control has focus.
            tm.Start();
        }

        void tm_Tick(object sender, EventArgs e)
        {
            if (this.ToolTipShowedOnFocus)
            {

                Dica.Show(this.ToolTipText, this);
            }

        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            tm.Stop();
            if (this != null)
            {
                if (!this.IsDisposed)
                {
                    Dica.Hide(this);
                }

            }

            GC.Collect();

            // Refreshing the parent repaints the area where the tooltip was shown. A control taken
            // out of its container has no parent to repaint.
            if (this.Parent != null)
                this.Parent.Refresh();
        }

        protected override Boolean IsInputKey(Keys keyData)
        {
            // With AutoEnter, Tab is an input key, so it reaches KeyDown and emulaTab moves the
            // focus; without it, the form's own navigation takes Tab.
            if (keyData == Keys.Tab)
                return AutoEnter;
            else
                return base.IsInputKey(keyData);
        }

        // Mono's MaskedTextBox edits the text with a mask set even when read-only: typed keys
        // through OnKeyPress, Delete through OnKeyDown.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly) e.Handled = true;
            else base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly && e.KeyCode == Keys.Delete) e.Handled = true;
            else base.OnKeyDown(e);
        }

        /// <summary>
        /// This runs on GotFocus after Enter. When SelectAllText is on, the delayed selection from
        /// setSelecao lands after this and replaces the caret position.
        /// </summary>
        void gotFocus(Object sender, EventArgs e)
        {
            if (focoNoInicio)
            {
                this.SelectionStart = 0;
            }
        }


        #region PROPRIEDADES
        [Description("Retorna o valor sem a máscara")]
        public string Value
        {
            get
            {
                // Text read without literals or prompts: "12.345" under mask "00.000" gives
                // "12345". (Clearing the mask for the read loses the text under Mono.)
                MaskFormat f = this.TextMaskFormat;
                this.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                string retorno = this.Text;
                this.TextMaskFormat = f;
                return retorno;
            }
            set
            {
                // Assigning goes through Text, so the mask positions the characters. The getter's
                // format switch is not applied here.
                this.Text = value;
            }
        }

        [Description("Indica qual caracter que será como placeholder")]
        [DefaultValue(' ')]
        public new char PromptChar
        {
            get
            {
                return base.PromptChar;
            }
            set
            {
                base.PromptChar = value;
            }
        }

        [DefaultValue(InsertKeyMode.Overwrite)]
        public new InsertKeyMode InsertKeyMode
        {
            get
            {
                return base.InsertKeyMode;
            }
            set
            {
                base.InsertKeyMode = value;
            }
        }

        [Browsable(true)]
        [Description("Habilita a emulação do TAB quando o Enter é precionado")]
        [DefaultValue(true)]
        [Category("Emula TAB")]
        public Boolean AutoEnter
        {
            get { return _AutoEnter; }
            set
            {
                _AutoEnter = value;
                // Just like SelectAllText, emulaTab is removed before it is added, so it is
                // subscribed at most once.
                if (_AutoEnter)
                {
                    this.KeyDown -= simulaTAB.emulaTab;
                    this.KeyDown += simulaTAB.emulaTab;
                }
                else
                    this.KeyDown -= simulaTAB.emulaTab;
            }
        }

        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Posiciona o foco no início do controle")]
        public Boolean focoNoInicio
        {
            get { return _focoNoInicio; }
            set { _focoNoInicio = value; }
        }


        #endregion

    }
}
