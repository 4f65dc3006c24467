/*
 * Supplies Portuguese texts for the ReportViewer's toolbar, menus, search, paging, zoom,
 * credential prompts and parameter area through IReportViewerMessages. The constructor fills every
 * property once. Each member is a plain auto-property with no logic, so any single text can be
 * replaced after construction.
 */
using Microsoft.Reporting.WinForms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Contains localized messages for the ReportViewer.
    /// </summary>
    public class PortugueseReportViewerMessages : IReportViewerMessages
    {
        /// <summary>
        /// Assigns each property declared below. A property left out here would reach the viewer as
        /// null.
        /// </summary>
        public PortugueseReportViewerMessages()
        {
            // A button tooltip and its matching menu item get the same text here, as Export,
            // Print, Refresh, Stop and Zoom do below. Change both together to keep the toolbar and
            // the menu consistent.
            this.BackButtonToolTip = "Voltar";
            this.BackMenuItemText = "Voltar";
            this.ChangeCredentialsText = "Mudar Credenciais";
            this.CurrentPageTextBoxToolTip = "Página Atual";
            this.DocumentMapButtonToolTip = "Esquema de Relatório";
            this.DocumentMapMenuItemText = "Esquema de Relatório";
            this.ExportButtonToolTip = "Exportar...";
            this.ExportMenuItemText = "Exportar...";
            this.FalseValueText = "Falso";
            // Find and Find Next each use one wording for both the button text and its tooltip.
            this.FindButtonText = "Pesquisar";
            this.FindButtonToolTip = "Pesquisar";
            this.FindNextButtonText = "Pesquisar Próximo";
            this.FindNextButtonToolTip = "Pesquisar Próximo";
            this.FirstPageButtonToolTip = "Primeira Página";
            this.LastPageButtonToolTip = "Última Página";
            this.NextPageButtonToolTip = "Próxima Página";
            this.NoMoreMatches = "Pesquisa concluída";
            this.NullCheckBoxText = "";
            this.NullCheckBoxToolTip = "";
            this.NullValueText = "";
            // This word is placed between the current page number and the total page count, so
            // page 3 of 10 reads as "3 de 10".
            this.PageOf = "de";
            this.PageSetupButtonToolTip = "Opções da Página";
            this.PageSetupMenuItemText = "Opções da Página";
            this.ParameterAreaButtonToolTip = "Parâmetros do Relatório";
            // PasswordPrompt and UserNamePrompt label the credential fields, next to
            // ChangeCredentialsText.
            this.PasswordPrompt = "Senha";
            this.PreviousPageButtonToolTip = "Página Anterior";
            this.PrintButtonToolTip = "Imprimir";
            this.PrintLayoutButtonToolTip = "Visualizar Impressão";
            this.PrintLayoutMenuItemText = "Visualizar Impressão";
            this.PrintMenuItemText = "Imprimir";
            // Shown while the report is being produced. It is the longest text in this class.
            this.ProgressText = "Por favor, aguarde. Relatório sendo criado.";
            this.RefreshButtonToolTip = "Atualizar";
            this.RefreshMenuItemText = "Atualizar";
            this.SearchTextBoxToolTip = "Digite sua busca";
            // SelectAll and SelectAValue are parameter-area texts: the first for a multi-value
            // list, the second for a drop-down that has no value yet.
            this.SelectAll = "Selecionar todos";
            this.SelectAValue = "Selecione";
            this.StopButtonToolTip = "Parar";
            this.StopMenuItemText = "Parar";
            this.TextNotFound = "Texto não encontrado";
            this.TotalPagesToolTip = "Total de páginas";
            this.TrueValueText = "Verdadeiro";
            this.UserNamePrompt = "Usuário";
            // The button text and tooltip that run the report with the parameters entered.
            this.ViewReportButtonText = "Mostrar Relatório";
            this.ViewReportButtonToolTip = "Mostrar Relatório";
            this.ZoomControlToolTip = "Zoom";
            this.ZoomMenuItemText = "Zoom";
            // The labels of the two fit-to-size entries in the zoom list.
            this.ZoomToPageWidth = "Ajustar Largura";
            this.ZoomToWholePage = "Ajustar Página";
        }

        /// <summary>
        /// Auto-properties implementing the interface. Their public setters let callers change a
        /// single text after construction without subclassing.
        /// </summary>
        public string BackButtonToolTip { get; set; }
        public string BackMenuItemText { get; set; }
        public string ChangeCredentialsText { get; set; }
        public string CurrentPageTextBoxToolTip { get; set; }
        public string DocumentMapButtonToolTip { get; set; }
        public string DocumentMapMenuItemText { get; set; }
        public string ExportButtonToolTip { get; set; }
        public string ExportMenuItemText { get; set; }
        public string FalseValueText { get; set; }
        public string FindButtonText { get; set; }
        public string FindButtonToolTip { get; set; }
        public string FindNextButtonText { get; set; }
        public string FindNextButtonToolTip { get; set; }
        public string FirstPageButtonToolTip { get; set; }
        public string LastPageButtonToolTip { get; set; }
        public string NextPageButtonToolTip { get; set; }
        public string NoMoreMatches { get; set; }
        public string NullCheckBoxText { get; set; }
        public string NullCheckBoxToolTip { get; set; }
        public string NullValueText { get; set; }
        public string PageOf { get; set; }
        public string PageSetupButtonToolTip { get; set; }
        public string PageSetupMenuItemText { get; set; }
        public string ParameterAreaButtonToolTip { get; set; }
        public string PasswordPrompt { get; set; }
        public string PreviousPageButtonToolTip { get; set; }
        public string PrintButtonToolTip { get; set; }
        public string PrintLayoutButtonToolTip { get; set; }
        public string PrintLayoutMenuItemText { get; set; }
        public string PrintMenuItemText { get; set; }
        public string ProgressText { get; set; }
        public string RefreshButtonToolTip { get; set; }
        public string RefreshMenuItemText { get; set; }
        public string SearchTextBoxToolTip { get; set; }
        public string SelectAll { get; set; }
        public string SelectAValue { get; set; }
        public string StopButtonToolTip { get; set; }
        public string StopMenuItemText { get; set; }
        public string TextNotFound { get; set; }
        public string TotalPagesToolTip { get; set; }
        public string TrueValueText { get; set; }
        public string UserNamePrompt { get; set; }
        public string ViewReportButtonText { get; set; }
        public string ViewReportButtonToolTip { get; set; }
        public string ZoomControlToolTip { get; set; }
        public string ZoomMenuItemText { get; set; }
        public string ZoomToPageWidth { get; set; }
        public string ZoomToWholePage { get; set; }
    }
}
