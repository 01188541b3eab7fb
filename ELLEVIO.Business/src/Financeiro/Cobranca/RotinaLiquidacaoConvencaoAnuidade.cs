/*
 * Settles a slip whose Origem is AnuidadeConvencao, and forwards any other origin to Proximo.
 * Instead of using a linked receivable, it builds a new Titulo from the slip for the payer, who is
 * found or created by CPF/CNPJ. The title has one cost line on the annuity cost account and is
 * saved first so that its TituloId exists. The annuities linked to the slip are then marked paid
 * through repositories on the context's connection. Finally the slip is tied to the new title and
 * settled, and a Baixa plus an optional bank credit are written in a second SaveChanges.
 */
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;

using ELLEVIO.Business.Financeiro.Cobranca.Retorno.Liquidacao;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using Municipio = ELLEVIO.Model.Cadastros.Municipio;

namespace ELLEVIO.Business.Financeiro.Cobranca
{
    public class RotinaLiquidacaoConvencaoAnuidade : IRotinaLiquidacaoBoleto
    {
        #region Implementation of IRotinaLiquidacaoBoleto

        public IRotinaLiquidacaoBoleto Proximo { get; set; }

        public void Liquidar(EllevioContext context, ClsCarteira carteira, ClsBoletoRetorno retorno, ClsBoleto boleto, Historico historico, ContaBancaria contaBancaria,
            int idContaDeCustoInscricao, int idContaCustoAnuidade, int idContaDeCustoMensalidade, int idDocumentoInscricao)
        {
            if (boleto.Origem != OrigemBoleto.AnuidadeConvencao)
            {
                if (Proximo != null)
                    Proximo.Liquidar(context, carteira, retorno, boleto, historico, contaBancaria, idContaDeCustoInscricao, idContaCustoAnuidade, idContaDeCustoMensalidade, idDocumentoInscricao);

                return;
            }

            RepositorioAnuidade repositorioAnuidade = new RepositorioAnuidade(context.Database.Connection);

            // The linked annuity ids are read before anything changes and are passed to
            // MarcarAnuidadesComoPagas after the title is saved.
            IList<int> anuidadesVinculadas = repositorioAnuidade.ConsultarAnuidadesVinculadasAoBoleto(boleto.BoletoId, context);

            ContaBancaria cedenteConvencao = contaBancaria;

            // The whole paid amount goes to one cost line on idContaCustoAnuidade, so a slip paid
            // at 150.00 yields a single 150.00 cost. The Conta is a stub that carries only its id.
            List<Custo> custos = new List<Custo>();
            custos.Add(new Custo()
            {
                Conta = new Model.Financeiro.Conta() { ContaId = idContaCustoAnuidade },
                Valor = retorno.ValorPago
            });

            // The payer is matched on the exact CpfCnpj from the slip. If several people share it,
            // the first row returned is used.
            Pessoa pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(boleto.SacadoCpfCnpj)).FirstOrDefault();

            if (pessoa == null)
            {
                pessoa = new Pessoa();
                pessoa.RazaoSocial = boleto.SacadoNome;
                pessoa.NomeFantasia = boleto.SacadoNome;
                pessoa.Tipo = boleto.SacadoTipo;
                pessoa.CpfCnpj = boleto.SacadoCpfCnpj;
                pessoa.Situacao = SituacaoPessoa.Ativo;
                // The city is matched by name prefix within the slip's state; with no match,
                // municipality id 1 is used (IndexOf: the provider sends StartsWith(variable) as LIKE 'p__linq__0%').
                Municipio municipio = context.Municipios.Where(m => m.Nome.IndexOf(boleto.SacadoCidade) == 0 && m.Estado.Equals(boleto.SacadoUF)).FirstOrDefault();
                if (municipio != null)
                    pessoa.Municipio = municipio;
                else
                    pessoa.MunicipioId = 1;

                // The new person is inserted by the first SaveChanges together with the title.
                context.Entry(pessoa).State = EntityState.Added;
            }

