/*
 * Builds income-statement rows for a fiscal year from account balances at year end and appends
 * them, with group summary rows, to lists the caller supplies. Gerar prepares a ServicoDeSaldos
 * for that date and reads its balances and the analytic level count. It then runs
 * ProcessarLancamentosDaDRE once for revenue accounts (group "3") and once for expenses (group
 * "4"), each into its own list. The processing walks the balances in the order given and uses the
 * change in Grau between consecutive rows to decide when a level closes and a "----->" summary row
 * is due. Results come back only through the mutated lists.
 */
using ELLEVIO.Business.Singleton;
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;
using System;
using System.Collections.Generic;



namespace ELLEVIO.Business.Contabilidade.Servicos
{
    public class GeradorDRE
    {
        /// <summary>
        /// Both lists are filled in place and nothing is returned. One ServicoDeSaldos and its
        /// Validador serve both passes, so balances are computed once.
        /// </summary>
        public void Gerar(int exercicio, IList<LancamentoDREDto> lancamentosDeReceita,
            IList<LancamentoDREDto> lancamentosDeDespesa)
        {
            // The balance date is the last day of the given year.
            var data = new DateTime(exercicio, 12, 31);
            var saldos = new ServicoDeSaldos();

            // Balances must be processed for the date before PegarSaldoDaDataInterno can read
            // them.
            saldos.ProcessarSaldosSemFechamento(data);
            var saldosDaData = saldos.PegarSaldoDaDataInterno(data);
            // A Grau equal to this value marks an analytic account, and any other Grau marks a
            // synthetic level.
            var grausDoPlano = saldos.Validador.ObterGrauDeContaAnalitica();

            ProcessarLancamentosDaDRE(lancamentosDeReceita, grausDoPlano, saldosDaData, "3", saldos.Validador);
            ProcessarLancamentosDaDRE(lancamentosDeDespesa, grausDoPlano, saldosDaData, "4", saldos.Validador);
        }

