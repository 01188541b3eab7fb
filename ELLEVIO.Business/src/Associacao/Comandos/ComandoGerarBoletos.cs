/*
 * Generates the monthly fee charges of an exercise. For each active enrolment whose chosen month
 * is still unprocessed, it either marks the month exempt or creates a receivable title with one
 * cost line, builds a bank slip from it and marks the month processed. Gerar does all of this
 * inside one database transaction on a single context, loading a fixed wallet, account and
 * document once and handing out consecutive slip numbers. The private helpers map the month number
 * onto the twelve per-month situation and due-day fields of the enrolment and exercise.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Business.Financeiro.Cobranca;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Financeiro.Cobranca;
using ELLEVIO.Model;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;

namespace ELLEVIO.Business.Associacao.Comandos
{
    public class ComandoGerarBoletos
    {
        /// <summary>
        /// Returns how many slips were generated; exempt enrolments are updated but not counted.
        /// Both argument checks run before any context is opened.
        /// </summary>
        public int Gerar(Exercicio exercicio, int mes)
        {
            if (exercicio == null)
            {
                throw new NullReferenceException(nameof(exercicio));
            }

            if (mes < 1 || mes > 12)
            {
                throw new RegraDeNegocioException("O mês deve estar entre 1 e 12");
            }

            int geradosComSucesso = 0;
            using (var context = EllevioContext.Default())
            {
                // Every per-enrolment SaveChanges below runs inside this transaction, so nothing
                // is committed until the loop finishes.
                using (var transaction = context.Database.BeginTransaction())
                {

                    // Only active enrolments of the exercise whose situation for this month is
                    // still NaoProcessada are listed. A rerun therefore skips members already charged or
                    // exempt.
                    IList<Matricula> matriculasParaCobranca = this.ObterListagemDeMatriculasNaoProcessadasNoPeriodo(context, exercicio, mes);
                    // The wallet, account and document are looked up by id 1 once and shared by
                    // every title and slip of the run; FirstOrDefault yields null if a row is
                    // absent.
                    var carteira = context.Carteiras
                                            .Include(c=>c.CedenteMunicipio)
                                            .Include(c=>c.ContaBancaria.Filial.Municipio)
                                            .Where(c => c.CarteiraId == 1).FirstOrDefault();
                    var conta = context.Contas
                                            .Where(c => c.ContaId == 1).FirstOrDefault();
                    var documento = context.Documentos.Where(d => d.DocumentoId == 1).FirstOrDefault();
                    // The next slip number is read once and then incremented in memory after each
                    // generated slip, so exempt enrolments consume no number.
                    var numeroBoleto = new RepositorioBoleto(context, carteira).ObterProximoNumeroDeBoleto();

                    var geradorDeBoleto = new GeradorDeBoleto();
                    foreach (Matricula matricula in matriculasParaCobranca)
                    {
                        // A category with Percentagem 0 is exempt: the month is marked Isenta, and
                        // no title or slip is created.
                        if (matricula.Categoria.Percentagem == 0)
                        {
                            SetarSituacaoMatricula(matricula, mes, SituacaoMensalidade.Isenta);
                            context.Entry(matricula).State = EntityState.Modified;
                            // Exempt enrolments are saved one by one inside the same transaction
                            // and skip the rest of the loop body.
                            context.SaveChanges();
                            continue;
                        }
                        Titulo titulo = this.GerarTituloDeMatricula(matricula, exercicio, documento, conta, mes);

                        // The title and its single cost, the only element GerarTituloDeMatricula
                        // puts in Custos, are both marked Added before saving.
                        context.Entry(titulo).State = EntityState.Added;
                        context.Entry(titulo.Custos[0]).State = EntityState.Added;
                        context.PrintUpdatableEntries(s => DebugHelper.WriteLine(s));

                        // The title is saved before the slip is built, so the generator receives a
                        // stored title.
                        context.SaveChanges();

                        // The slip is addressed to the guardian (Responsavel) when one is set,
                        // otherwise to the enrolled person.
                        ClsBoleto boleto = geradorDeBoleto.GerarBoletoDeTitulo(context, carteira, titulo, matricula.Responsavel ?? matricula.Pessoa, OrigemBoleto.MensalidadeAssociacao, numeroBoleto);
                        // Multa is applied as a percentage of the slip value and cut to two
                        // decimals by Truncar(2); for Valor 150 and Multa 2 the fine is 150 × 0.02
                        // = 3.00.
                        if (matricula.Categoria.Multa > 0)
                        {
                            boleto.ValorMultaPorAtraso = ((boleto.Valor * (matricula.Categoria.Multa / 100)).Truncar(2));
                        }

                        // JurosMes is a monthly percentage spread over 30 days; for Valor 150 and
                        // JurosMes 1 the daily interest is 150 × 0.01 / 30 = 0.05.
                        if (matricula.Categoria.JurosMes > 0)
                        {
                            boleto.ValorJurosAoDia = (boleto.Valor * (matricula.Categoria.JurosMes / 100) / 30).Truncar(2);
                        }

                        // Unlike fine and interest, DescontoPontualidade is copied as an amount,
                        // not a percentage, and the discount holds up to the due date.
                        if (matricula.Categoria.DescontoPontualidade > 0)
                        {
                            boleto.DataLimiteDesconto = boleto.DataVencimento;
                            boleto.ValorDesconto = matricula.Categoria.DescontoPontualidade;
                        }

                        // The same value, 15, is set on every slip regardless of category.
                        boleto.ProtestarAposXDias = 15;

                        // Marking the month Processada keeps later runs from charging it again.
                        SetarSituacaoMatricula(matricula, mes, SituacaoMensalidade.Processada);
                        context.Entry(matricula).State = EntityState.Modified;
                        context.SaveChanges();

                        // Counter and slip number advance only for charged enrolments, which keeps
                        // slip numbers consecutive within the run.
                        geradosComSucesso++;
                        numeroBoleto++;
                    }

                    // If anything above throws, Commit is never reached, and disposing the
                    // uncommitted transaction rolls back every save of the run, including the
                    // exempt markings.
                    transaction.Commit();
                }
            }

            return geradosComSucesso;
        }

        /// <summary>
        /// Builds the query on the caller's context, so the returned enrolments are tracked by it
        /// and their changes are saved in Gerar's transaction. Cancelled enrolments (non-null
        /// DataCancelamento) are excluded.
        /// </summary>
        private IList<Matricula> ObterListagemDeMatriculasNaoProcessadasNoPeriodo(EllevioContext context, Exercicio exercicio, int mes)
        {
            var consultaMatriculas = new ControladorMatricula().Consultar(context)
                                                               .Where(m => m.ExercicioId == exercicio.ExercicioId && m.DataCancelamento == null);
            // Each month maps to its own MesNNSituacao column. A month outside 1 to 12 would add
            // no month filter, which Gerar's range check prevents.
            switch (mes)
            {
                case 1:
                    consultaMatriculas = consultaMatriculas.Where(m=>m.Mes01Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 2:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes02Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 3:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes03Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 4:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes04Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 5:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes05Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 6:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes06Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 7:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes07Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 8:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes08Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 9:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes09Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 10:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes10Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 11:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes11Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
                case 12:
                    consultaMatriculas = consultaMatriculas.Where(m => m.Mes12Situacao == SituacaoMensalidade.NaoProcessada);
                    break;
            }

            // ToList runs the query at once, so the list is fixed before the loop starts changing
            // situations.
            return consultaMatriculas.ToList();
        }

        /// <summary>
        /// Builds an unsaved open receivable title for one month, with a single cost line that
        /// carries the full value on the given account; the caller marks both as Added.
        /// </summary>
        private Titulo GerarTituloDeMatricula(Matricula matricula, Exercicio exercicio, Documento documento, Conta conta, int mes)
        {
            var titulo = new Titulo();
            // The branch comes from the logged-in branch held by FilialSingleton, not from the
            // enrolment.
            titulo.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            titulo.Pessoa = matricula.Pessoa;
            // NotaFiscal and NumeroTitulo share one format: ExercicioId without its first two
            // characters, the two-digit month, M, then the five-digit MatriculaId. Exercise 2019,
            // month 3 and enrolment 42 give 1903M00042.
            titulo.NotaFiscal = exercicio.ExercicioId.ToString().Substring(2) + mes.ToString("00") + "M" + matricula.MatriculaId.ToString("00000");
            titulo.Documento = documento;
            titulo.NumeroTitulo = exercicio.ExercicioId.ToString().Substring(2) + mes.ToString("00") + "M" + matricula.MatriculaId.ToString("00000");
            titulo.DataEmissao = DateTime.Now;
            titulo.DataVencimento = this.MontarDataDeVencimento(matricula, mes);
            // The charged value is the category's ValorBoleto; Percentagem is only checked for
            // zero in Gerar and is not applied here.
            titulo.Valor = matricula.Categoria.ValorBoleto;
            titulo.Parcela = 1;
            titulo.Parcelas = 1;
            titulo.Historico = string.Format("MENSALIDADE REF. MÊS {0}/{1}", mes.ToString("00"), matricula.ExercicioId);
            titulo.Destinatario = null;
            titulo.Classificacao = Classificacao.Recebimento;
            titulo.Situacao = SituacaoTitulo.Aberto;

            var custo = new Custo();
            custo.Titulo = titulo;
            custo.Conta = conta;
            custo.CentroResultado = null;
            custo.Safra = null;
            custo.Valor = titulo.Valor;
            titulo.Custos = new List<Custo>();
            titulo.Custos.Add(custo);

            return titulo;
        }

        /// <summary>
        /// Writes the situation into the MesNNSituacao field of the given month; any other month
        /// value is ignored without error.
        /// </summary>
        private void SetarSituacaoMatricula(Matricula matricula, int mes, Model.Associacao.SituacaoMensalidade situacao)
        {
            switch (mes)
            {
                case 1:
                    matricula.Mes01Situacao = situacao;
                    break;
                case 2:
                    matricula.Mes02Situacao = situacao;
                    break;
                case 3:
                    matricula.Mes03Situacao = situacao;
                    break;
                case 4:
                    matricula.Mes04Situacao = situacao;
                    break;
                case 5:
                    matricula.Mes05Situacao = situacao;
                    break;
                case 6:
                    matricula.Mes06Situacao = situacao;
                    break;
                case 7:
                    matricula.Mes07Situacao = situacao;
                    break;
                case 8:
                    matricula.Mes08Situacao = situacao;
                    break;
                case 9:
                    matricula.Mes09Situacao = situacao;
                    break;
                case 10:
                    matricula.Mes10Situacao = situacao;
                    break;
                case 11:
                    matricula.Mes11Situacao = situacao;
                    break;
                case 12:
                    matricula.Mes12Situacao = situacao;
                    break;
            }
        }


        /// <summary>
        /// The due date falls in the given month of the year ExercicioId, on the day set for that
        /// month in the loaded Exercicio. A day that month lacks, such as 31 in April, makes the
        /// DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        private DateTime MontarDataDeVencimento(Matricula matricula, int mes)
        {
            switch (mes)
            {
                case 1:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes01);
                case 2:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes02);
                case 3:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes03);
                case 4:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes04);
                case 5:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes05);
                case 6:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes06);
                case 7:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes07);
                case 8:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes08);
                case 9:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes09);
                case 10:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes10);
                case 11:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes11);
                case 12:
                    return new DateTime(matricula.ExercicioId, mes, matricula.Exercicio.DiaVencimentoMes12);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
