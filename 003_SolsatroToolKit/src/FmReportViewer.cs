/*
 * Toolbox ReportViewer that, when the control is first created, replaces the viewer's built-in
 * message texts with Portuguese ones.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Solsatro.ToolKit {
    #region Classe FmReportViewer
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.report.bmp")]
    public class FmReportViewer : ReportViewer {

        protected override void OnCreateControl() {
            base.OnCreateControl();
            base.Messages = new PortugueseReportViewerMessages();
        }
    } 
    #endregion
}
