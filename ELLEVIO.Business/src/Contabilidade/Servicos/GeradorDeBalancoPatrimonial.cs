/*
 * Builds balance-sheet rows for a fiscal year from the closing balances on 31 December. Gerar
 * computes those balances with ServicoDeSaldos and runs the same processing twice: group "1" into
 * the asset list and group "2" into the liability list. The processing walks the balances in order
 * and appends a row for each non-analytic account of the group. When the degree goes down, it also
 * appends closing rows with Grau 99 that repeat the accounts being closed, so the caller can print
 * their totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Business.Contabilidade.Configuracao;
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;

namespace ELLEVIO.Business.Contabilidade.Servicos
{
    public class GeradorDeBalancoPatrimonial
    {
        /// <summary>
        /// Appends asset rows (accounts starting with "1") and liability rows (starting with "2")
        /// to the given lists, built from the year-end balances. Unless imprimirContasSemMovimento is
        /// set, an account whose balance and whose sub-accounts' balances are all zero is left out.
        /// </summary>
        public void Gerar(int exercicio, IList<BalanceteLancamentoDto> lancamentosDoAtivo, IList<BalanceteLancamentoDto> lancamentosDoPassivo, bool imprimirContasSemMovimento)
        {
            var servicoDeSaldos = new ServicoDeSaldos();
            servicoDeSaldos.ProcessarSaldos(new DateTime(exercicio, 12, 31));
            // When no balances come back for that date, the structure from CriarEstruturaParaSaldo
            // is used instead.
            var saldosEncerramento = servicoDeSaldos.PegarSaldoDaDataInterno(new DateTime(exercicio, 12, 31)) ?? servicoDeSaldos.CriarEstruturaParaSaldo(new DateTime(exercicio, 12, 31));
            var grausDoPlano = servicoDeSaldos.Validador.ObterGrauDeContaAnalitica();
            ProcessarLancamentosDoBalancoPatrimonial(lancamentosDoAtivo, grausDoPlano, saldosEncerramento, "1", servicoDeSaldos.Validador, imprimirContasSemMovimento);
            ProcessarLancamentosDoBalancoPatrimonial(lancamentosDoPassivo, grausDoPlano, saldosEncerramento, "2", servicoDeSaldos.Validador, imprimirContasSemMovimento);
        }

        private void ProcessarLancamentosDoBalancoPatrimonial(IList<BalanceteLancamentoDto> lista, int grausDoPlano,
            IList<Saldo> saldos, string grupo, ValidadorContaContabil validador, bool imprimirContasSemMovimento)
        {
            // Holds the degree of the last account row added, or 0 if none has been added yet.
            int grauAnterior = 0;
            int grauAtual = 0;
            BalanceteLancamentoDto dto = null;

            foreach (var saldo in saldos)
            {
                // The filter keeps accounts of this group with a degree below the analytic degree.
                // It also requires that this account or any account whose code starts with it has
                // a nonzero balance, unless the flag asks for every account. Conta must not be
                // empty.
                if (saldo.Conta.Substring(0, 1).Equals(grupo) && saldo.Grau < grausDoPlano
                    && (imprimirContasSemMovimento || saldos.Any(x => x.Conta.StartsWith(saldo.Conta) && x.SaldoAtual != 0)))
                {
                    grauAtual = saldo.Grau;

                    // For example, going from degree 3 back to degree 1 gives regressao 2.
                    // Scanning backwards, the code first closes the latest degree-2 row and then
                    // the latest degree-1 row, so the previous sibling is closed before the new
                    // one starts.
                    if (grauAtual < grauAnterior)
                    {
                        var regressao = grauAnterior - grauAtual;
                        int contador = 1;
                        for (var k = lista.Count - 1; k >= 0; k--)
                        {
                            if (lista[k].Grau == (grauAnterior - contador)) { 
                                dto = new BalanceteLancamentoDto();
                                dto.Grupo = Convert.ToInt32(grupo);
                                dto.Conta = lista[k].Conta;
                                dto.Titulo = lista[k].Titulo;
                                dto.CodigoReduzido = "---->";
                                dto.Grau = 99; /* GRAU nESTE CASO É UMA "FLAG" */
                                dto.SaldoAtual = lista[k].SaldoAtual;

                                lista.Add(dto);
                                if (contador == regressao) break;
                                contador++;
                            }
                        }
                    }

                    dto = new BalanceteLancamentoDto();
                    // The formatted code is the one that closing rows copy later.
                    dto.Conta = validador.FormatarCodigoConta(saldo.Conta);
                    dto.CodigoReduzido = string.Empty;
                    dto.Grupo = Convert.ToInt32(grupo);
                    dto.Grau = saldo.Grau;
                    dto.Tipo = saldo.Tipo;
                    dto.SinalDaContaSped = saldo.Tipo;
                    dto.Titulo = saldo.Titulo;
                    dto.SaldoAtual = saldo.SaldoAtual;

                    // The original Tipo is still kept in SinalDaContaSped, which is set above.
                    if (grauAtual == grausDoPlano-1) dto.Tipo = "M";

                    lista.Add(dto);
                    grauAnterior = grauAtual;
                }
            }

            // After the loop, the code closes every open level down to degree 1 inclusive. If the
            // last account had degree 3, closing rows are added for the latest degree-2 and
            // degree-1 accounts. If it had degree 1, or no row was added, nothing is appended.
            grauAtual = 1;
            if (grauAtual < grauAnterior)
            {
                var regressao = grauAnterior - grauAtual;
                int contador = 1;
                for (var k = lista.Count - 1; k >= 0; k--)
                {
                    if (lista[k].Grau == (grauAnterior - contador))
                    {
                        dto = new BalanceteLancamentoDto();
                        dto.Conta = lista[k].Conta;
                        dto.Titulo = lista[k].Titulo;
                        dto.CodigoReduzido = "---->";
                        dto.Grupo = Convert.ToInt32(grupo);
                        dto.Grau = 99; /* GRAU NESTE CASO É UMA "FLAG" para classe!, ver esse caso na classe que chama esse método */
                        dto.SaldoAtual = lista[k].SaldoAtual;

                        lista.Add(dto);
                        if (contador == regressao) break;
                        contador++;
                    }
                }
            }
        }
    }
}
