/*
 * Records a church's paid monthly fee as a settled receivable title with one cost line, one
 * settlement and one bank entry, then marks the monthly fee as paid. ProcessarPagamento loads the
 * monthly fee and finds or prepares the church's Pessoa by CNPJ. It then builds the title,
 * settlement and bank entry in that order, since each step reads what the previous one attached.
 * ProcessarPersistencia saves the graph, including any new Pessoa, in one SaveChanges call. It
 * then writes the title ID and payment date to the monthly fee row.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoMensalidade : IRotinaProcessamentoDePagamento
    {

        public int ProcessarPagamento(ConfiguracoesRotinaProcessamentoDePagamento configuracoes, EllevioContext context, AsaasPaymentRootDto paymentInfo, int inscricaoId, int inscricaoConjugeId, PagamentoAnuidade anuidade, int mensalidadeId)
        {
            //Load Mensalidade
            var mensalidade = new ControladorMensalidade().ConsultarPorId(mensalidadeId);

            //Dados da igreja
            var pessoa = ProcessarCadastroDePessoa(context, mensalidade);

            // The monthly fee reuses the registration document and registration history IDs from
            // the settings, with its own cost account.
            var titulo = ProcessarTitulo(paymentInfo, mensalidade, pessoa, configuracoes.IdDocumentoInscricao, configuracoes.IdContaCustoMensalidade);
            ProcessarBaixa(titulo, paymentInfo);
            ProcessarLancamentoBancario(titulo, configuracoes.IdContaBancaria, configuracoes.IdHistoricoInscricao);
            ProcessarPersistencia(context, mensalidade, titulo);
            return 1;
        }

        /// <summary>
        /// The church's CNPJ is stripped of spaces and punctuation before the lookup, so a person
        /// stored in that stripped form is reused, and the first match wins. When there is no
        /// match, a legal-entity person is built from the church's name and city and marked as
        /// added. It is then inserted by the same SaveChanges that writes the title.
        /// </summary>
        private Pessoa ProcessarCadastroDePessoa(EllevioContext context, Mensalidade mensalidade)
        {
            var igreja = new ControladorIgreja().ConsultarPorId(mensalidade.IgrejaId);
            var cnpj = igreja.Cnpj.LimparEspacosEPontuacao();
            var pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(cnpj)).FirstOrDefault();
            if (pessoa == null)
            {
                pessoa = new Pessoa
                {
                    RazaoSocial = igreja.RazaoSocial,
                    NomeFantasia = igreja.RazaoSocial,
                    CpfCnpj = cnpj,
                    Tipo = TipoPessoa.Juridica,
                    Situacao = SituacaoPessoa.Ativo,
                    MunicipioId = igreja.Cidade.MunicipioId,
                };
                context.Entry(pessoa).State = System.Data.Entity.EntityState.Added;
            }
            return pessoa;
        }
        /// <summary>
        /// The title is linked through the Pessoa navigation so that a new person gets its key when
        /// saved. Its number joins the padded church ID, year and month with the first 16
        /// characters of the payment ID: church 12 and month 3 give 012-, the four-digit year, .03,
        /// then the cut ID. Issue and due dates are both the confirmation date, and the value is
        /// the gross payment value.
        /// </summary>
        private Titulo ProcessarTitulo(AsaasPaymentRootDto paymentInfo, Mensalidade mensalidade, Pessoa pessoa, int idDocumento,int idContaDeMensalidade)
        {
            var titulo = new Titulo
            {
                FilialId = FilialSingleton.Instancia.FilialLogada.FilialId,
                Pessoa = pessoa,
                NotaFiscal = mensalidade.MensalidadeId.ToString("000000"),
                NumeroTitulo = $"{mensalidade.IgrejaId:000}-{mensalidade.Ano:0000}.{mensalidade.Mes:00} - {paymentInfo.Payment.Id.SecureSubstring(16)}",
                DocumentoId = idDocumento,
                DataEmissao = paymentInfo.Payment.ConfirmedDate.ToDateTime(),
                DataVencimento = paymentInfo.Payment.ConfirmedDate.ToDateTime(),
                Valor = paymentInfo.Payment.Value.ToDecimal(),
                Parcela = 1,
                Parcelas = 1,
                Historico = $"MENSALIDADE: {mensalidade.IgrejaId:000}-{mensalidade.Ano:0000}.{mensalidade.Mes:00} - ID DO PAGAMENTO: {paymentInfo.Payment.Id} - FATURA Nº: {paymentInfo.Payment.InvoiceNumber}",
                Destinatario = null,
                Classificacao = Classificacao.Recebimento,
                Situacao = SituacaoTitulo.Quitado,
            };

            // IDs da Stripe do repasse e do pagamento
            titulo.IdRepasseStripe = paymentInfo.Id;
            titulo.IdPagamentoStripe = paymentInfo.Payment.Id;

            var custos = new List<Custo>();
            // The cost line takes the paid value, the same as the title.
            custos.Add(new Custo { ContaId = idContaDeMensalidade, Valor = titulo.Valor, Titulo = titulo });
            titulo.Custos = custos;

            // PessoaId is set only for a person already in the database. A new person still has id
            // 0 and gets its key through the navigation on save.
            if (pessoa.PessoaId > 0)
            {
                titulo.PessoaId = pessoa.PessoaId;
            }

            return titulo;
        }

        /// <summary>
        /// Settles the full value at the confirmation date with zero interest and discount,
        /// replacing any earlier Baixas list.
        /// </summary>
        private void ProcessarBaixa(Titulo titulo,AsaasPaymentRootDto paymentInfo)
        {
            var baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id)
            {
                Titulo = titulo,
                Data = paymentInfo.Payment.ConfirmedDate.ToDateTime(),
                Valor = titulo.Valor,
                Juros = decimal.Zero,
                Descontos = decimal.Zero,
            };
            baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa> { baixa };
        }

        /// <summary>
        /// Needs ProcessarBaixa first, since it reads Baixas[0], and needs Pessoa set, since the
        /// payee is the person's RazaoSocial. The entry is posted with the debit sign and takes the
        /// settlement's ValorTotal.
        /// </summary>
        private void ProcessarLancamentoBancario(Titulo titulo,int idContaBancaria, int idHistorico)
        {
            var baixa = titulo.Baixas.FirstOrDefault();
            var lancamento = new LancamentoBancario
            {
                ContaBancariaId = idContaBancaria,
                Data = titulo.Baixas[0].Data,
                Documento = titulo.NumeroTitulo,
                HistoricoId = idHistorico,
                Complemento = titulo.Historico,
                Favorecido = titulo.Pessoa.RazaoSocial,
                Sinal = Sinal.Debito,
                Valor = baixa.ValorTotal,
                DataConciliado = titulo.Baixas[0].Data,

                // IDs da Stripe do repasse e do pagamento
                IdRepasseStripe = titulo.IdRepasseStripe,
                IdPagamentoStripe = titulo.IdPagamentoStripe,
            };
            lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };
        }

        /// <summary>
        /// Only the title graph is marked here. A new Pessoa was already marked as added in
        /// ProcessarCadastroDePessoa and is saved by the same call.
        /// </summary>
        private void ProcessarPersistencia(EllevioContext context, Mensalidade mensalidade, Titulo titulo)
        {
            context.Entry(titulo).State = System.Data.Entity.EntityState.Added;

            foreach (var custo in titulo.Custos)
            {
                context.Entry(custo).State = System.Data.Entity.EntityState.Added;
            }

            context.Entry(titulo.Baixas[0]).State = System.Data.Entity.EntityState.Added;
            context.Entry(titulo.Baixas[0].Lancamentos[0]).State = System.Data.Entity.EntityState.Added;

            context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));
            context.SaveChanges();

            //Atualiza titulo da mensalidade
            context.Database.ExecuteSqlCommand("UPDATE cnv_mensalidade SET TituloId = {0}, DataPagamento={1} WHERE MensalidadeId = {2}", titulo.TituloId, titulo.DataVencimento, mensalidade.MensalidadeId);
        }
    }
}
