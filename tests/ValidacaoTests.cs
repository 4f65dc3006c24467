/*
 * Checks the static Validacao routines on valid and invalid samples: CPF and CNPJ check digits
 * with and without punctuation, dd/MM/yyyy dates within 1900 to 2099, clock and unlimited hour
 * strings, and the integer, decimal, e-mail, hex colour, alphabetic and empty tests.
 */
using Xunit;

namespace BackupOnline.Tests
{
    public class ValidacaoTests
    {
        [Fact]
        public void CpfECnpj_DigitosVerificadores()
        {
            Assert.True(Validacao.isCPF("529.982.247-25"));
            Assert.True(Validacao.isCPF("12345678909"));
            // This number differs from the one above only in its two check digits, so it must
            // fail.
            Assert.False(Validacao.isCPF("12345678900"));
            Assert.False(Validacao.isCPF("1234567890"));
            Assert.False(Validacao.isCPF("529.98A.247-25"));
            Assert.True(Validacao.isCNPJ("11.222.333/0001-81"));
            Assert.False(Validacao.isCNPJ("11222333000180"));
            Assert.False(Validacao.isCNPJ("1122233300018"));
            Assert.False(Validacao.isCNPJ("11.2A2.333/0001-81"));
            // A null CNPJ returns false instead of throwing.
            Assert.False(Validacao.isCNPJ(null));
        }

        /// <summary>
        /// The cases cover both ends of the year range, a leap day in 2024 but not in 2023, a 31st
        /// of April, and an ISO-formatted date, which must be refused.
        /// </summary>
        [Theory]
        [InlineData("01/01/1900", true)]
        [InlineData("31/12/2099", true)]
        [InlineData("31/12/1899", false)]
        [InlineData("01/01/2100", false)]
        [InlineData("19/02/2023", true)]
        [InlineData("29/02/2024", true)]
        [InlineData("29/02/2023", false)]
        [InlineData("31/04/2020", false)]
        [InlineData("2020-01-01", false)]
        public void Datas(string data, bool valida)
        {
            Assert.Equal(valida, Validacao.isDate(data));
        }

        [Fact]
        public void Horas()
        {
            Assert.True(Validacao.isHour("23:59"));
            Assert.False(Validacao.isHour("24:00"));
            // The hour needs two digits, so "9:30" fails.
            Assert.False(Validacao.isHour("9:30"));
            Assert.True(Validacao.isHour("23:59:59", true));
            Assert.False(Validacao.isHour("23:60:00", true));
            // Unlimited hours allow more than 24, but minutes must stay below 60; with the second
            // argument true, seconds are required, so "10:30" and "10:30:" both fail.
            Assert.True(Validacao.isHourUnlimited("100:30"));
            Assert.False(Validacao.isHourUnlimited("10:60"));
            Assert.False(Validacao.isHourUnlimited("10:30", true));
            Assert.False(Validacao.isHourUnlimited("10:30:", true));
        }

        [Fact]
        public void NumerosEmailCorTexto()
        {
            Assert.True(Validacao.isInteger("-42"));
            Assert.False(Validacao.isInteger("4.2"));
            // A comma is accepted as the decimal separator.
            Assert.True(Validacao.isDecimal("4,5"));
            Assert.False(Validacao.isDecimal("abc"));
            Assert.True(Validacao.isEmail("teste@teste.com"));
            Assert.False(Validacao.isEmail("teste.com"));
            // Three hex digits are accepted with or without "#", five are not.
            Assert.True(Validacao.isHexaColor("#FFF"));
            Assert.False(Validacao.isHexaColor("#FFFFF"));
            Assert.True(Validacao.isHexaColor("FFF"));
            Assert.False(Validacao.isHexaColor("FFFFF"));
            Assert.True(Validacao.isAlphabetic("abc"));
            Assert.False(Validacao.isAlphabetic("ab c"));
            Assert.True(Validacao.isEmpty(""));
            // A single blank is not empty.
            Assert.False(Validacao.isEmpty(" "));
        }
    }
}
