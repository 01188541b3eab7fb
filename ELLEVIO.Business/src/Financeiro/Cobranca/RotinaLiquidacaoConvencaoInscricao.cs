/*
 * Settles a slip whose Origem is InscricaoConvencao, and forwards any other origin to Proximo. It
 * totals the registrations linked to the slip into an annuity amount and a registration amount. It
 * then builds and saves a new Titulo for the payer, found or created by CPF/CNPJ, with a cost line
 * for each positive amount, and marks those registrations paid. Finally the slip is tied to the
 * new title and settled, and the title gets a Baixa plus an optional bank credit in a second
 * SaveChanges.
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
    class RotinaLiquidacaoConvencaoInscricao : IRotinaLiquidacaoBoleto
    {
        #region Implementation of IRotinaLiquidacaoBoleto

        public IRotinaLiquidacaoBoleto Proximo { get; set; }

        public void Liquidar(EllevioContext context, ClsCarteira carteira, ClsBoletoRetorno retorno, ClsBoleto boleto, Historico historico, ContaBancaria contaBancaria,
            int idContaDeCustoInscricao, int idContaCustoAnuidade, int idContaDeCustoMensalidade, int idDocumentoInscricao)
        {
            if (boleto.Origem != OrigemBoleto.InscricaoConvencao)
            {
                if (Proximo != null)
                    Proximo.Liquidar(context, carteira, retorno, boleto, historico, contaBancaria, idContaDeCustoInscricao, idContaCustoAnuidade, idContaDeCustoMensalidade, idDocumentoInscricao);

                return;
            }

            RepositorioInscricao repositorioInscricao = new RepositorioInscricao(context.Database.Connection);
            // The linked registration ids are read once and used both for the totals and for
            // marking the registrations paid.
            IList<int> inscricoesVinculadas = repositorioInscricao.ConsultarInscricoesVinculadas(boleto.BoletoId, context);

            ContaBancaria cedenteConvencao = contaBancaria;

            // RecuperarTotalizacao returns separate annuity and registration totals for the linked
            // ids.
            var totalizacao = repositorioInscricao.RecuperarTotalizacao(context, inscricoesVinculadas);
            List<Custo> custos = new List<Custo>();
            // Only positive totals become cost lines. An annuity total of 100.00 and a
            // registration total of 50.00 give two lines on their own accounts. A zero annuity
            // total leaves just the registration line, and two zero totals leave the list empty.
            if (totalizacao.valorTotalAnuidade > 0)
                custos.Add(new Custo() { Conta = new Model.Financeiro.Conta() { ContaId = idContaCustoAnuidade }, Valor = totalizacao.valorTotalAnuidade });
            if (totalizacao.valorTotalInscricao > 0)
                custos.Add(new Custo() { Conta = new Model.Financeiro.Conta() { ContaId = idContaDeCustoInscricao }, Valor = totalizacao.valorTotalInscricao });

            // The payer is matched on the exact CpfCnpj, and with duplicates the first row
            // returned is used. If there is no match, a new active person is built from the slip's
            // payer fields.
            Pessoa pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(boleto.SacadoCpfCnpj)).FirstOrDefault();

            if (pessoa == null)
            {
                pessoa = new Pessoa();
                pessoa.RazaoSocial = boleto.SacadoNome;
                pessoa.NomeFantasia = boleto.SacadoNome;
                pessoa.Tipo = boleto.SacadoTipo;
                pessoa.CpfCnpj = boleto.SacadoCpfCnpj;
                pessoa.Situacao = SituacaoPessoa.Ativo;
                // The city is matched by name prefix within the state; with no match, municipality
                // id 1 is used (IndexOf: the provider sends StartsWith(variable) as LIKE 'p__linq__0%').
                Municipio municipio = context.Municipios.Where(m => m.Nome.IndexOf(boleto.SacadoCidade) == 0 && m.Estado.Equals(boleto.SacadoUF)).FirstOrDefault();
                if (municipio != null)
                    pessoa.Municipio = municipio;
                else
                    pessoa.MunicipioId = 1;

                // Marked Added so that the first SaveChanges inserts the person along with the
                // title.
                context.Entry(pessoa).State = EntityState.Added;
            }

            Documento dcInscricaoAnuidade = context.Documentos.Where(d => d.DocumentoId == idDocumentoInscricao).FirstOrDefault();
            // The cost lines follow the registration totals while the Baixa below uses ValorPago,
            // so the two differ when the amount paid is not the sum of the totals.
            Titulo titulo = CriarTituloDeBoleto(carteira, boleto, FilialSingleton.Instancia.FilialLogada, pessoa, retorno.DataPagamento.ToDateTime(), dcInscricaoAnuidade, custos);
            titulo.Situacao = SituacaoTitulo.Quitado;
            // The command's returned title replaces the local one, and it is the instance saved
            // and settled below.
            titulo = new ComandoPrepararTituloParaPersistencia().Executar(context, titulo);
            titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
            // Saving here gives the title its TituloId, which the slip copies a few lines later.
            context.SaveChanges();

            // Marca as inscrições como pagas
            repositorioInscricao.MarcarInscricoesComoPagas(inscricoesVinculadas, context);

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
            // Interest is fixed at zero, and the bank fee is recorded as the discount.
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
                // Favorecido uses the slip's payer name rather than the Pessoa record.
                lancamento.Favorecido = boleto.SacadoNome;
                lancamento.Sinal = Sinal.Credito;
                lancamento.Valor = baixa.ValorTotal;
                lancamento.DataConciliado = retorno.DataCredito;
                lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                baixa.Lancamentos.Add(lancamento);
            }

            // Only index 0 of Baixas and Lancamentos is marked Added, because each list was just
            // built with at most one item.
            context.Entry(titulo).State = EntityState.Modified;
            context.Entry(titulo.Baixas[0]).State = EntityState.Added;
            if (titulo.Baixas[0].Lancamentos?.Count > 0)
            {
                context.Entry(titulo.Baixas[0].Lancamentos[0]).State = EntityState.Added;
            }
            // Pending tracked entries go to debug output before the final save.
            context.PrintUpdatableEntries(x => ELLEVIO.Shared.DebugHelper.WriteLine(x));
            context.SaveChanges();
            retorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Sucesso;
        }

        /// <summary>
        /// Delegates to the slip's MontarTitulo with the person, emission date, document and cost
        /// lines.
        /// </summary>
        private Titulo CriarTituloDeBoleto(ClsCarteira carteira, ClsBoleto boleto, Model.Cadastros.Filial filial, Pessoa pessoa, System.DateTime dataEmissao, Documento documento, IList<Custo> custos)
        {
            return boleto.MontarTitulo(filial, pessoa, dataEmissao, documento, custos);
        }

        #endregion Implementation of IRotinaLiquidacaoBoleto
    }
}
