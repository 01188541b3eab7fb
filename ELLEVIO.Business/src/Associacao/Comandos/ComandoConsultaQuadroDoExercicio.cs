/*
 * Builds, for one exercicio, a payment grid with one row per enrollment and a status for each of
 * its twelve months. Executar loads the enrollments whose ExercicioId matches, then one list of
 * receivable titles due within the calendar year given by that same ExercicioId. Each enrollment
 * gets a QuadroDoExercicioDto that ProcessarMeses fills month by month. Each month method matches
 * a title through the number ObterNumeroDoTitulo builds from year, month and enrollment id. All
 * rows share the one title list, and the context is disposed before the list is returned.
 */
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model.Associacao.Dto;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Associacao.Comandos
{
    /// <summary>
    /// Holds no state; each Executar call opens and disposes its own context.
    /// </summary>
    public class ComandoConsultaQuadroDoExercicio
    {
        /// <summary>
        /// Returns an empty list when no enrollment belongs to the exercicio; otherwise rows come
        /// back in the order the enrollment query yields them.
        /// </summary>
        public IList<QuadroDoExercicioDto> Executar(Exercicio exercicio)
        {
            List<QuadroDoExercicioDto> quadroDto = new List<QuadroDoExercicioDto>();

            using (EllevioContext context = EllevioContext.Default())
            {
                // ToList runs the enrollment query while the context is still open, so the loaded
                // rows can still be read after the using block ends.
                var matriculas = new ControladorMatricula().Consultar(context).Where(m => m.ExercicioId == exercicio.ExercicioId).ToList();

                FiltroRelatorioTitulo filtro = new FiltroRelatorioTitulo();
                // ExercicioId is taken as the calendar year: for 2024 the window runs from
                // 2024-01-01 to 2024-12-31, both at midnight. A value outside 1 to 9999 makes the
                // DateTime constructor throw.
                filtro.DataVencimentoInicio = new DateTime(exercicio.ExercicioId, 1, 1);
                filtro.DataVencimentoFinal = new DateTime(exercicio.ExercicioId, 12, 31);
                // Titles are fetched once, not once per enrollment, and without this context;
                // every month of every enrollment then scans this same list.
                var titulos = new ConsultaTitulos().ConsultarTitulosAReceber(filtro);

                foreach (var matricula in matriculas)
                {
                    // ProcessarMeses reads both Exercicio and Matricula from the row, so they must
                    // be set before it runs.
                    QuadroDoExercicioDto quadro = new QuadroDoExercicioDto();
                    quadro.Exercicio = exercicio;
                    quadro.Matricula = matricula;

                    ProcessarMeses(quadro, titulos);
                    quadroDto.Add(quadro);
                }
            }

            return quadroDto;
        }

        /// <summary>
        /// Each month method reads and writes only its own month's fields, so the twelve calls are
        /// independent and their order does not matter.
        /// </summary>
        private void ProcessarMeses(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            ProcessarMes01(quadro, titulos);
            ProcessarMes02(quadro, titulos);
            ProcessarMes03(quadro, titulos);
            ProcessarMes04(quadro, titulos);
            ProcessarMes05(quadro, titulos);
            ProcessarMes06(quadro, titulos);
            ProcessarMes07(quadro, titulos);
            ProcessarMes08(quadro, titulos);
            ProcessarMes09(quadro, titulos);
            ProcessarMes10(quadro, titulos);
            ProcessarMes11(quadro, titulos);
            ProcessarMes12(quadro, titulos);
        }

        /// <summary>
        /// This rule is repeated by the other eleven methods with their own month number. An ended
        /// month shows Encerrado. A contracted month shows Pago only when its title exists and
        /// is Quitado.
        /// </summary>
        private void ProcessarMes01(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            // A month not contracted also shows Aberto, the same value an unpaid contracted month
            // gets, so the grid can't tell the two apart.
            if (quadro.Matricula.Mes01Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes01 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes01Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes01 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                // The title number is rebuilt inside the lambda for every title scanned; if
                // several titles carry that number, FirstOrDefault keeps the first in list order.
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 1))).FirstOrDefault();
                // A missing title counts as Aberto, and so does any situation other than
                // Quitado.
                quadro.Mes01 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes02(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes02Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes02 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes02Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes02 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                // Same rule as month 1 with month number 2, so the number sought has 02 between
                // the two year digits and the M.
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 2))).FirstOrDefault();
                quadro.Mes02 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes03(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes03Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes03 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes03Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes03 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 3))).FirstOrDefault();
                quadro.Mes03 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes04(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes04Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes04 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes04Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes04 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 4))).FirstOrDefault();
                quadro.Mes04 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes05(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes05Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes05 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes05Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes05 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 5))).FirstOrDefault();
                quadro.Mes05 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes06(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes06Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes06 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes06Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes06 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 6))).FirstOrDefault();
                quadro.Mes06 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes07(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes07Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes07 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes07Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes07 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                // For exercicio 2024 and enrollment 37 with a contracted July, a title 2407M00037
                // whose Situacao is Quitado gives Pago; any other situation, or no such title,
                // gives Aberto.
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 7))).FirstOrDefault();
                quadro.Mes07 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes08(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes08Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes08 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes08Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes08 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 8))).FirstOrDefault();
                quadro.Mes08 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes09(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes09Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes09 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes09Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes09 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 9))).FirstOrDefault();
                quadro.Mes09 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes10(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes10Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes10 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes10Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes10 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 10))).FirstOrDefault();
                quadro.Mes10 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes11(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes11Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes11 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes11Situacao == SituacaoMensalidade.Encerrado)
            {
                quadro.Mes11 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 11))).FirstOrDefault();
                quadro.Mes11 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private void ProcessarMes12(QuadroDoExercicioDto quadro, IList<TituloDto> titulos)
        {
            if (quadro.Matricula.Mes12Situacao == SituacaoMensalidade.NaoContratado)
            {
                quadro.Mes12 = SituacaoDoAssociado.Aberto;
            }
            else if (quadro.Matricula.Mes12Situacao == SituacaoMensalidade.Encerrado)
            {
                // Encerrado is checked before any title lookup, so an ended December shows
                // Encerrado even when a Quitado title exists for it.
                quadro.Mes12 = SituacaoDoAssociado.Encerrado;
            }
            else
            {
                // For exercicio 2024 and enrollment 37 this looks for title 2412M00037.
                var titulo = titulos.Where(t => t.NumeroTitulo.Equals(ObterNumeroDoTitulo(quadro, 12))).FirstOrDefault();
                quadro.Mes12 = titulo == null ? SituacaoDoAssociado.Aberto : (titulo.Situacao == SituacaoTitulo.Quitado ? SituacaoDoAssociado.Pago : SituacaoDoAssociado.Aberto);
            }
        }

        private string ObterNumeroDoTitulo(QuadroDoExercicioDto quadro, int mes)
        {
            // Substring(2) drops the first two digits of the year (2024 becomes 24). The month is
            // padded to two digits (3 becomes 03) and the id to at least five (37 becomes 00037,
            // while 123456 stays whole). So 2024, month 3, id 37 gives 2403M00037. A year of fewer
            // than two digits makes Substring throw.
            return $"{quadro.Exercicio.ExercicioId.ToString().Substring(2)}{mes.ToString("00")}M{quadro.Matricula.MatriculaId.ToString("00000")}";
        }
    }
}
