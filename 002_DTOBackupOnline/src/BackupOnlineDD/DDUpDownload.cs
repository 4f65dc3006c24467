/*
 * Gathers the fixed values for the transfer screens: a layout height, a chunk size, the file
 * extension picked for backup, and the Portuguese captions and messages shown to the user. Nothing
 * here runs, and every member is a compile-time const. C# copies a const value into each assembly
 * that uses it, so changing a value here means rebuilding those callers as well.
 */
namespace BackupOnlineDD
{
    public class DDUpDownload
    {
        #region Variaveis Globais

        public const int PANEL_INFO_HEIGHT = 56;
        /// <summary>
        /// 1048576 is 1024 × 1024 bytes. For example, a 3.5 MB file cut at this size gives four
        /// chunks, and the last one is half full.
        /// </summary>
        public const int CHUNK_FILES_SIZE = 1048576; //1mb
        /// <summary>
        /// Includes the leading dot, so it matches the form that Path.GetExtension returns, for
        /// example ".zip" for "dados.zip".
        /// </summary>
        public const string EXTENSAO_ARQUIVOS = ".zip"; //Extensão de arquivos que serã realizado o backup
        //Labels
        public const string LABEL_PAUSAR = "Pausar";
        public const string LABEL_INICIAR = "Iniciar";
        public const string LABEL_CONTINUAR = "Continuar";
        public const string LABEL_SAIR = "Sair";
        public const string LABEL_DETALHES = "Detalhes";
        public const string LABEL_OCULTAR = "Ocultar";
        public const string LABEL_TELA_ESPERA = "compactando...";
        public const string LABEL_SELECIONAR = "Baixar";
        /// <summary>
        /// Holds one space character rather than an empty string, so whatever uses it shows a blank
        /// caption.
        /// </summary>
        public const string LABEL_STATUS = " ";
        public const string LABEL_SISTEMA = "Sistema";
        public const string LABEL_NOME_ARQUIVO = "Nome do Backup";
        public const string LABEL_TAMANHO_ARQUIVO = "Tamanho MB";

        //Menssagens

        public const string MSG_ARQUIVO_NAO_ENCONTRADO = "Arquivo não encontrado!";
        public const string MSG_PASTA_NAO_ENCONTRADA = "Pasta não encontrada!";
        /// <summary>
        /// Ends with a colon and a space, so text concatenated after it reads as the detail of the
        /// failure.
        /// </summary>
        public const string MSG_APLICAO_NAO_INICIALIZADA = "O Backup Online não pode ser Inicializado!\n\nDetalhes: ";
        /// <summary>
        /// The trailing line break puts any text appended after it on a new line. MSG_HASH_INVALIDO
        /// and MSG_BACKUP_FALHOU end the same way.
        /// </summary>
        public const string MSG_ARQUIVO_NAO_ENVIADO = "Arquivo não Enviado!\n";
        public const string MSG_HASH_INVALIDO = "Hash de Arquivo Inválido!\n";
        public const string MSG_BACKUP_CONCLUIDO = "Backup Online Concluído!";
        public const string MSG_RETORNO_CONCLUIDO = "Retorno Concluído!";
        public const string MSG_BACKUP_FALHOU = "Backup Online Falhou!\n";
        public const string MSG_DESEJA_REALMENTE_CANCELAR_DOWNLOAD = "Deseja realmente Cancelar o Download do Backup ?";
        public const string MSG_DESEJA_REALMENTE_CANCELAR_UPLOAD = "Deseja realmente Cancelar o Upload do Backup ?";
        public const string MSG_DESEJA_REALMENTE_EXCLUIR_BACKUP = "Deseja realmente Excluir o Backup ?";
        public const string MSG_ESCOLHA_PASTA_SALVAR_BACKUP = "Escolha a pasta onde será salvo o Backup!";
        public const string MSG_PASTA_RETORNO_BACKUP_NAO_EXISTE = "Pasta escolhida para o retorno do Backup não existe!";
        /// <summary>
        /// The embedded line break splits the box into a problem line and a closing line. The
        /// empty-folder message below has the same layout.
        /// </summary>
        public const string MSG_PASTA_UPLOAD_BACKUP_NAO_EXISTE = "Pasta escolhida para o envio não existe!\nA aplicação será fechada!";
        public const string MSG_PASTA_UPLOAD_BACKUP_VAZIA = "Pasta escolhida para o envio está vazia!\nA aplicação será fechada!";
        public const string MSG_PASTA_RETORNO_NAO_VAZIA = "Pasta de Retorno não está vazia.\nArquivos com o mesmo nome serão substituídos!\nDeseja Prosseguir?";
        public const string MSG_NENHUM_ARQUIVO_ENCONTRADO = "Nenhum Arquivo de Backup foi encontrado!";
        public const string MSG_CONECTA_BANCO_ERRO = "Não foi possível encontrar o arquivo de Personalização do Sistema!";

        #endregion
    }
}
