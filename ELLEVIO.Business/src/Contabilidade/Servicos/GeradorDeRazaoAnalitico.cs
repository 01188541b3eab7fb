/*
 * Produces an analytic ledger: the accounting entries of the logged-in branch within an inclusive
 * date range, optionally for a single account. Each entry is paired with its account's running
 * balance and the reduced code of its counterpart account. Gerar queries the entries ordered by
 * account, date and number, loads all partidas, and computes balances up to dataFinal through
 * ServicoDeSaldos. It then walks the entries once, resetting the running balance at each new
 * account to that account's balance on the day before dataInicial, and adjusts it by each entry
 * according to the account's nature. Timings of these steps are recorded and printed.
 */
using ELLEVIO.Business.Contabilidade.Configuracao;
using ELLEVIO.Business.Singleton;
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Shared.Services;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Security.Principal;

namespace ELLEVIO.Business.Contabilidade.Servicos
{
    public class GeradorDeRazaoAnalitico
    {

        public RazaoAnaliticoDto Gerar(Filial filial, DateTime dataInicial, DateTime dataFinal, string codigoConta = "")
        {
            // The context stays open for the whole method, and entries are read with AsNoTracking.
            using (var c = EllevioContext.Default())
            {
               

                var sw = AdvancedStopwatch.StartNew();

                List<Model.Contabilidade.LancamentoContabil> lancamentos = null;
                // With the default empty codigoConta every account is loaded; otherwise only
                // entries whose CodigoConta matches exactly.
                if (codigoConta == string.Empty)
                {
                    // The branch comes from FilialSingleton. Ordering by account first keeps each
                    // account's entries contiguous, and the balance reset in the loop depends on
                    // that.
                    lancamentos = c.LancamentosContabeis
                        .Include(l => l.Participante)
                        .Include(l => l.ContaContabil.Filial)
                        .Include(l => l.Historico)
                            .Where(l => l.ContaContabil.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId && l.Data >= dataInicial && l.Data <= dataFinal)
                                .OrderBy(l => l.ContaContabil.CodigoConta)
                                    .ThenBy(l => l.Data)
                                        .ThenBy(l => l.Numero).AsNoTracking().ToList();
                }
                else
                {
                    lancamentos = c.LancamentosContabeis
                        .Include(l => l.Participante)
                        .Include(l => l.ContaContabil.Filial)
                        .Include(l => l.Historico)
                            .Where(l => l.ContaContabil.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId && l.ContaContabil.CodigoConta.Equals(codigoConta) &&  l.Data >= dataInicial && l.Data <= dataFinal)
                                .OrderBy(l => l.ContaContabil.CodigoConta)
                                    .ThenBy(l => l.Data)
                                        .ThenBy(l => l.Numero).AsNoTracking().ToList();
                }

                sw.RegisterMeasure("Consultar lançamentos");

                // All partidas are loaded into memory, and the counterpart lookups below search
                // this list.
                var partidas = c.PartidasContabeis.ToList();
                var validador = ValidadorContaContabilSingleton.Instancia.Validador;

                sw.RegisterMeasure("Carregar partidas contábeis");

                var saldos = new ServicoDeSaldos();
                // Balances are processed up to dataFinal so that any account's opening balance can
                // be read for the day before dataInicial.
                saldos.ProcessarSaldos(dataFinal);

                sw.RegisterMeasure("Processar saldos");
                sw.Print();

                var primeiro = true;

                var contaContabilAnterior = string.Empty;
                decimal saldoInicial = 0;
                decimal saldoAtual = 0;

                var retorno = new RazaoAnaliticoDto();
                var listaDeLancamentos = new List<LancamentoContabilComSaldoDto>();

                foreach (var l in lancamentos)
                {
                    // A change of account code starts a new running balance, and primeiro forces
                    // this on the first entry.
                    if (primeiro || !contaContabilAnterior.Equals(l.ContaContabil.CodigoConta))
                    {
                        contaContabilAnterior = l.ContaContabil.CodigoConta;
                        saldoInicial = 0;

                        // The opening balance is the stored balance on the day before the range.
                        // When none is found it stays 0.
                        var saldo = saldos.PegarSaldoDaContaInterno(contaContabilAnterior, dataInicial.AddDays(-1));
                        if (saldo != null)
                        {
                            saldoInicial = saldo.SaldoAtual;
                        }

                        saldoAtual = saldoInicial;

                        primeiro = false;
                    }

                    var dto = l.ConverterParaLancamentoContabilComSaldoDto();

                    dto.CodigoConta = l.ContaContabil.CodigoContaFormatado;
                    dto.CodigoReduzido = l.ContaContabil.CodigoReduzidoFormatado;
                    dto.TituloConta = l.ContaContabil.Titulo;

                    // Debit-nature accounts grow with debits and shrink with credits. Any other
                    // account grows with credits and shrinks otherwise. Example: a credit-nature
                    // account opening at 100 with a credit of 30 and then a debit of 50 runs 130,
                    // then 80.
                    if (l.ContaContabil.Sinal.Equals("D"))
                    {
                        if (l.Sinal.Equals("D"))
                        {
                            saldoAtual += l.Valor;
                        }
                        else
                        {
                            saldoAtual -= l.Valor;
                        }
                    }
                    else if (l.Sinal.Equals("C"))
                    {
                        saldoAtual += l.Valor;
                    }
                    else
                    {
                        saldoAtual -= l.Valor;
                    }

                    // Every entry of an account carries that account's same opening balance,
                    // alongside the balance after the entry itself.
                    dto.SaldoAnterior = saldoInicial;
                    dto.SaldoAtual = saldoAtual;

                    // A positive credit value treats this entry as the credit side, so its partida
                    // points to the debit entry. Otherwise the entry is taken as the debit side.
                    if (dto.ValorCredito > 0)
                    {
                        var contraPartida = partidas.Where(x => x.LancamentoCreditoId == dto.LancamentoId).FirstOrDefault();
                        if (contraPartida != null)
                        {
                            // The counterpart is looked up only among the entries loaded above.
                            // When it is not there, ContraPartidaCodigoReduzido is left unset.
                            var contaContrapartida = lancamentos
                                .Where(x => x.LancamentoId == contraPartida.LancamentoDebitoId)

                                .FirstOrDefault();

                            if (contaContrapartida != null)
                            {
                                dto.ContraPartidaCodigoReduzido = validador.FormatarCodigoReduzido(contaContrapartida.ContaContabil.CodigoReduzido);
                            }
                        }
                    }
                    else
                    {
                        var contraPartida = partidas.Where(x => x.LancamentoDebitoId == dto.LancamentoId).FirstOrDefault();
                        if (contraPartida != null)
                        {
                            var contaContrapartida = lancamentos
                                .Where(x => x.LancamentoId == contraPartida.LancamentoCreditoId)

                                .FirstOrDefault();
                            if (contaContrapartida != null)
                            {
                                dto.ContraPartidaCodigoReduzido = validador.FormatarCodigoReduzido(contaContrapartida.ContaContabil.CodigoReduzido);
                            }
                        }
                    }

                    listaDeLancamentos.Add(dto);
                }

                // The header holds no single account and a zero opening balance, since each entry
                // carries its own account's opening balance.
                retorno.Conta = null;
                retorno.SaldoAnterior = 0;
                retorno.DataInicial = dataInicial;
                retorno.DataFinal = dataFinal;
                retorno.Lancamentos = listaDeLancamentos;

                return retorno;
            }
        }
    }
}
