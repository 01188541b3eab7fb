/*
 * Checks the preference store against the database. Banco.Iniciar runs before each test, and
 * Carregar loads the shared Preferencias.Instancia for a fixed context. Gravar writes or removes
 * raw rows of sis_configuracao, so the next load sees them. The licence theory restores both of
 * its keys in a finally block, so later tests load with licensing off.
 */
using System;
using ELLEVIO.Business;
using Xunit;

namespace ELLEVIO.Tests
{
    public class PreferenciasTests
    {
        public PreferenciasTests() => Banco.Iniciar();

        /// <summary>
        /// Loads into the same singleton each time, so a second call reads back what an earlier
        /// Salvar stored.
        /// </summary>
        static Preferencias Carregar()
        {
            var preferencias = Preferencias.Instancia;
            preferencias.Carregar(1, 1, "admin");
            return preferencias;
        }

        /// <summary>
        /// Deletes first so a key never has two rows; a null value leaves the key absent.
        /// </summary>
        static void Gravar(string chave, string valor)
        {
            Banco.Valor("DELETE FROM sis_configuracao WHERE Chave = @chave", ("@chave", chave));
            if (valor != null)
                Banco.Valor("INSERT INTO sis_configuracao (Chave, ValorTexto) VALUES (@chave, @valor)", ("@chave", chave), ("@valor", valor));
        }

        [Fact]
        public void UmParametroGravadoVoltaNaProximaCarga()
        {
            var preferencias = Carregar();
            preferencias.ParametroFinanceiroHistoricoBoleto = 42;
            preferencias.ParametroGeralTipoDePesquisaNoGrid = "C";
            preferencias.Salvar();

            preferencias = Carregar();
            Assert.Equal(42, preferencias.ParametroFinanceiroHistoricoBoleto);
            Assert.Equal("C", preferencias.ParametroGeralTipoDePesquisaNoGrid);
        }

        /// <summary>
        /// Licensing off with no date is not overdue, on with yesterday's date is overdue, and on
        /// with a date 30 days ahead is not.
        /// </summary>
        [Theory]
        [InlineData(null, null, false)]
        [InlineData("S", -1, true)]
        [InlineData("S", 30, false)]
        public void LicencaVencidaSoComLicenciamentoLigadoEDataPassada(string usar, int? dias, bool vencida)
        {
            Gravar("UsarSistemaLicenciamento", usar);
            // The date is written as yyyy-MM-dd, e.g. today minus one day for the overdue case.
            Gravar("DataVencimentoLicenca", dias == null ? null : DateTime.Today.AddDays(dias.Value).ToString("yyyy-MM-dd"));
            try
            {
                Assert.Equal(vencida, Carregar().VerificarLicencaEstaVencida());
            }
            finally
            {
                Gravar("UsarSistemaLicenciamento", null);
                Gravar("DataVencimentoLicenca", null);
            }
        }
    }
}
