/*
 * A user control pairs a masked text box for typed dates with a small panel that opens a pop-up
 * month calendar when pressed. The CustomFormat string picks both the input mask and how Value
 * turns the text back into a DateTime: month-first text is reordered day-first before parsing, and
 * formats without a year get the current year. Pressing the panel builds a fresh FmMonthCalendar,
 * seeds its shown month and marked date from the current text, and hosts it in a topmost
 * Calendario tool window. A double click on a day or on the footer writes the text back and closes
 * the window. A timer, started when either child gets focus and restarted on each key, shows the
 * tooltip after a pause when ToolTipShowedOnFocus is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Solsatro.ToolKit.Properties;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.Date.bmp")]
    public partial class FmDatePicker : UserControl
    {
        #region Construtores

        public FmDatePicker()
        {
            // This handler is subscribed before FmDatePicker_KeyDown, so on each KeyDown it runs
            // ahead of the tooltip timer restart.
            KeyDown += simulaTAB.emulaTab;

            //
            // mskData
            // 
            mskData = new FmMaskedTextBox();
            btnCalendario = new Panel();
            mskData.AsciiOnly = true;
            mskData.BackColor = SystemColors.Window;
            mskData.BeepOnError = true;
            mskData.Dock = DockStyle.Top;
            mskData.Location = new Point(0, 0);
            // The CustomFormat setter writes mskData.Mask, so it can only run after mskData
            // exists; with "dd/MM/yyyy" the mask becomes 00/00/0000.
            CustomFormat = "dd/MM/yyyy";
            mskData.Name = "mskData";
            mskData.Size = new Size(99, 20);
            mskData.TabIndex = 5;
            // With ValidatingType set, the masked box tries to parse its text as a DateTime when
            // it validates.
            mskData.ValidatingType = typeof(DateTime);
            mskData.Resize += new EventHandler(mskData_Resize);
            mskData.Enter += new EventHandler(mskData_Enter);
            // This text is the empty value used throughout: the Value getter's catch and the Value
            // setter both write the same string to clear the box.
            mskData.Text = "  /  /  ";
            mskData.focoNoInicio = false;
            // 
            // btnCalendario
            // 
            btnCalendario.BackColor = Color.Transparent;
            btnCalendario.BackgroundImage = Resources.calendario;
            btnCalendario.BackgroundImageLayout = ImageLayout.Center;
            // This position is provisional; setButton, called below, recomputes Height, Left and
            // Top from the text box size and borda.
            btnCalendario.Location = new Point(70, 2);
            btnCalendario.Margin = new Padding(0);
            btnCalendario.Name = "btnCalendario";
            btnCalendario.Size = new Size(26, 18);
            btnCalendario.TabIndex = 6;
            // The panel acts as the button, and the calendar opens on MouseDown, not on Click.
            btnCalendario.MouseDown += new MouseEventHandler(btnCalendario_MouseDown);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            // Because it is added before mskData, the panel sits at index 0 of Controls and is
            // drawn in front of the docked text box it overlaps.
            Controls.Add(btnCalendario);
            Controls.Add(mskData);
            Name = "FmCalendarioPicker";
            Size = new Size(99, 20);
            // This handler keeps the control exactly as tall as the text box.
            Resize += new EventHandler(FmCalendarioPicker_Resize);

            BackColor = Color.White;
            // With the 20 px text box and borda 1, the panel gets Height 20 - 2 = 18, Left 99 - 26
            // - 1 = 72 and Top 1, so it sits inside the box's right edge.
            setButton();
            tm = new System.Windows.Forms.Timer();
            // Each tick comes 5000 ms after the last Start; tm_Tick shows the tooltip only when
            // ToolTipShowedOnFocus is true.
            tm.Interval = 5000;
            tm.Tick += new EventHandler(tm_Tick);
            // The timer and the tooltip go with the control.
            this.Disposed += delegate { tm.Dispose(); Dica.Dispose(); };
            KeyDown += new KeyEventHandler(FmDatePicker_KeyDown);
            // Control.InvokeGotFocus and InvokeLostFocus call this control's OnGotFocus and
            // OnLostFocus. Focus moving into or out of either child therefore raises the picker's
            // own focus events and starts or stops the tooltip timer in the overrides below.
            mskData.GotFocus += new EventHandler(mskData_GotFocus);
            btnCalendario.GotFocus += new EventHandler(mskData_GotFocus);
            mskData.LostFocus += new EventHandler(mskData_LostFocus);
            btnCalendario.LostFocus += new EventHandler(mskData_LostFocus);
        }

        #endregion

        #region Eventos

        private void mskData_LostFocus(object sender, EventArgs e)
        {
            InvokeLostFocus(this, new EventArgs());
        }

        private void mskData_GotFocus(object sender, EventArgs e)
        {
            InvokeGotFocus(this, new EventArgs());
        }

        private void mskData_Enter(object sender, EventArgs e)
        {
            // The selection runs on a short-lived thread instead of inline, so SelectAll runs on
            // the UI thread only after this Enter handler has returned.
            setSelectInit();
        }

        private void setSelectInit()
        {
            var thrSelecao = new Thread(executeThread);
            // Marked as a background thread, so it never keeps the process alive.
            thrSelecao.IsBackground = true;
            thrSelecao.Start();
        }

        public delegate void executeSelectCallback();

        private void executeThread()
        {
            // The 1 ms wait is all the thread does before marshalling executeSelect back with
            // Invoke.
            Thread.Sleep(1);
            // Invoke throws if the control has no handle or is disposed by then. The empty catch
            // drops that, and the text simply stays unselected.
            try
            {
                Invoke(new executeSelectCallback(executeSelect));
            }
            catch
            {
            }
        }

        private void executeSelect()
        {
            mskData.SelectAll();
        }

        private void setButton()
        {
            // The panel fits inside the text box with a borda-pixel gap at the top, bottom and
            // right.
            BtnCalendario.Height = MskData.Height - 2*borda;
            BtnCalendario.Left = MskData.Width - BtnCalendario.Width - borda;
            BtnCalendario.Top = borda;
        }

        private void mskData_Resize(object sender, EventArgs e)
        {
            setButton();
        }

        private void FmCalendarioPicker_Resize(object sender, EventArgs e)
        {
            // Setting Height here raises Resize again, but the value is already equal, so it
            // settles after one pass.
            Height = MskData.Height;
        }

        /// <summary>
        ///   Retornar a data Selecionada
        /// </summary>
        [Description("Data ")]
        [Category("Data")]
        [Browsable(true)]
        [DefaultValue("")]
        public DateTime Value
        {
            get
            {
                try
                {
                    // Each branch rebuilds a day-first string and parses it with
                    // Convert.ToDateTime under the current culture. Any parse or Substring failure
                    // drops to the catch below.
                    switch (CustomFormat)
                    {
                        case "dd/MM":
                        case "dd-MM":
                            // A day-month format has no year, so the current year is appended
                            // after a slash.
                            return Convert.ToDateTime(mskData.Text + "/" + DateTime.Now.Year);
                        case "dd/MM/yy":
                        case "dd-MM-yy":
                        case "dd/MM/yyyy":
                        case "dd-MM-yyyy":
                            // Formats that already start with the day are parsed as typed.
                            return Convert.ToDateTime(mskData.Text);
                        case "MM/dd":
                        case "MM-dd":
                            // Month-first text "03/25" becomes "25" + "/" + "03" + "/" + current
                            // year: positions 3-4 hold the day and 0-1 the month.
                            return Convert.ToDateTime(mskData.Text.Substring(3, 2) + "/" +
                                                      mskData.Text.Substring(0, 2) + "/" + DateTime.Now.Year);
                        case "MM/dd/yy":
                        case "MM-dd-yy":
                        case "MM/dd/yyyy":
                        case "MM-dd-yyyy":
                            // Substring(6, Length - 6) takes everything after the second separator
                            // as the year, so two- and four-digit years both pass through.
                            return
                                Convert.ToDateTime(mskData.Text.Substring(3, 2) + "/" + mskData.Text.Substring(0, 2) +
                                                   "/" + mskData.Text.Substring(6, mskData.Text.Length - 6));

                        case "MM-yyyy":
                        case "MM/yyyy":
                            // A month/year value parses as the first day of that month.
                            return Convert.ToDateTime("01/" + mskData.Text);
                    }
                    // Reached only by a format outside the cases above, and the CustomFormat
                    // setter maps every value to one of them.
                    return DateTime.Now;
                }
                catch
                {
                    // Unparseable text, such as a half-filled mask, is cleared here as a side
                    // effect of reading Value. The getter then returns default(DateTime), which is
                    // DateTime.MinValue.
                    mskData.Text = "  /  /  ";
                    return default(DateTime);
                }
            }
            set
            {
                // Assigning default(DateTime) clears the box instead of formatting
                // DateTime.MinValue.
                if (value.Equals("") || value.Equals(default(DateTime)))
                {
                    mskData.Text = "  /  /  ";
                }
                else
                {
                    // The text is written in the same format the getter expects to read back.
                    mskData.Text = value.ToString(CustomFormat);
                }
            }
        }

        public Panel BtnCalendario
        {
            get { return btnCalendario; }
            set { btnCalendario = value; }
        }

        private void btnCalendario_MouseDown(object sender, MouseEventArgs e)
        {
            object owner = Parent;
            // Any previous pop-up is disposed before a new one is built, so only the latest
            // Calendario stays referenced in calendario.
            if (calendario != null) calendario.Dispose();
            var tempFmMonthCalendar = new FmMonthCalendar();
            // These two handlers are the only paths by which the calendar writes a date back into
            // mskData.
            tempFmMonthCalendar.DayDoubleClick += temp_DayDoubleClick;
            tempFmMonthCalendar.FooterDoubleClick += temp_FooterDoubleClick;
            // The Feriados array is handed over as is and may be null.
            tempFmMonthCalendar.Datas = Feriados;

            //if data for diferente de EMPTY entao calendario começa no mesmo mes do text
            if (!Validacao.isEmpty(MskData.Value.Trim()))
            {
                // Each branch sets the calendar's shown month and year and its marked date from
                // the text. Each of these three steps has its own try, so one failed parse falls
                // back to the current date without affecting the others.
                switch (CustomFormat)
                {
                    case "dd/MM":
                    case "dd-MM":
                        try
                        {
                            // Day-first formats keep the month in positions 3-4.
                            tempFmMonthCalendar.ActiveMonth.Month = Convert.ToInt32(mskData.Text.Substring(3, 2));
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = DateTime.Now.Month;
                        }
                        // Formats without a year always show the current year.
                        tempFmMonthCalendar.ActiveMonth.Year = DateTime.Now.Year;
                        try
                        {
                            tempFmMonthCalendar.setarDataMascara(Convert.ToDateTime(mskData.Text + "/" + DateTime.Now.Year));
                        }
                        catch
                        {
                            tempFmMonthCalendar.setarDataMascara(
                                Convert.ToDateTime(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year));
                        }
                        break;
                    case "dd/MM/yy":
                    case "dd-MM-yy":
                    case "dd/MM/yyyy":
                    case "dd-MM-yyyy":
                        try
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = Convert.ToInt32(mskData.Text.Substring(3, 2));
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = DateTime.Now.Month;
                        }
                        try
                        {
                            tempFmMonthCalendar.ActiveMonth.Year = Convert.ToDateTime(mskData.Text).Year;
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Year = DateTime.Now.Year;
                        }
                        try
                        {
                            tempFmMonthCalendar.setarDataMascara(Convert.ToDateTime(mskData.Text));
                        }
                        catch
                        {
                            tempFmMonthCalendar.setarDataMascara(
                                Convert.ToDateTime(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year));
                        }
                        break;
                    case "MM/yyyy":
                    case "MM-yyyy":
                        try
                        {
                            // Month-first formats keep the month in positions 0-1.
                            tempFmMonthCalendar.ActiveMonth.Month = Convert.ToInt32(mskData.Text.Substring(0, 2));
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = DateTime.Now.Month;
                        }
                        try
                        {
                            // The same "01/" prefix as the Value getter turns month/year text into
                            // a parsable date.
                            tempFmMonthCalendar.ActiveMonth.Year = Convert.ToDateTime("01/" + mskData.Text).Year;
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Year = DateTime.Now.Year;
                        }
                        try
                        {
                            // A month/year value is marked on the calendar as day 1 of that month.
                            tempFmMonthCalendar.setarDataMascara(Convert.ToDateTime("01/" + mskData.Text));
                        }
                        catch
                        {
                            tempFmMonthCalendar.setarDataMascara(
                                Convert.ToDateTime("01/" + DateTime.Now.Month + "/" + DateTime.Now.Year));
                        }
                        break;
                    case "MM/dd":
                    case "MM-dd":
                        try
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = Convert.ToInt32(mskData.Text.Substring(0, 2));
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = DateTime.Now.Month;
                        }
                        // With no year in the format, the current year is used here too.
                        tempFmMonthCalendar.ActiveMonth.Year = DateTime.Now.Year;
                        try
                        {
                            tempFmMonthCalendar.setarDataMascara(
                                Convert.ToDateTime(mskData.Text.Substring(3, 2) + "/" + mskData.Text.Substring(0, 2) +
                                                   "/" + DateTime.Now.Year));
                        }
                        catch
                        {
                            tempFmMonthCalendar.setarDataMascara(
                                Convert.ToDateTime("01/" + DateTime.Now.Month + "/" + DateTime.Now.Year));
                        }
                        break;
                    case "MM/dd/yy":
                    case "MM-dd-yy":
                    case "MM/dd/yyyy":
                    case "MM-dd-yyyy":
                        try
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = Convert.ToInt32(mskData.Text.Substring(0, 2));
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Month = DateTime.Now.Month;
                        }
                        try
                        {
                            // The same day-first reordering as the Value getter, here used only
                            // for its Year.
                            tempFmMonthCalendar.ActiveMonth.Year = Convert.ToDateTime(mskData.Text.Substring(3, 2) +
                                                                                      "/" + mskData.Text.Substring(0, 2) +
                                                                                      "/" +
                                                                                      mskData.Text.Substring(6,
                                                                                                             mskData.Text
                                                                                                                 .Length
                                                                                                                 - 6)).Year;
                        }
                        catch
                        {
                            tempFmMonthCalendar.ActiveMonth.Year = DateTime.Now.Year;
                        }
                        try
                        {
                            tempFmMonthCalendar.setarDataMascara(
                                Convert.ToDateTime(mskData.Text.Substring(3, 2) + "/" + mskData.Text.Substring(0, 2) +
                                                   "/" +
                                                   mskData.Text.Substring(6, mskData.Text.Length - 6)));
                        }
                        catch

                        {
                            // This branch falls back to the current date and time as is, not to a
                            // rebuilt day/month/year string.
                            tempFmMonthCalendar.setarDataMascara(DateTime.Now);
                        }
                        break;
                }
            }
            // The constructor only stores and hosts the calendar and does not reassign the ref
            // argument.
            calendario = new Calendario(this, owner, ref tempFmMonthCalendar);

            // A newly built form reports Visible false until Show, so execution goes on to
            // position and show it.
            if (calendario.Visible) return;

            // Screen coordinates are used because the pop-up is a separate top-level form. An
            // offset of 19 px puts it just under the 20 px text box.
            calendario.Location = MskData.PointToScreen(new Point(0, 19));
            calendario.Show();
        }

        private void temp_FooterDoubleClick(object sender, ClickEventArgs e)
        {
            // Closing first and then writing the text puts today's date in CustomFormat.
            calendario.Close();
            mskData.Text = DateTime.Now.ToString(CustomFormat);
        }

        private void temp_DayDoubleClick(object sender, DayClickEventArgs e)
        {
            // The clicked day is written in CustomFormat, so the Value getter can parse it back.
            mskData.Text = e.Date.ToString(CustomFormat);
            calendario.Close();
        }

        /// <summary>
        ///   PopUp do calendário
        /// </summary>
        protected class Calendario : Form
        {
            /// <summary>
            /// A back-reference to the owning picker, set to null when the window closes or
            /// deactivates.
            /// </summary>
            private FmDatePicker calendarioPicker;
            private FmMonthCalendar monthCalendar;

            public Calendario(FmDatePicker fmCalendarioPicker, object owner, ref FmMonthCalendar cal)
            {
                calendarioPicker = fmCalendarioPicker;
                SuspendLayout();
                AutoScaleDimensions = new SizeF(6, 13);
                AutoScaleMode = AutoScaleMode.Font;
                ClientSize = new Size(210, 165);
                monthCalendar = cal;
                // The month calendar is sized to the window's 210 x 165 client area.
                monthCalendar.ClientSize = ClientSize;
                ControlBox = false;
                Controls.Add(monthCalendar);
                // The window is a fixed tool window with no control box, kept out of the taskbar
                // and on top of the other windows.
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                MaximizeBox = false;
                MinimizeBox = false;
                Name = "CalendarioPopup";
                ShowIcon = false;
                ShowInTaskbar = false;
                TopMost = true;
                // Manual start position lets btnCalendario_MouseDown place the window with
                // Location before Show.
                StartPosition = FormStartPosition.Manual;
                ResumeLayout(false);
                // Losing activation, for example by clicking elsewhere, closes the pop-up.
                Deactivate += new EventHandler(closeCalendario);
                FormClosing += new FormClosingEventHandler(Calendario_FormClosing);
            }

            private void Calendario_FormClosing(object sender, FormClosingEventArgs e)
            {
                calendarioPicker = null;
            }

            private void closeCalendario(object sender, EventArgs e)
            {
                calendarioPicker = null;
                Close();
            }

            /// <summary>
            /// A null string counts as valid; any other string must parse with DateTime.TryParse
            /// under the current culture.
            /// </summary>
            public bool validaData(string data)
            {
                if (data != null)
                {
                    DateTime dia;
                    if (DateTime.TryParse(data, out dia))
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
        }

        private void tm_Tick(object sender, EventArgs e)
        {
            // The timer keeps running while focused, so with the flag set the tooltip is shown
            // again every 5 seconds.
            if (ToolTipShowedOnFocus)
            {
                Dica.Show(ToolTipText, this);
            }
        }

        private void FmDatePicker_KeyDown(object sender, KeyEventArgs e)
        {
            // Stop then Start resets the 5000 ms count, so the tooltip only appears after a pause
            // of 5 seconds since the last key.
            tm.Stop();
            if (this != null)
            {
                if (!IsDisposed)
                {
                    // Any visible tooltip is hidden as soon as a key is pressed.
                    Dica.Hide(this);
                }
            }
            tm.Start();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // This also runs when a child gets focus, through InvokeGotFocus in mskData_GotFocus.
            tm.Start();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Stopping the timer here means no tooltip appears while focus is outside the picker.
            tm.Stop();
            if (this != null)
            {
                if (!IsDisposed)
                {
                    Dica.Hide(this);
                }
            }
            GC.Collect();
            // Parent is refreshed here; a picker removed from its container has none.
            if (Parent != null)
                Parent.Refresh();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Returning true for Tab makes it an input key, so it reaches KeyDown and the handlers
            // subscribed in the constructor instead of moving focus first.
            if (keyData == Keys.Tab) return true;
            return base.IsInputKey(keyData);
        }

        #endregion
    }
}
