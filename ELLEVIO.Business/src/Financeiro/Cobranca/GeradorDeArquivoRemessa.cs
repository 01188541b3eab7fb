/*
 * Builds the CNAB 400 remittance file for one carteira from the application's boletos. Gerar
 * checks its inputs and converts each ClsBoleto into a BoletoNet boleto through one
 * MontadorDeBoleto bound to the carteira. It then has BoletoNet's ArquivoRemessa write the file
 * into a memory stream, reads it back as text, saves that text to disk and returns it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BoletoNet;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Cobranca;

namespace ELLEVIO.Business.Financeiro.Cobranca
{
    public class GeradorDeArquivoRemessa
    {
        #region Atributos

        /// <summary>
        /// Carteira given at construction; every Gerar call builds its MontadorDeBoleto from it.
        /// </summary>
        private readonly ClsCarteira _carteira;

        #endregion

        #region Construtor

        public GeradorDeArquivoRemessa(ClsCarteira carteira)
        {
            _carteira = carteira;
        }

        #endregion

        #region Gerar

        private void GerarArquivoCNAB400Interno(IBanco banco, Cedente cedente, Boletos boletos, int numeroArquivoRemessa, Stream stream)
        {
            var arquivo = new ArquivoRemessa(TipoArquivo.CNAB400);

            string nomeArquivo = string.Empty;

            // When validation fails, the text BoletoNet leaves in nomeArquivo becomes the
            // exception message, so nothing is written to the stream.
            if (arquivo.ValidarArquivoRemessa(cedente.Convenio.ToString(), banco, cedente, boletos, numeroArquivoRemessa, out nomeArquivo))
                arquivo.GerarArquivoRemessa(cedente.Convenio.ToString(), banco, cedente, boletos, stream, numeroArquivoRemessa);
            else
                throw new Exception(nomeArquivo);
        }

        #endregion

        #region Gerar

        /// <summary>
        /// Gera o arquivo de remessa de acordo com os boletos informados
        /// </summary>
        public void Gerar(IList<ClsBoleto> boletos, int numeroArquivoRemessa, string nomeArquivo, out string conteudo)
        {
            if (boletos == null || boletos.Count == 0)
                throw new RegraDeNegocioException("Não há boletos para serem gerados");

            // The number must be positive: zero or a negative value is rejected before any boleto
            // is converted.
            if (numeroArquivoRemessa <= 0)
                throw new RegraDeNegocioException("Número do arquivo de remessa não informado");

            if (string.IsNullOrWhiteSpace(nomeArquivo))
                throw new RegraDeNegocioException("Nome do arquivo de remessa não informado");

            var listaDeBoletos = new Boletos();
            var remessa = new BoletoNet.Remessa
            {
                TipoDocumento = "A",

                CodigoOcorrencia = "01",

                Ambiente = BoletoNet.Remessa.TipoAmbiente.Producao

            };

            // The same montador supplies Banco and Cedente to the file generation below, after
            // every boleto has passed through it.
            var montador = new MontadorDeBoleto(_carteira);
            foreach (var boleto in boletos)
            {
                var boletoNet = montador.MontarParaRemessa(boleto, remessa);
                listaDeBoletos.Add(boletoNet);
            }

            using (var arquivo = new MemoryStream())
            {
                GerarArquivoCNAB400Interno(montador.Banco, montador.Cedente, listaDeBoletos, numeroArquivoRemessa, arquivo);

                // ToArray copies the whole buffer into a fresh stream positioned at 0, so reading
                // starts at the beginning whatever position writing left.
                using(StreamReader sr = new StreamReader(new MemoryStream(arquivo.ToArray())))
                {
                    conteudo = sr.ReadToEnd();
                    // Overwrites any existing file at nomeArquivo; the same text also goes back to
                    // the caller through conteudo.
                    File.WriteAllText(nomeArquivo, conteudo);                    
                }   
            }
        }
        #endregion
    }
}
