/*
 * Draws a six-week month grid by hand and maps mouse positions back to dates. The client area is
 * split vertically into a header strip, a weekday strip, six equal day rows and a footer. OnPaint
 * and regiao derive cells from the same constants and from primeiroDia, so drawing and hit testing
 * line up. FmActiveMonth holds the shown month and repaints its owner on every change. Single
 * clicks change the month or the marked date, and double clicks raise the events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Calendário de um mês (popup do FmDatePicker): cabeçalho com mês anterior e próximo, os dias
    /// com os feriados (Datas) em vermelho e a data do campo (setarDataMascara) marcada, e o
    /// rodapé com a data de hoje. Duplo clique num dia lança DayDoubleClick; no rodapé,
    /// FooterDoubleClick.
    /// </summary>
    [ToolboxItem(false)]
    public class FmMonthCalendar : UserControl
    {
        private const int ALTURA_CABECALHO = 20;
        private const int ALTURA_SEMANA = 16;
        private const int ALTURA_RODAPE = 20;
        /// <summary>
        /// Single-letter day labels starting on Sunday, to match the grid, which begins on a
        /// Sunday.
        /// </summary>
        private static readonly string[] diasSemana = { "D", "S", "T", "Q", "Q", "S", "S" };
        private CultureInfo ci = new CultureInfo("pt-BR");
        private FmActiveMonth activeMonth;
        /// <summary>
        /// Compared by date only, so any time of day in these values is ignored.
        /// </summary>
        private DateTime[] datas;
        /// <summary>
        /// Holds the default DateTime until setarDataMascara is called. It is always stored without
        /// a time part.
        /// </summary>
        private DateTime dataMascara;

        public event DayClickEventHandler DayDoubleClick;
        public event ClickEventHandler FooterDoubleClick;

        public FmMonthCalendar()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.BackColor = Color.White;
            this.Size = new Size(210, 165);
            activeMonth = new FmActiveMonth(this);
        }

        /// <summary>
        /// Mês mostrado; começa no mês de hoje.
        /// </summary>
        [Browsable(false)]
        public FmActiveMonth ActiveMonth
        {
            get { return activeMonth; }
        }

        /// <summary>
        /// Feriados, marcados em vermelho; pode ser nulo.
        /// </summary>
        [Browsable(false)]
        public DateTime[] Datas
        {
            get { return datas; }
            set { datas = value; Invalidate(); }
        }

        /// <summary>
        /// Marca a data que está no campo.
        /// </summary>
        public void setarDataMascara(DateTime data)
        {
            // Dropping the time lets the equality test in OnPaint match the grid's midnight dates.
            dataMascara = data.Date;
            Invalidate();
        }

        private float larguraDia
        {
            // Seven equal columns; at the default width of 210, each is 30 pixels wide.
            get { return ClientSize.Width / 7f; }
        }

        private float alturaDia
        {
            // Six rows share what the three fixed strips leave. At the default height of 165, that
            // is (165 - 20 - 16 - 20) / 6, about 18.2 pixels per row.
            get { return (ClientSize.Height - ALTURA_CABECALHO - ALTURA_SEMANA - ALTURA_RODAPE) / 6f; }
        }

        /// <summary>
        /// Primeiro dia da grade: o domingo da semana em que o mês começa.
        /// </summary>
        private DateTime primeiroDia
        {
            get
            {
                DateTime inicio = new DateTime(activeMonth.Year, activeMonth.Month, 1);
                // DayOfWeek counts Sunday as 0, so subtracting it steps back to Sunday. A month
                // that starts on a Wednesday (3) begins the grid three days earlier.
                return inicio.AddDays(-(int)inicio.DayOfWeek);
            }
        }

        /// <summary>
        /// Returns the strip under the point and, in the day area, the date under it. Outside the
        /// day area, dia stays DateTime.MinValue.
        /// </summary>
        private mcCalendarRegion regiao(Point p, out DateTime dia)
        {
            dia = DateTime.MinValue;
            if (p.Y < ALTURA_CABECALHO) return mcCalendarRegion.Header;
            if (p.Y < ALTURA_CABECALHO + ALTURA_SEMANA) return mcCalendarRegion.Weekdays;
            if (p.Y >= ClientSize.Height - ALTURA_RODAPE) return mcCalendarRegion.Footer;
            // Row and column are clamped, so points on the last pixels of the grid map to the last
            // cell. For example, at the default size y = 140 gives (140 - 36) / 18.2 ≈ 5.7, so row
            // 5 and a day offset of 35 plus the column.
            int linha = Math.Min(5, (int)((p.Y - ALTURA_CABECALHO - ALTURA_SEMANA) / alturaDia));
            int coluna = Math.Min(6, (int)(p.X / larguraDia));
            dia = primeiroDia.AddDays(linha * 7 + coluna);
            return mcCalendarRegion.Day;
        }

        private bool isFeriado(DateTime dia)
        {
            // Null means there are no holidays.
            if (datas == null) return false;
            foreach (DateTime d in datas)
                if (d.Date == dia) return true;
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int largura = ClientSize.Width;
            StringFormat centro = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            RectangleF cabecalho = new RectangleF(0, 0, largura, ALTURA_CABECALHO);
            g.FillRectangle(SystemBrushes.ActiveCaption, cabecalho);
            // The month name comes from pt-BR and is title-cased, so month 3 shows "Março"
            // followed by the year.
            string titulo = ci.TextInfo.ToTitleCase(ci.DateTimeFormat.GetMonthName(activeMonth.Month)) + " " + activeMonth.Year;
            using (Font negrito = new Font(Font, FontStyle.Bold))
            {
                g.DrawString(titulo, negrito, SystemBrushes.ActiveCaptionText, cabecalho, centro);
                // The arrows occupy the same 20-pixel ends of the header that OnMouseDown tests
                // for clicks.
                g.DrawString("<", negrito, SystemBrushes.ActiveCaptionText, new RectangleF(0, 0, 20, ALTURA_CABECALHO), centro);
                g.DrawString(">", negrito, SystemBrushes.ActiveCaptionText, new RectangleF(largura - 20, 0, 20, ALTURA_CABECALHO), centro);
            }

            for (int i = 0; i < 7; i++)
                g.DrawString(diasSemana[i], Font, Brushes.Gray, new RectangleF(i * larguraDia, ALTURA_CABECALHO, larguraDia, ALTURA_SEMANA), centro);

            DateTime dia = primeiroDia;
            // 42 cells are enough for any month: a 31-day month starting on Saturday needs offsets
            // 6 to 36, within six rows.
            for (int i = 0; i < 42; i++, dia = dia.AddDays(1))
            {
                RectangleF r = new RectangleF((i % 7) * larguraDia, ALTURA_CABECALHO + ALTURA_SEMANA + (i / 7) * alturaDia, larguraDia, alturaDia);
                Brush cor = Brushes.Black;
                // The marked date takes precedence over out-of-month gray, which takes precedence
                // over holiday red. Today's red outline is drawn on top of any of these.
                if (dia == dataMascara)
                {
                    g.FillRectangle(SystemBrushes.Highlight, r);
                    cor = SystemBrushes.HighlightText;
                }
                else if (dia.Month != activeMonth.Month) cor = Brushes.LightGray;
                else if (isFeriado(dia)) cor = Brushes.Red;
                if (dia == DateTime.Today)
                    g.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
                g.DrawString(dia.Day.ToString(), Font, cor, r, centro);
            }

            RectangleF rodape = new RectangleF(0, ClientSize.Height - ALTURA_RODAPE, largura, ALTURA_RODAPE);
            g.DrawLine(Pens.LightGray, 0, rodape.Y, largura, rodape.Y);
            // The "/" in a custom format is replaced by the current culture's date separator. The
            // month title, by contrast, uses the fixed pt-BR culture.
            g.DrawString("Hoje: " + DateTime.Today.ToString("dd/MM/yyyy"), Font, Brushes.Black, rodape, centro);
        }

        /// <summary>
        /// Um clique nas setas do cabeçalho muda o mês; num dia, marca-o.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DateTime dia;
            mcCalendarRegion r = regiao(e.Location, out dia);
            if (r == mcCalendarRegion.Header)
            {
                // Only the 20-pixel ends of the header react. The middle of the title does
                // nothing, and neither do the weekday strip or the footer on a single click.
                if (e.X < 20) activeMonth.mudar(-1);
                else if (e.X > ClientSize.Width - 20) activeMonth.mudar(1);
            }
            else if (r == mcCalendarRegion.Day)
            {
                // A gray day from a neighboring month can be marked, but the shown month does not
                // move to it.
                setarDataMascara(dia);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            DateTime dia;
            mcCalendarRegion r = regiao(e.Location, out dia);
            // A double click is preceded by mouse-down events, so the day is already marked
            // through OnMouseDown when DayDoubleClick runs.
            if (r == mcCalendarRegion.Day && DayDoubleClick != null)
                DayDoubleClick(this, new DayClickEventArgs(dia));
            else if (r == mcCalendarRegion.Footer && FooterDoubleClick != null)
                FooterDoubleClick(this, new ClickEventArgs());
        }
    }

    /// <summary>
    /// Mês e ano mostrados pelo FmMonthCalendar; um mês fora de 1 a 12 lança
    /// ArgumentOutOfRangeException e não muda nada.
    /// </summary>
    public class FmActiveMonth
    {
        private FmMonthCalendar calendario;
        /// <summary>
        /// Always day 1 at midnight, so changing Month never fails on a day the new month lacks,
        /// such as the 31st in February.
        /// </summary>
        private DateTime mes;

        internal FmActiveMonth(FmMonthCalendar calendario)
        {
            this.calendario = calendario;
            mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        public int Month
        {
            get { return mes.Month; }
            // The new date is built before it is assigned, so an invalid value throws, leaves mes
            // unchanged and skips the repaint.
            set { mes = new DateTime(mes.Year, value, 1); calendario.Invalidate(); }
        }

        public int Year
        {
            get { return mes.Year; }
            // Values outside DateTime's year range of 1 to 9999 throw here and leave mes
            // unchanged.
            set { mes = new DateTime(value, mes.Month, 1); calendario.Invalidate(); }
        }

        internal void mudar(int meses)
        {
            // AddMonths rolls the year over, so -1 from January gives December of the previous
            // year. Keeping day 1 makes the result exact.
            mes = mes.AddMonths(meses);
            calendario.Invalidate();
        }
    }
}
