/*
 * Holds the toolkit's fixed Portuguese user messages as static methods returning string literals,
 * plus an instance part carrying the text, type and default button of a custom message. The
 * field-based methods place the given field name between double quotes inside the sentence, and
 * the rest take no input at all.
 */
using System;

namespace Solsatro.ToolKit
{
    public class Mensagens
    {
        #region Métodos Getter's Uteis
        /// <summary>
        /// Each method returns a fixed literal; no formatting, lookup or localization is involved.
        /// </summary>
        public static string confirmarExclusao() {
            return ("Confirma a exclusão?");
        }
        public static string exclusaoComSucesso()
        {
            return ("Exclusão efetuada com sucesso!");
        }
        public static string exclusaoSemSucesso()
        {
            return ("Não foi possível efetuar a exclusão!");
        }
        public static string gravacaoComSucesso()
        {
            return ("Gravação efetuada com sucesso!");
        }

        public static string alterarStatusComSucesso()
        {
            return ("Status alterado com sucesso!");
        }

        public static String alterarStatusInativo()
        {
            return ("Deseja alterar o Status para Inativo?");
        }

        /// <summary>
        /// The name is concatenated as given: campoObrigatorio("Nome") yields O campo "Nome" é
        /// obrigatório!, and a null name leaves empty quotes.
        /// </summary>
        public static string campoObrigatorio(string campo) {
            return ("O campo \"" + campo + "\" é obrigatório!");
        }
        public static string apenasNumeros(string campo)
        {
            return ("O campo \"" + campo + "\" aceita apenas números!");
        }
        public static string campoInvalido(string campo) {
            return ("O campo \"" + campo + "\" é inválido!");
        }
        public static string campoDuplicado(string campo)
        {
            return ("O campo \"" + campo + "\" está duplicado!");
        }

        public static string novaSenhaErro()
        {
            return ("A confirmação da nova senha não confere!");
        }

        public static string novaSenhaSucesso()
        {
            return ("A senha foi alterada com sucesso!");
        }

        public static string novaSenhaIgualAtual()
        {
            return ("A nova senha é igual a senha atual!");
        }

        public static string registroNaoIncluido()
        {
            return ("Não foi possivel inserir o registro!");
        }

        public static string registroNaoAlterado()
        {
            return ("Não foi possivel alterar o registro!");
        }

        public static string registroNaoExcluido()
        {
            return ("Não foi possivel excluir o registro!");
        }

        public static string erroAoPesquisar()
        {
            return ("Impossível fazer a pesquisa, verifique os parâmetros!");
        }

        public static string dataInvalida()
        {
            return "Data inválida!";
        }

        public static string periodoDataInvalida()
        {
            return "A data final tem que ser maior do que a data inicio!";
        }

        public static string arquivoNaoPermitido()
        {
            // Contains a line break, so the text shows on two lines.
            return "O arquivo não pode ser acessado!\nVerifique se o mesmo já não está aberto.";
        }

        public static string pesquisaSemRegistro()
        {
            return "Não foi encontrada nenhuma informação correspondente ao conteúdo pesquisado.";
        }


        #endregion

        #region Mensagens Personalizadas
        /// <summary>
        /// Settable message data whose defaults are an empty text, the type Informacao and the
        /// default button botao1.
        /// </summary>
        public String text
        {
            get { return _text; }
            set { _text = value; }
        }
        public FmMessageTipo tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        public FmMessageBotaoPadrao botaoPadrao
        {
            get { return _botaoPadrao; }
            set { _botaoPadrao = value; }
        }

        private string _text = "";
        private FmMessageTipo _tipo = FmMessageTipo.Informacao;
        private FmMessageBotaoPadrao _botaoPadrao = FmMessageBotaoPadrao.botao1;
        #endregion 

    }
}