            // The document comes from idDocumentoInscricao even here. If no document has that id,
            // null is passed on to MontarTitulo.
            Documento dcInscricaoAnuidade = context.Documentos.Where(d => d.DocumentoId == idDocumentoInscricao).FirstOrDefault();
            // The title's emission date is the payment date, and its branch is the logged-in one
            // from FilialSingleton.
            Titulo titulo = CriarTituloDeBoleto(carteira, boleto, FilialSingleton.Instancia.FilialLogada, pessoa, retorno.DataPagamento.ToDateTime(), dcInscricaoAnuidade, custos);
            titulo.Situacao = SituacaoTitulo.Quitado;
            // The prepared title returned by the command replaces the local reference, and it is
            // the instance saved and settled below.
            titulo = new ComandoPrepararTituloParaPersistencia().Executar(context, titulo);
            titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
            // This first save must come before boleto.TituloId is set, because the new title's key
            // is only known afterwards.
            context.SaveChanges();

            int convencaoId = repositorioAnuidade.ObterIdentificadorDoConvencional(boleto.BoletoId, context);

            // Marca as anuidades como pagas
            RepositorioInscricao repositorioInscricao = new RepositorioInscricao(context.Database.Connection);
            repositorioInscricao.MarcarAnuidadesComoPagas(anuidadesVinculadas, convencaoId, context);

            boleto.TituloId = titulo.TituloId;
            boleto.Situacao = SituacaoBoleto.Liquidado;
            boleto.ValorLiquidacao = retorno.ValorPago;
            boleto.DataLiquidacao = retorno.DataPagamento;
            boleto.ValorTarifa = retorno.ValorTarifa;
            context.Entry(boleto).State = EntityState.Modified;

            Baixa baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id);
            baixa.Titulo = titulo;
            baixa.Data = boleto.DataLiquidacao.ToDateTime();
            baixa.Valor = boleto.ValorLiquidacao;
            baixa.Juros = 0m;
            baixa.Descontos = boleto.ValorTarifa;
            baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa>();
            titulo.Baixas.Add(baixa);

            if (cedenteConvencao != null)
            {
                baixa.Lancamentos = new List<LancamentoBancario>();
                LancamentoBancario lancamento = new LancamentoBancario();
                lancamento.ContaBancariaId = cedenteConvencao.ContaId;
                lancamento.Data = retorno.DataPagamento.ToDateTime();
                lancamento.Documento = boleto.NossoNumero;
                lancamento.HistoricoId = historico.HistoricoId;
                lancamento.Complemento = "LIQUIDAÇÃO DE BOLETO " + boleto.NossoNumero;
                // Favorecido is the payer name printed on the slip, not the name of the Pessoa
                // record.
                lancamento.Favorecido = boleto.SacadoNome;
                lancamento.Sinal = Sinal.Credito;
                lancamento.Valor = baixa.ValorTotal;
                lancamento.DataConciliado = retorno.DataCredito;
                lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                baixa.Lancamentos.Add(lancamento);
            }

            // Only the first Baixa and the first entry are marked Added. That covers everything,
            // since each list here holds at most one item.
            context.Entry(titulo).State = EntityState.Modified;
            context.Entry(titulo.Baixas[0]).State = EntityState.Added;
            if (titulo.Baixas[0].Lancamentos?.Count > 0)
            {
                context.Entry(titulo.Baixas[0].Lancamentos[0]).State = EntityState.Added;
            }
            // Pending tracked entries are written to debug output before the final save.
            context.PrintUpdatableEntries(x => ELLEVIO.Shared.DebugHelper.WriteLine(x));
            context.SaveChanges();
            retorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Sucesso;
        }

        /// <summary>
        /// Delegates to the slip's MontarTitulo with the person, date, document and cost lines.
        /// </summary>
        private Titulo CriarTituloDeBoleto(ClsCarteira carteira, ClsBoleto boleto, Model.Cadastros.Filial filial, Pessoa pessoa, System.DateTime dataEmissao, Documento documento, IList<Custo> custos)
        {
            return boleto.MontarTitulo(filial, pessoa, dataEmissao, documento, custos);
        }

        #endregion Implementation of IRotinaLiquidacaoBoleto
    }
}
