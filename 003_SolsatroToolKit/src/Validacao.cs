using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// Classe para centralizar as rotinas de validação de tipos e formatos.
/// </summary>
public class Validacao
{
    /// <summary>
    /// Valida se o dataTable é nulo ou se não contem linhas
    /// </summary>
    /// <param name="dt"></param>
    /// <returns></returns>
    public static bool isDataTableEmpty(System.Data.DataTable dt, out string erro)
    {
        erro = "";
        if (dt == null)
        {
            erro="O datatable está nulo.";
            return true;
        }
        else if (dt.Rows.Count == 0)
        {
            erro = "Nenhuma informação encontrada!";
            return true;
        }
        return false;
    }
  

    /// <summary>
    /// Valida o formato de cores de HTML
    /// EX: #FFFFFF -> true
    ///     FFF -> true
    ///     FFFFF -> false
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool isHexaColor(string valor)
    {
        if (valor == null)return false;
        string p = "^#?(?:[0-9a-fA-F]{3}){1,2}$";
        Regex r = new Regex(p);
        return r.IsMatch(valor);
    }

    /// <summary>
    /// Valida valores Inteiros, long.
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool isInteger(string valor)
    {
        // Convert.ToInt64 uses the current culture and accepts a leading sign and surrounding
        // spaces; overflow beyond long also returns false.
        if (valor == null)return false;
        try
        {
            Convert.ToInt64(valor);
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Valida valores alfabéticos sem espaço.
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool isAlphabetic(string valor)
    {
        if (valor == null) return false;
        string p = "^[a-zA-Z]+$";
        Regex r = new Regex(p);
        return r.IsMatch(valor);
    }

    /// <summary>
    /// Validar se é alfanumérico
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool IsAlphaNumeric(string valor)
    {
        if (valor == null) return false;
        // Matches any disallowed character, so the empty string counts as alphanumeric.
        string p = "[^a-zA-Z0-9]";
        Regex r = new Regex(p);
        return !r.IsMatch(valor);
    }

    /// <summary>
    /// Valida horas
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool isHour(string valor, bool withSeconds = false)
    {
        if (valor == null) return false;
        if (valor.Length < 5)
        {
            return false;
        }
        string p = "";
        if (withSeconds)
        {
            p = @"^((([0]?[1-9]|1[0-2])(:|\.)[0-5][0-9]((:|\.)[0-5][0-9])?( )?(AM|am|aM|Am|PM|pm|pM|Pm))|(([0]?[0-9]|1[0-9]|2[0-3])(:|\.)[0-5][0-9]((:|\.)[0-5][0-9])?))$";
        }else
        {
            // Without seconds the minutes are optional, but the length check above still requires
            // 5 characters, e.g. "09:30".
            p = @"^([ 01]?[0-9]|2[0-3])(:([0-5][0-9]))?$";
        }
        Regex r = new Regex(p);
        return r.IsMatch(valor);
    }

    /// <summary>
    /// Valida horas aceita minutos ou segundos acima de 60
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>    
    public static bool isHourUnlimited(string valor,bool withSeconds = false)
    {
        if (valor == null) return false;
        if (valor.Length < 5)
        {
            return false;
        }
        // Removing the colons must leave an integer; a sign or spaces there can still pass this
        // check.
        if (!isInteger(valor.Replace(":","")))
        {
            return false;
        }
        string[] t = valor.Split(':');
        if (t.Length < 3 && withSeconds)
        {
            return false;
        }
        else if (t.Length < 2 && !withSeconds)
        {
            return false;
        }else if (t[1].Length != 2)
        {
            return false;
        }else if (Convert.ToInt32(t[1])>59)
        {
            return false;
        }
        if (withSeconds)
        {
            // The length of t[2] is checked before it is parsed, so an empty seconds part
            // ("12:30:") gives false; parts after the third are not looked at.
            if (t[2].Length != 2)
            {
                return false;
            }
            if (Convert.ToInt32(t[2]) > 59)
            {
                return false;
            }
        }
        // Hours may run to 9 digits, e.g. "123456789:00" is accepted.
        if (t[0].Length > 9)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Função para validar uma data
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public static  bool isDate(string valor)
    {
        if (valor == null)
        {
            return false;
        }

        // Only dd/MM/yyyy with slashes at positions 2 and 5 is accepted; the regex then checks the
        // day against the month, February leap years and years 1900-2099.
        if (valor.Length != 10)
        {
            return false;
        }

        //testando separador "/"
        string separador = valor.Substring(2, 1);
        if (!separador.Equals(@"/"))
        {
            return false;
        }

        //---------

        ////testando separador "/"
        separador = valor.Substring(5, 1);
        if (!separador.Equals(@"/"))
        {
            return false;
        }

        //---------------------

        //subiting / from string date 
        valor = valor.Replace(@"/", "");
        //---------------------

        //expressão que valida datas.
        string p = @"^(([0][1-9]|[12][0-9])02(19|20)([13579][26]|[02468][048])|([0][1-9]|[12][0-8]|19)02(19|20)([02468][1235679]|[13579][01345789])|((([0][1-9]|[12][0-9]|30)(0[469]|11)|([0][1-9]|[12][0-9]|3[01])(0[13578]|1[02]))((19|20)[0-9][0-9])))$";//regex
        Regex r = new Regex(p);
        return r.IsMatch(valor);
    }

    /// <summary>
    /// Valida valores decimais
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool isDecimal(string valor)
    {
        if (valor == null) return false;
        // Commas become dots before Convert.ToDecimal, which still follows the current culture's
        // separators.
        valor = valor.Replace(",",".");
        try
        {
            Convert.ToDecimal(valor);
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Valida se o objeto esta vazio
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool isEmpty(object valor)
    {
        if (valor == null)
        {
            return true;
        }// tratamento para tipo string
        else if (valor.GetType().Equals(typeof(String)))
        {
            // Only null and "" count as empty; whitespace or a masked blank such as "   .   " does
            // not.
            return isEmptyString(Convert.ToString(valor));
        }
        return false;
    }

    /// <summary>
    /// Valida se a string esta vazio ou é nulo
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    private static bool isEmptyString(string valor)
    {
        if (valor == null)
        {
            return true;
        }
        if (valor.Equals(""))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Validao formato de emails
    /// EX: teste@teste.com
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool isEmail(string valor)
    {
        if (valor == null) return false;
        // Anchored, so the whole string must be the address.
        string p1 = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
        Regex r = new Regex(p1);
        if (valor.ToString() != "" || valor != null)
        {
            if (!r.IsMatch(valor))
                return false;
            else
                return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Valida se o CNJP é válido.
    /// </summary>
    /// <param name="cnpj"></param>
    /// <returns></returns>
    public static bool isCNPJ(string cnpj)
    {
        //irei utilizar um array de pesos que vão de 5 a 2, depois de 9 a 2 para realizar as contas do CNPJ.
        if (cnpj == null) return false;
        int[] multip = new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

        int[] multip2 = new int[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

        int soma = 0;
        int resto = 0;

        cnpj = cnpj.Trim();
        cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");
        // Anything but 14 digits is not a CNPJ.
        if (cnpj.Length != 14 || !Regex.IsMatch(cnpj, "^[0-9]+$"))
            return false;
        string tempcnpj;
        string digito;
        tempcnpj = cnpj.Substring(0, 12);
        for (int i = 0; i < 12; i++)
            soma += int.Parse(tempcnpj[i].ToString()) * multip[i];

        // Check digit rule: remainder below 2 gives 0, else 11 minus remainder; e.g. sum 100 gives
        // 100 % 11 = 1 and digit 0.
        resto = soma % 11;
        if (resto < 2)
            resto = 0;
        else
            resto = 11 - resto;

        digito = resto.ToString();
        tempcnpj = tempcnpj + digito;

        soma = 0;
        for (int i = 0; i < 13; i++)
            soma += int.Parse(tempcnpj[i].ToString()) * multip2[i];

        resto = soma % 11;
        if (resto < 2)
            resto = 0;
        else
            resto = 11 - resto;

        digito = digito + resto.ToString();
        // The two computed digits must match the last two characters.
        return cnpj.EndsWith(digito);
    }

    /// <summary>
    /// Valida se o CPF é válido.
    /// </summary>
    /// <param name="cpf"></param>
    /// <returns></returns>
    public static bool isCPF(string cpf)
    {
        if (cpf == null) return false;
       //irei utilizar um array de pesos que vão de 10 a 2, e, 11 a 2 para realizar as contas do CPF.
        int[] multip = new int[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };

        int[] multip2 = new int[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };

        cpf = cpf.Trim();
        cpf = cpf.Replace(".", "").Replace("-", "");
        // Only "." and "-" are removed; anything but 11 digits left is not a CPF.
        if (cpf.Length != 11 || !Regex.IsMatch(cpf, "^[0-9]+$"))
            return false;
        //pegando os 9 primeiros números do cpf para calcular o dígito verificador,
        //e estamos declarando uma string que recebe a parte da cpf para calcular.
        string tempcpf = cpf.Substring(0, 9);

        //nossa variável que recebera a resposta
        string digito;

        int soma = 0;
        int resto = 0;

        for (int i = 0; i < 9; i++)
            soma += int.Parse(tempcpf[i].ToString()) * multip[i];

        resto = soma % 11;
        if (resto < 2)
            resto = 0;
        else
            resto = 11 - resto;

        digito = resto.ToString();
        tempcpf = tempcpf + digito;

        soma = 0;
        for (int i = 0; i < 10; i++)
            soma += int.Parse(tempcpf[i].ToString()) * multip2[i];

        // Second digit uses the first ten digits, including the one just computed, with weights 11
        // down to 2.
        resto = soma % 11;
        if (resto < 2)
            resto = 0;
        else
            resto = 11 - resto;

        digito = digito + resto.ToString();

        //validando CPF
        return cpf.EndsWith(digito);
    }

  
}
