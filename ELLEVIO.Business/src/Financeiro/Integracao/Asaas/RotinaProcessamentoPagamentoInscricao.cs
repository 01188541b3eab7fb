/*
 * Records a confirmed registration payment, covering one registration and optionally the spouse's,
 * as a single settled receivable. ProcessarPagamento loads both registrations and returns 0
 * without writing anything when neither has a total. Otherwise it finds or creates the payer's
 * Pessoa, builds a Titulo worth the sum of the totals, and attaches a full-amount Baixa and a
 * credit LancamentoBancario. It then inserts the graph and stamps the new TituloId on every
 * registration row involved. The steps pass state through the Titulo object graph and the shared
 * EllevioContext, so they must run in this order; 1 is returned after saving.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoInscricao : IRotinaProcessamentoDePagamento
    {
        public int ProcessarPagamento(
                    ConfiguracoesRotinaProcessamentoDePagamento configuracoes,
                    EllevioContext context,
                    AsaasPaymentRootDto paymentInfo,
                    int inscricaoId,
                    int inscricaoConjugeId,
                    PagamentoAnuidade anuidade,
                    int mensalidadeId)
        {
            // buscar a inscrição no banco para recuperar os dados e gerar o título
            var controladorInscricao = new ControladorInscricao();
            var inscricao = controladorInscricao.ConsultarPorId(inscricaoId);
            Inscricao inscricaoConjuge = null;

            // The spouse is loaded only for a positive id; 0 or less means the payment covers one
            // registration.
            if (inscricaoConjugeId > 0)
            {
                inscricaoConjuge = controladorInscricao.ConsultarPorId(inscricaoConjugeId);
            }

            // Nothing is created when the main total is 0 and the spouse is absent or also totals
            // 0. A spouse total above 0 is enough to proceed even when the main total is 0.
            if (inscricao.ValorTotal == 0 && (inscricaoConjuge == null || inscricaoConjuge.ValorTotal == 0))
            {
                return 0;
            }

            var pessoa = ProcessarCadastroDePessoa(context, inscricao);
            var titulo = ProcessarTitulo(paymentInfo, inscricao, inscricaoConjuge, pessoa, configuracoes.IdDocumentoInscricao, configuracoes.IdContaCustoInscricao, configuracoes.IdContaCustoAnuidade);
            ProcessarBaixa(titulo, paymentInfo);
            ProcessarLancamentoBancario(titulo, configuracoes.IdContaBancaria, configuracoes.IdHistoricoInscricao);
            ProcessarPersistencia(context, inscricao, inscricaoConjuge, titulo);
            return 1;
        }

        private Pessoa ProcessarCadastroDePessoa(EllevioContext context, Inscricao inscricao)
        {
            // When MembroId is 1913, the payer's CPF, name and municipality come from the
            // Visitante instead of the Membro.
            var cpf = inscricao.Membro.MembroId == 1913 ? inscricao.Visitante.Cpf : inscricao.Membro.Cpf;
            // Looks the CPF up among saved Pessoa rows. The first match is reused as it is, and
            // none of its fields are updated.
            var pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(cpf)).FirstOrDefault();
            if (pessoa == null)
            {
                pessoa = new Pessoa();
                if (inscricao.Membro.MembroId == 1913)
                {
                    pessoa.RazaoSocial = inscricao.Visitante.Nome;
                    pessoa.NomeFantasia = inscricao.Visitante.Nome;
                    pessoa.CpfCnpj = inscricao.Visitante.Cpf;
                }
                else
                {
                    pessoa.RazaoSocial = inscricao.Membro.Nome;
                    pessoa.NomeFantasia = inscricao.Membro.Nome;
                    pessoa.CpfCnpj = inscricao.Membro.Cpf;
                }

                pessoa.Tipo = TipoPessoa.Fisica;
                pessoa.Situacao = SituacaoPessoa.Ativo;
                
                if (inscricao.Membro.MembroId == 1913)
                {
                    // Takes the first municipality whose name starts with the visitor's city text
                    // and whose Estado equals the UF. For example, "Campinas" with "SP" matches
                    // any row named "Campinas..." in SP. With no match, MunicipioId falls back to
                    // 1.
                    var municipio = context.Municipios.Where(m => m.Nome.StartsWith(inscricao.Visitante.Cidade) && m.Estado.Equals(inscricao.Visitante.UF)).FirstOrDefault();
                    if (municipio != null)
                    {
                        // Assigning the loaded Municipio lets EF take the foreign key from it on
                        // save.
                        pessoa.Municipio = municipio;
                    }
                    else
                    {
                        pessoa.MunicipioId = 1;
                    }
                }
                else
                {
                    pessoa.MunicipioId = inscricao.Membro.Cidade.MunicipioId;
                }

                context.Entry(pessoa).State = EntityState.Added;
            }

            return pessoa;
        }

        private Titulo ProcessarTitulo(AsaasPaymentRootDto paymentInfo, Inscricao inscricao, Inscricao inscricaoConjuge, Pessoa pessoa, int idDocumento, int idContaDeInscricao, int idContaDeAnuidade)
        {
            var titulo = new Titulo();

            titulo.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            titulo.Pessoa = pessoa;
            // NotaFiscal and NumeroTitulo share one format: ReuniaoId 7 and InscricaoId 1234 give
            // "007/001234".
            titulo.NotaFiscal = string.Format("{0:000}/{1:000000}", inscricao.Reuniao.ReuniaoId, inscricao.InscricaoId);
            titulo.NumeroTitulo = string.Format("{0:000}/{1:000000}", inscricao.Reuniao.ReuniaoId, inscricao.InscricaoId);
            titulo.DocumentoId = idDocumento;
            // Unlike the annual-fee routines, the emission date is the registration date, while
            // the due date is the confirmation date.
            titulo.DataEmissao = inscricao.Data;
            titulo.DataVencimento = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            // The value is the sum of the totals: 300 for the main registration plus 250 for the
            // spouse gives 550, which the Baixa and the bank entry then carry.
            if (inscricaoConjuge != null)
            {
                titulo.Valor = inscricao.ValorTotal + inscricaoConjuge.ValorTotal;
            }
            else
            {
                titulo.Valor = inscricao.ValorTotal;
            }

            titulo.Parcela = 1;
            titulo.Parcelas = 1;
            titulo.Historico = string.Format("INSCRIÇÃO: {0:000}/{1:000000}", inscricao.Reuniao.ReuniaoId, inscricao.InscricaoId);

            if (inscricaoConjuge != null)
            {
                // The spouse's number reuses the main registration's ReuniaoId. For example,
                // InscricaoId 1234 with spouse 1235 reads "INSCRIÇÃO: 007/001234 E 007/001235 -
                // FATURA Nº: …".
                titulo.Historico += string.Format(" E {0:000}/{1:000000}", inscricao.Reuniao.ReuniaoId, inscricaoConjuge.InscricaoId);
            }

            titulo.Historico += $" - FATURA Nº: {paymentInfo.Payment.InvoiceNumber}";

            titulo.Destinatario = null;
            titulo.Classificacao = Classificacao.Recebimento;
            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.IdRepasseStripe = paymentInfo.Id;
            titulo.IdPagamentoStripe = paymentInfo.Payment.Id;

            // A cost line is added only for a part above 0, so an all-zero set leaves the list
            // empty. Each registration fee gets its own line on the registration account, and the
            // main registration's ValorAnuidade goes to the annual-fee account. For example, fees
            // of 150 and 150 with an anuidade of 50 give three lines.
            var custos = new List<Custo>();

            if (inscricao.ValorInscricao > 0)
            {
                custos.Add(new Custo
                {
                    ContaId = idContaDeInscricao,
                    Valor = inscricao.ValorInscricao,
                    Titulo = titulo
                });
            }

            if (inscricaoConjuge != null && inscricaoConjuge.ValorInscricao > 0)
            {
                custos.Add(new Custo
                {
                    ContaId = idContaDeInscricao,
                    Valor = inscricaoConjuge.ValorInscricao,
                    Titulo = titulo
                });
            }

            if (inscricao.ValorAnuidade > 0)
            {
                custos.Add(new Custo
                {
                    ContaId = idContaDeAnuidade,
                    Valor = inscricao.ValorAnuidade,
                    Titulo = titulo
                });
            }

            titulo.Custos = custos;

            // A new Pessoa has no key yet, so the link goes through the Pessoa navigation property
            // set above.
            if (pessoa.PessoaId > 0)
            {
                titulo.PessoaId = pessoa.PessoaId;
            }

            return titulo;
        }

        private void ProcessarBaixa(Titulo titulo, AsaasPaymentRootDto paymentInfo)
        {
            var baixa = new Baixa(ELLEVIO.Business.SegurancaSingleton.Instancia.CurrentUser.Id);

            baixa.Titulo = titulo;
            baixa.Data = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            baixa.Valor = titulo.Valor;
            baixa.Juros = 0;
            baixa.Descontos = 0;

            baixa.AtualizarAuditoria(ELLEVIO.Business.SegurancaSingleton.Instancia.CurrentUser.Id);

            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa> { baixa };
        }

        private void ProcessarLancamentoBancario(Titulo titulo, int idContaBancaria, int idHistorico)
        {
            // Depends on ProcessarBaixa having attached exactly one Baixa.
            var baixa = titulo.Baixas.FirstOrDefault();
            var lancamento = new LancamentoBancario();

            lancamento.ContaBancariaId = idContaBancaria;
            lancamento.Data = titulo.Baixas[0].Data;
            lancamento.Documento = titulo.NumeroTitulo;
            lancamento.HistoricoId = idHistorico;
            lancamento.Complemento = titulo.Historico;
            lancamento.Favorecido = titulo.Pessoa.RazaoSocial;
            lancamento.Sinal = Sinal.Credito;
            lancamento.Valor = baixa.ValorTotal;
            lancamento.DataConciliado = lancamento.Data;
            lancamento.IdRepasseStripe = titulo.IdRepasseStripe;
            lancamento.IdPagamentoStripe = titulo.IdPagamentoStripe;

            lancamento.AtualizarAuditoria(ELLEVIO.Business.SegurancaSingleton.Instancia.CurrentUser.Id);

            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };
        }

        private void ProcessarPersistencia(EllevioContext context, Inscricao inscricao, Inscricao inscricaoConjuge, Titulo titulo)
        {
            // The title, each cost line, the Baixa and its bank entry are all marked Added so that
            // one SaveChanges inserts them, along with any new Pessoa.
            context.Entry(titulo).State = EntityState.Added;

            foreach (var c in titulo.Custos)
            {
                context.Entry(c).State = EntityState.Added;
            }

            context.Entry(titulo.Baixas[0]).State = EntityState.Added;
            context.Entry(titulo.Baixas[0].Lancamentos[0]).State = EntityState.Added;

            context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));

            context.SaveChanges();

            // After SaveChanges, the generated TituloId is written to the main registration and,
            // when present, to the spouse's, so both rows point at the one title.
            context.Database.ExecuteSqlCommand("UPDATE cnv_inscricao SET TituloId = {0} WHERE inscricaoid = {1}",
                titulo.TituloId, inscricao.InscricaoId);

            if (inscricaoConjuge != null)
            {
                context.Database.ExecuteSqlCommand("UPDATE cnv_inscricao SET TituloId = {0} WHERE inscricaoid = {1}",
                titulo.TituloId, inscricaoConjuge.InscricaoId);
            }
        }

    }
}
