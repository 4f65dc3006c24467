/*
 * Shared toolkit types: file-type filters, mask and format kinds, phone number parts, form editing
 * states, print-preview zoom modes and tab styles. It also declares an image-list panel event, an
 * internal int-returning callback delegate and an interface of data-source change callbacks.
 */
namespace Solsatro.ToolKit
{
    using System;

    /// <summary>
    /// Values start at 1, so the default value 0 matches no filter.
    /// </summary>
    public enum FmFiltroArquivo
    {
        PDF = 1,
        XLS = 2,
        XML = 3,
        HTML = 4,
        TXT = 5,
        DOC = 6,
        PPS = 7,
        Imagens = 8,
        TodosArquivos = 9,
        DLL = 10,
        SQL = 11
    }

    /// <summary>
    /// FormatMask and Formato share member names but not numbers. CPF is 1 here and 0 in Formato,
    /// so casting one enum to the other through its integer lands on the wrong member, for example
    /// CPF becomes CNPJ.
    /// </summary>
    public enum FormatMask
    {
        TELEFONE = 0,
        CPF = 1,
        CNPJ = 2,
        CEP = 3
    }

    public enum Formato
    {
        CPF = 0,
        CNPJ = 1,
        CEP = 2
    }

    public enum FormatoExportar
    {
        PDF = 1,
        XLS = 2
    }

    public enum FormatoTel
    {
        TELEFONE = 0,
        DDD = 1,
        DDI = 2
    }

    /// <summary>
    /// The explicit values run 0 through 11 without gaps, and NOVO is the default value.
    /// </summary>
    public enum STATE
    {
        NOVO = 0,
        ALTERAR = 1,
        EXCLUIR = 2,
        GRAVAR = 3,
        CANCELAR = 4,
        SAIR = 5,
        INICIAL = 6,
        NENHUM = 7,
        EXIBICAO = 8,
        EDICAO = 9,
        PESQUISA = 10,
        PESQUISA_INICIAL = 11
    }

    public enum VIDEO_TREINAMENTO
    {
        NAO_INCLUSO = 0,
        INCLUSO = 1
    }

    public enum ZoomModePrintPreview
    {
        ActualSize = 0,
        FullPage = 1,
        PageWidth = 2,
        TwoPages = 3,
        Custom = 4
    }

    public enum TabStyle
    {
        None = 0,
        Default = 1,
        VisualStudio = 2,
        Rounded = 3,
        Angled = 4,
        Chrome = 5
    }

    public delegate void ImageListPanelEventHandler(object sender, ImageListPanelEventArgs e);

    /// <summary>
    /// Adds no members, so handlers learn nothing beyond the sender.
    /// </summary>
    public class ImageListPanelEventArgs : EventArgs
    {
    }

    internal delegate int HookProc(int nCode, int wParam, IntPtr lParam);

    /// <summary>
    /// The callbacks identify rows, columns and items by integer index or position. SetData takes
    /// both of its arguments as untyped objects.
    /// </summary>
    internal interface IDataConnectionEvents
    {
        void DataSource_ItemUpdated(int nRowIndex, int nColIndex);
        void DataSource_ItemDeleted(int nItemIndex);
        void DataSource_ItemAdded(int nItemIndex);
        void DataSource_SelectedRowChanged(int nPosition);
        void DataSource_ResetItems();
        void DataSource_DataBoundCompleted();
        void SetData(object chart, object dataConnection);
    }
}
