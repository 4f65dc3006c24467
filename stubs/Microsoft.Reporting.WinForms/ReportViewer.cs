// Stand-in for Microsoft.Reporting.WinForms (no registry serves it): a plain viewer control that
// renders no report. It shows the viewer's toolbar, whose captions and tool tips come from
// Messages, above an empty report area.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly ToolStrip barra = new ToolStrip();
        private readonly List<Action<IReportViewerMessages>> legendas = new List<Action<IReportViewerMessages>>();
        private IReportViewerMessages messages;

        public ReportViewer()
        {
            Adicionar(new ToolStripButton("|<"), m => m.FirstPageButtonToolTip);
            Adicionar(new ToolStripButton("<"), m => m.PreviousPageButtonToolTip);
            // The page box always reads 1 and the total label 1 in this stub, unlike the real
            // viewer, which shows the report's page numbers.
            Adicionar(new ToolStripTextBox { Text = "1", Width = 30 }, m => m.CurrentPageTextBoxToolTip);
            Adicionar(new ToolStripLabel(), m => m.PageOf, true);
            Adicionar(new ToolStripLabel("1"), m => m.TotalPagesToolTip);
            Adicionar(new ToolStripButton(">"), m => m.NextPageButtonToolTip);
            Adicionar(new ToolStripButton(">|"), m => m.LastPageButtonToolTip);
            Adicionar(new ToolStripButton("Back"), m => m.BackButtonToolTip);
            Adicionar(new ToolStripButton("Stop"), m => m.StopButtonToolTip);
            Adicionar(new ToolStripButton("Refresh"), m => m.RefreshButtonToolTip);
            Adicionar(new ToolStripButton("Print"), m => m.PrintButtonToolTip);
            Adicionar(new ToolStripButton("Layout"), m => m.PrintLayoutButtonToolTip);
            Adicionar(new ToolStripButton("Setup"), m => m.PageSetupButtonToolTip);
            Adicionar(new ToolStripButton("Export"), m => m.ExportButtonToolTip);
            // The zoom stays a fixed "100%" label here, whereas the real viewer offers a zoom
            // control that changes it.
            Adicionar(new ToolStripLabel("100%"), m => m.ZoomControlToolTip);
            Adicionar(new ToolStripTextBox(), m => m.SearchTextBoxToolTip);
            Adicionar(new ToolStripButton(), m => m.FindButtonText, true);
            Adicionar(new ToolStripButton(), m => m.FindNextButtonText, true);
            Controls.Add(barra);
        }

        private void Adicionar(ToolStripItem item, Func<IReportViewerMessages, string> legenda, bool comoTexto = false)
        {
            barra.Items.Add(item);
            if (comoTexto) legendas.Add(m => item.Text = legenda(m));
            else legendas.Add(m => item.ToolTipText = legenda(m));
        }

        /// <summary>The captions of the toolbar; setting it applies them at once.</summary>
        public IReportViewerMessages Messages
        {
            get { return messages; }
            set
            {
                messages = value;
                if (value == null) return;
                foreach (Action<IReportViewerMessages> legenda in legendas) legenda(value);
            }
        }
    }
}