        /// <summary>
        /// Appends one row for each non-zero balance of the group, plus summary rows whenever the
        /// hierarchy climbs back up. ultimoGrauLancado tracks the level of the last balance row
        /// appended. totalSaldoAnalitico sums analytic balances since the last close so they can be
        /// stored as SaldoAcumulado.
        /// </summary>
        private void ProcessarLancamentosDaDRE(IList<LancamentoDREDto> lista, int grausDoPlano, IList<Saldo> saldos,
            string grupo, Configuracao.ValidadorContaContabil validador)
        {
            var ultimoGrauLancado = 0;
            decimal totalSaldoAnalitico;

            totalSaldoAnalitico = 0;
            LancamentoDREDto dto;

            foreach (var saldo in saldos)
            {
                // Zero balances produce no row, so they neither open nor close a level.
                if (saldo.SaldoAtual == 0)
                {
                    continue;
                }
                // The group is the first character of the account code, for example "3" for the
                // revenue pass.
                if (!saldo.Conta.Substring(0, 1).Equals(grupo))
                {
                    continue;
                }

                var grausDoSaldo = saldo.Grau;

                // A lower Grau than the previous row means deeper levels have ended. Example: a
                // previous row at grau 4 and a current row at grau 2 give grausDeDiferenca 2. The
                // backward scan first finds the latest grau-3 row and emits its summary, then the
                // latest grau-2 row before it, then stops.
                if (grausDoSaldo < ultimoGrauLancado)
                {
                    var grausDeDiferenca = ultimoGrauLancado - grausDoSaldo;
                    var z = 1;

                    // Scanning from the end finds the nearest open parent at each level. Rows
                    // appended during the scan lie past x and are not revisited.
                    for (var x = lista.Count - 1; x >= 0; x--)
                    {
                        if (lista[x].Grau == ultimoGrauLancado - z)
                        {
                            dto = new LancamentoDREDto();
                            dto.Grupo = Convert.ToInt32(grupo);
                            dto.Conta = "          ----->";
                            dto.Titulo = lista[x].Titulo;
                            // This summary takes Tipo, Grau and the cleaned code from the current
                            // balance, while its title and Saldo come from the closed row.
                            dto.Tipo = saldo.Tipo;
                            dto.Grau = saldo.Grau;
                            dto.Saldo = lista[x].Saldo;
                            dto.LancamentoInfo.Tipo = TipoLancamentoDRE.ContaResumoDeGrupo;
                            dto.LancamentoInfo.SinalDaContaParaSped = saldo.Tipo;
                            dto.LancamentoInfo.CodigoDaContaSemMascara = saldo.Conta.LimparEspacosEPontuacao();

                            // When the level being closed is analytic, the running analytic total
                            // is written to the last row in the list before the summary is
                            // appended, and the total is then reset.
                            if (ultimoGrauLancado == grausDoPlano)
                            {
                                lista[lista.Count - 1].SaldoAcumulado = totalSaldoAnalitico;
                                totalSaldoAnalitico = 0;
                            }

                            lista.Add(dto);

                            if (z == grausDeDiferenca)
                            {
                                break;
                            }

                            z++;
                        }
                    }
                }

                // Every non-zero balance of the group becomes a regular row, placed after any
                // summaries that its level change produced.
                dto = new LancamentoDREDto();
                dto.Conta = validador.FormatarCodigoConta(saldo.Conta);
                dto.Grupo = Convert.ToInt32(grupo);
                dto.Grau = saldo.Grau;
                dto.Tipo = saldo.Tipo;
                // Unlike the summary rows above, this row keeps the code exactly as stored,
                // without cleaning.
                dto.LancamentoInfo.CodigoDaContaSemMascara = saldo.Conta;
                dto.LancamentoInfo.SinalDaContaParaSped = saldo.Tipo;

                // Analytic accounts are ContaAnalitica rows; any higher level is a ContaSintetica row.
                if (dto.Grau == grausDoPlano)
                {
                    dto.LancamentoInfo.Tipo = TipoLancamentoDRE.ContaAnalitica;
                }
                else
                {
                    dto.LancamentoInfo.Tipo = TipoLancamentoDRE.ContaSintetica;
                }

                dto.Titulo = saldo.Titulo;
                dto.Saldo = saldo.SaldoAtual;

                // Only analytic balances feed the running total. For example, leaf rows of 10, 20
                // and 5 give 35.
                if (grausDoSaldo == grausDoPlano)
                {
                    totalSaldoAnalitico += dto.Saldo;
                }

                lista.Add(dto);
                ultimoGrauLancado = grausDoSaldo;
            }

            if (ultimoGrauLancado == grausDoPlano)
            {
                //Caso o plano de contas não tenha graus zero, soma os ultimos valores calculados para terminar os cálculos.
                lista[lista.Count - 1].SaldoAcumulado = totalSaldoAnalitico;
                totalSaldoAnalitico = 0;
            }

            // After the last balance, every level still open down to grau 1 is closed. Example: a
            // last row at grau 4 gives a difference of 3 and summaries for the latest rows at grau
            // 3, 2 and 1, in that order.
            var grausDoSaldoOrigem = 1;

            if (grausDoSaldoOrigem < ultimoGrauLancado)
            {
                var grausDeDiferenca = ultimoGrauLancado - grausDoSaldoOrigem;
                var z = 1;

                for (var x = lista.Count - 1; x >= 0; x--)
                {
                    if (lista[x].Grau == ultimoGrauLancado - z)
                    {
                        dto = new LancamentoDREDto();
                        dto.Conta = "          ----->";
                        dto.Titulo = lista[x].Titulo;
                        dto.Grupo = Convert.ToInt32(grupo);
                        // Here the summary copies Grau, Tipo and codes from the closed row itself
                        // rather than from a balance.
                        dto.Grau = lista[x].Grau;
                        dto.Saldo = lista[x].Saldo;
                        dto.Tipo = lista[x].Tipo;
                        dto.LancamentoInfo.CodigoDaContaSemMascara = lista[x].LancamentoInfo.CodigoDaContaSemMascara;
                        dto.LancamentoInfo.SinalDaContaParaSped = lista[x].LancamentoInfo.SinalDaContaParaSped;
                        dto.LancamentoInfo.Tipo = TipoLancamentoDRE.ContaResumoDeGrupo;
                        lista.Add(dto);

                        if (z == grausDeDiferenca)
                        {
                            break;
                        }

                        z++;
                    }
                }
            }

            // Count covers the whole list, so this runs only when the list came in empty and the
            // group had no non-zero balance.
            if (lista.Count == 0)
            {
                //Caso não tenha lançamentos, insere as contas de primeiro grau para que o registro/grupo apareça no SPED.
                foreach (var saldo in saldos)
                    if (saldo.Conta.StartsWith(grupo) && saldo.Grau == 1)
                    {
                        dto = new LancamentoDREDto();
                        dto.Conta = saldo.Conta;
                        dto.Grupo = Convert.ToInt32(grupo);
                        dto.Titulo = saldo.Titulo;
                        dto.Tipo = saldo.Tipo;
                        dto.Grau = saldo.Grau;
                        dto.Saldo = 0;
                        dto.LancamentoInfo.CodigoDaContaSemMascara = saldo.Conta;
                        dto.LancamentoInfo.Tipo = TipoLancamentoDRE.ContaSintetica;
                        dto.LancamentoInfo.SinalDaContaParaSped = saldo.Tipo;

                        lista.Add(dto);

                        //Insere rodapé para fechar o Registro do Plano de Contas.
                        dto = new LancamentoDREDto();
                        dto.Conta = "          ----->";
                        dto.Grupo = Convert.ToInt32(grupo);
                        dto.Titulo = saldo.Titulo;
                        dto.Tipo = saldo.Tipo;
                        dto.Grau = saldo.Grau;
                        dto.Saldo = 0;
                        dto.LancamentoInfo.CodigoDaContaSemMascara = saldo.Conta;
                        dto.LancamentoInfo.Tipo = TipoLancamentoDRE.ContaResumoDeGrupo;
                        dto.LancamentoInfo.SinalDaContaParaSped = saldo.Tipo;

                        lista.Add(dto);
                        // Only the first grau-1 account of the group gets this row pair, because
                        // the method returns right after adding it.
                        return;
                    }
            }
        }
    }
}
