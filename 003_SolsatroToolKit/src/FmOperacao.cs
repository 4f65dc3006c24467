/*
 * Lists arithmetic operations. SemOperacao is 0, so an unset value means no operation.
 */
namespace Solsatro.ToolKit
{
    using System.Drawing.Design;
    using System.Security.Cryptography;

    public enum FmOperacao
    {
        SemOperacao = 0,
        Adicao = 1,
        Subtracao = 2,
        Multiplicacao = 3,
        Divisao = 4,
        Porcentagem = 5,
        Raiz = 6
    }
}
