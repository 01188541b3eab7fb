/*
 * Runs the database updater on an empty test database from version "0", gathers the progress
 * messages it reports through Notificar, and checks three things: every script from 1 up to the
 * newest is applied in order, the newest number is stored under VersaoBanco, and a second run from
 * that stored version applies nothing.
 */
using System.Collections.Generic;
using ELLEVIO.Atualizador.Implementacao;
using ELLEVIO.Atualizador.Interfaces;
using Xunit;

namespace ELLEVIO.Tests
{
    public class AtualizadorTests : IAtualizacaoProgresso
    {
        readonly List<string> _mensagens = new List<string>();

        /// <summary>
        /// Messages are trimmed before they are stored, so the comparison below only has to match
        /// "Aplicando atualização: N" without surrounding spaces.
        /// </summary>
        public void Notificar(EstagioAtualizacao estagio, string mensagem) => _mensagens.Add(mensagem.Trim());

        [Fact]
        public void OsScriptsAcimaDaVersaoGravadaSaoAplicadosEmOrdem()
        {
            // scripts/test.sh leaves <test database>_vazio empty for this test.
            Banco.Conectar(Banco.Nome + "_vazio");
            try
            {
                int ultima = ServicoDeAtualizacao.UltimaVersao();
                Assert.Equal(ultima, new ServicoDeAtualizacao(this, "0").ExecutarAsync().Result);
                var esperadas = new List<string>();
                for (int v = 1; v <= ultima; v++) esperadas.Add("Aplicando atualização: " + v);
                Assert.Equal(esperadas, _mensagens.FindAll(m => m.StartsWith("Aplicando")));

                string gravada = Banco.Valor("SELECT ValorTexto FROM sis_configuracao WHERE Chave = 'VersaoBanco'").ToString();
                Assert.Equal(ultima.ToString(), gravada);
                Assert.Equal(0, new ServicoDeAtualizacao(this, gravada).ExecutarAsync().Result);
            }
            finally
            {
                // Runs even when an assertion fails, so later tests connect to the normal test
                // database again and not the empty one.
                Banco.Conectar(Banco.Nome);
            }
        }
    }
}
