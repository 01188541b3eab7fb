/*
 * Settles a slip whose Origem is ContasAReceber or MensalidadeAssociacao as one link in a chain of
 * IRotinaLiquidacaoBoleto handlers, and passes every other origin to Proximo. The slip takes its
 * paid value, payment date and fee from the bank return record. If the slip already points to a
 * Titulo, that title is set to Quitado and gets a new Baixa, plus a credit LancamentoBancario when
 * a bank account is given. Everything is written in one SaveChanges, and then the return record is
 * marked Sucesso.
 */
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;

using ELLEVIO.Business.Financeiro.Cobranca.Retorno.Liquidacao;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Cobranca
{
    /// <summary>
    /// Chain link for slips from receivables, association monthly fees or generic slips. It settles
    /// the receivable already linked to the slip, if there is one.
    /// </summary>
    class RotinaLiquidacaoContasAReceber : IRotinaLiquidacaoBoleto
    {
        #region Implementation of IRotinaLiquidacaoBoleto

        /// <summary>
        /// Next handler in the chain. When it is null, a slip this link does not handle gets no
        /// change here.
        /// </summary>
        public IRotinaLiquidacaoBoleto Proximo { get; set; }

        public void Liquidar(EllevioContext context, ClsCarteira carteira, ClsBoletoRetorno retorno, ClsBoleto boleto, Historico historico, ContaBancaria contaBancaria,
            int idContaDeCustoInscricao, int idContaCustoAnuidade, int idContaDeCustoMensalidade, int idDocumentoInscricao)
        {
            // Other origins are forwarded with every argument unchanged, and this link does no
            // work for them.
            if (boleto.Origem != OrigemBoleto.ContasAReceber && boleto.Origem != OrigemBoleto.MensalidadeAssociacao)
            {
                if (Proximo != null)
                    Proximo.Liquidar(context, carteira, retorno, boleto, historico, contaBancaria, idContaDeCustoInscricao, idContaCustoAnuidade, idContaDeCustoMensalidade, idDocumentoInscricao);

                return;
            }

            boleto.Situacao = SituacaoBoleto.Liquidado;
            boleto.ValorLiquidacao = retorno.ValorPago;
            boleto.DataLiquidacao = retorno.DataPagamento;
            boleto.ValorTarifa = retorno.ValorTarifa;
            // Setting the state to Modified attaches the slip if it is detached, and makes
            // SaveChanges update all of its columns.
            context.Entry(boleto).State = EntityState.Modified;

            // A TituloId of zero or less means no receivable is linked, so only the slip update is
            // saved.
            if (boleto.TituloId > 0)
            {
                Titulo titulo = new ControladorTitulo().Consultar(context).Where(t => t.TituloId == boleto.TituloId).FirstOrDefault();

                Baixa baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id);
                baixa.Titulo = titulo;
                baixa.Data = boleto.DataLiquidacao.ToDateTime();
                baixa.Valor = boleto.ValorLiquidacao;
                baixa.Juros = 0m;
                // Interest is fixed at zero, and the bank fee is booked as a discount on the
                // settlement.
                baixa.Descontos = boleto.ValorTarifa;
                baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);


                titulo.Situacao = SituacaoTitulo.Quitado;
                // The list is replaced with one that holds only the new Baixa, so the loop below
                // marks just that Baixa and its entries as Added.
                titulo.Baixas = new List<Baixa>();
                titulo.Baixas.Add(baixa);

                // Without a bank account the title is still settled, but no bank entry is created.
                if (contaBancaria != null)
                {
                    baixa.Lancamentos = new List<LancamentoBancario>();
                    LancamentoBancario lancamento = new LancamentoBancario();
                    lancamento.ContaBancariaId = contaBancaria.ContaId;
                    lancamento.Data = retorno.DataPagamento.ToDateTime();
                    lancamento.Documento = boleto.NossoNumero;
                    lancamento.HistoricoId = historico.HistoricoId;
                    lancamento.Complemento = "LIQUIDAÇÃO DE BOLETO " + boleto.NossoNumero;
                    lancamento.Favorecido = titulo.Pessoa.RazaoSocial;
                    lancamento.Sinal = Sinal.Credito;
                    // The entry value is whatever Baixa computes in ValorTotal, not the raw
                    // ValorPago.
                    lancamento.Valor = baixa.ValorTotal;
                    lancamento.DataConciliado = retorno.DataCredito;
                    lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                    baixa.Lancamentos.Add(lancamento);
                }

                titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                context.Entry(titulo).State = EntityState.Modified;
                foreach (Baixa bx in titulo.Baixas)
                {
                    context.Entry(bx).State = EntityState.Added;
                    if (bx.Lancamentos != null)
                    {
                        foreach (LancamentoBancario lanb in bx.Lancamentos)
                        { 
                            context.Entry(lanb).State = EntityState.Added;
                        }
                    }
                }

            }

            // One save commits the slip, the title and the new rows together. With no linked
            // title, it saves only the slip.
            context.SaveChanges();
            retorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Sucesso;
        }

        #endregion Implementation of IRotinaLiquidacaoBoleto
    }
}
