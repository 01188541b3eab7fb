/*
 * Manages remittance batches per carteira and reads bank return files. GerarRemessa collects the
 * carteira's EmDigitacao boletos, writes a CNAB 400 file through GeradorDeArquivoRemessa, stores
 * its text on a new remessa and links the boletos to it in one SaveChanges. ConfirmarEnvio and
 * CancelarRemessa find a remessa by number and carteira and either advance or release its boletos.
 * AbrirArquivoDeRetorno parses a CNAB 400 return file into ClsBoletoRetorno records, building
 * NossoNumero in a bank-specific way.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using BoletoNet;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Financeiro.Cobranca;
using ELLEVIO.Model;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using Banco = BoletoNet.Banco;

namespace ELLEVIO.Business.Financeiro.Cobranca
{
    /// <summary>
    /// Remessa lifecycle: GerarRemessa creates it as Emitida, ConfirmarEnvio marks it
    /// Enviada, and CancelarRemessa deletes it only while it is not yet Enviada.
    /// </summary>
    public class GerenciadorDeRemessa
    {
        #region Gerar remessa

        /// <summary>
        ///     Gera a remessa para a carteira informada
        /// </summary>
        public Model.Financeiro.Remessa GerarRemessa(int carteiraId, out int quantidadeDeBoletos)
        {
            Model.Financeiro.Remessa rem = null;

            using (var context = EllevioContext.Default())
            {
                var carteira =
                    context.Carteiras.Include(c => c.ContaBancaria.Filial.Municipio)
                        .Where(c => c.CarteiraId == carteiraId)
                        .FirstOrDefault();

                // Generation is refused when the repository reports a remessa awaiting send.
                // Boletos of an unsent remessa are still EmDigitacao, so without this check the
                // query below would gather them again.
                var existeParaCarteira = new RepositorioRemessa().ExisteRemessaAguardandoEnvio(carteira, context);
                if (existeParaCarteira)
                    throw new RegraDeNegocioException(
                        "Há uma remessa para a carteira informada aguardando envio");

                // Boletos stay EmDigitacao after being attached. ConfirmarEnvio moves them on,
                // and CancelarRemessa releases them.
                var boletos = context.Boletos.Where(b => b.CarteiraId == carteira.CarteiraId && b.Situacao == SituacaoBoleto.EmDigitacao).ToList();

                // No boleto in EmDigitacao for the carteira means no remessa is created and no
                // number or file is produced.
                if (boletos.Count == 0)
                    throw new RegraDeNegocioException("Não há títulos para geração da remessa");

                rem = new Model.Financeiro.Remessa();
                rem.Situacao = SituacaoRemessa.Emitida;
                // The next remessa number from the repository serves as the id, as the sequence
                // number inside the file and as the file name.
                rem.RemessaId = new RepositorioBoleto(context, carteira).ObterProximoNumeroDeRemessa();
                rem.CarteiraId = carteira.CarteiraId;

                // For example RemessaId 42 gives the name 000042.REM.
                var nomeArquivo = rem.RemessaId.ToString("000000") + ".REM";
                // The file is placed in the directory of the executing assembly.
                var nomeArquivoCompleto = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), nomeArquivo);

                var conteudo = string.Empty;
                // Gerar writes the file to disk here, before SaveChanges below; the same text is
                // then kept on the remessa as ConteudoArquivo.
                new GeradorDeArquivoRemessa(carteira).Gerar(boletos, rem.RemessaId, nomeArquivoCompleto, out conteudo);

                rem.ConteudoArquivo = conteudo;

                foreach (var boleto in boletos)
                {
                    // Linking through the navigation property lets EF fill each boleto's RemessaId
                    // from the new remessa on save.
                    boleto.Remessa = rem;
                    context.Entry(boleto).State = EntityState.Modified;
                }

                // The remessa and the boleto links are saved together in the single SaveChanges
                // that follows.
                context.Entry(rem).State = EntityState.Added;

                context.SaveChanges();

                // The count is assigned only after a successful save; any exception above leaves
                // the out parameter unset for the caller.
                quantidadeDeBoletos = boletos.Count;
            }

            return rem;
        }

        #endregion

        #region Confirmar envio

        /// <summary>
        ///     Confirma o envio da remessa
        /// </summary>
        public void ConfirmarEnvio(int numeroRemessa, int carteiraId)
        {
            using (var context = EllevioContext.Default())
            {
                //Colocando a remessa na situação de enviada
                var remessa = context.Remessas.Where(r => r.RemessaId == numeroRemessa && r.CarteiraId == carteiraId).FirstOrDefault();
                if (remessa == null)
                    throw new RegraDeNegocioException("Remessa " + numeroRemessa.ToString("000000") + " não encontrada");

                // The remessa's current situation is not checked, so confirming an already Enviada
                // remessa simply sets Enviada again.
                remessa.Situacao = SituacaoRemessa.Enviada;
                context.Entry(remessa).State = EntityState.Modified;

                //Colocando todos os boletos desta remessa na situação de aguardando confirmação
                var boletos = context.Boletos.Where(b => b.RemessaId == numeroRemessa && b.CarteiraId == remessa.CarteiraId).ToList();
                // Only boletos still EmDigitacao advance and others are left as they are, so
                // confirming twice changes nothing on the boletos.
                foreach (var boleto in boletos)
                {
                    if (boleto.Situacao == SituacaoBoleto.EmDigitacao)
                    {
                        boleto.Situacao = SituacaoBoleto.AguardandoRegistro;
                        context.Entry(boleto).State = EntityState.Modified;
                    }
                }

                context.SaveChanges();
            }
        }

        #endregion

        #region Cancelar remessa

        /// <summary>
        ///     Cancela a remessa que ainda não foi enviada
        /// </summary>
        public void CancelarRemessa(int numeroRemessa, int carteiraId)
        {
            using (var context = EllevioContext.Default())
            {
                var remessa = context.Remessas.Where(r => r.RemessaId == numeroRemessa && r.CarteiraId == carteiraId).FirstOrDefault();

                if (remessa == null)
                    throw new RegraDeNegocioException("Remessa " + numeroRemessa.ToString("000000") + " não encontrada");

                // Only Enviada blocks cancellation; a remessa in any other situation, such as
                // Emitida, is deleted.
                if (remessa.Situacao == SituacaoRemessa.Enviada)
                    throw new RegraDeNegocioException(
                        "Não é permitido o cancelamento de remessa enviada para o banco");

                //Excluindo a remessa
                context.Entry(remessa).State = EntityState.Deleted;

                //Colocando todos os boletos desta remessa na situação de aguardando envio
                var boletos = context.Boletos.Where(b => b.RemessaId == numeroRemessa && b.CarteiraId == remessa.CarteiraId).ToList();
                foreach (var boleto in boletos)
                {
                    // Every boleto of the remessa goes back to EmDigitacao and is detached,
                    // whatever its current situation, so it can be picked up by the next
                    // GerarRemessa.
                    boleto.Situacao = SituacaoBoleto.EmDigitacao;
                    boleto.RemessaId = null;
                    context.Entry(boleto).State = EntityState.Modified;
                }

                // Deleting the remessa and releasing its boletos are saved in one SaveChanges.
                context.SaveChanges();
            }
        }

        #endregion

        #region Retorno

        /// <summary>
        ///     Abre o arquivo de retorno e retorna a lista de boletos descritos no arquivo
        /// </summary>
        public IList<ClsBoletoRetorno> AbrirArquivoDeRetorno(ClsCarteira carteira, string nomeArquivo)
        {
            var retornos = new List<ClsBoletoRetorno>();

            using (FileStream f = File.Open(nomeArquivo, FileMode.Open))
            {
                var ret = new ArquivoRetornoCNAB400();
                // The return file is parsed with the layout of the carteira's bank code.
                ret.LerArquivoRetorno(new Banco(carteira.CedenteCodigoBanco), f);
         
                foreach (DetalheRetorno d in ret.ListaDetalhe)
                {
                    var retorno = new ClsBoletoRetorno();

                    // For bank 756 the NossoNumero is the parsed number, a dash and the character
                    // at index 73 of the raw record, cut to its last 9 characters; for example
                    // 0001234567 with digit 8 gives 0001234567-8 and then 1234567-8.
                    if (carteira.CedenteCodigoBanco == 756)
                    {
                        retorno.NossoNumero = d.NossoNumero + "-" + d.Registro.Substring(73,1);
                        retorno.NossoNumero = retorno.NossoNumero.Substring(retorno.NossoNumero.Length - 9);
                    }
                    else if (carteira.CedenteCodigoBanco == 237)
                    {
                        // For bank 237 the NossoNumero is the carteira converted with ToIntOrZero
                        // in three digits, a slash, the number, a dash and its check digit, e.g.
                        // carteira 9 gives 009/number-digit. For any other bank NossoNumero is
                        // left unset.
                        retorno.NossoNumero = d.Carteira.ToIntOrZero().ToString("000") + "/" + d.NossoNumero + "-" + d.DACNossoNumero;
                    }
                    
                    retorno.NumeroDocumento = d.NumeroDocumento;
                    retorno.SacadoNome = d.NomeSacado;
                    retorno.SacadoCpfCnpj = d.CgcCpf;
                    retorno.DataVencimento = d.DataVencimento;
                    retorno.Valor = d.ValorTitulo;

                    // Dates from years before 2018 are treated as absent, so a blank date left at
                    // an early default keeps DataPagamento null.
                    if (d.DataLiquidacao.Year >= 2018)
                    {
                        retorno.DataPagamento = d.DataLiquidacao;
                    }

                    retorno.ValorPago = d.ValorPago;

                    if (d.DataCredito.Year >= 2018)
                    {
                        retorno.DataCredito = d.DataCredito;
                        // When no liquidation date was accepted, the credit date stands in as the
                        // payment date.
                        if (!retorno.DataPagamento.HasValue)
                        {
                            retorno.DataPagamento = retorno.DataCredito;
                        }
                    }

                    retorno.ValorTarifa = d.TarifaCobranca;
                    retorno.Agencia = d.Agencia.ToString();

                    DebugHelper.WriteLine(string.Format("Boleto: {0}   Motivo: {1}", retorno.NumeroDocumento,
                        d.CodigoOcorrencia));

                    // Motivo carries the occurrence code that FacadeRotinaLiquidacaoBoleto later
                    // filters on.
                    retorno.Motivo = d.CodigoOcorrencia;
                    retorno.DescricaoMotivo = d.DescricaoOcorrencia.ToUpper();
                    retornos.Add(retorno);
                }
            }

            return retornos;
        }

        #endregion

        #region Consultas

        /// <summary>
        /// Retorna o último número de remessa dentre as remessas geradas para a carteira informada
        /// </summary>
        public int ObterUltimaRemessaParaCarteira(ClsCarteira carteira)
        {
           return new RepositorioBoleto(EllevioContext.Default(), carteira).ObterUltimaRemessaParaCarteira();
        }

        #endregion
    }
}
