/*
 * Builds day-by-day balance snapshots for every account in the logged branch's chart of accounts
 * and derives the accounting reports from them. CalcularSaldoInterno walks the branch's entries up
 * to a cutoff date. It keeps in ListaDeSaldosInterno one full list of Saldo for each date that has
 * entries, copied from the previous date and then updated by each entry on its analytic account
 * and on each synthetic level above it. The report methods first run a processing pass, or reuse
 * one through SaldoProcessado. They then read opening and closing balances with
 * PegarSaldoDaContaInterno, which falls back to the nearest earlier date, and sum the per-date
 * debit and credit movements. Each pass replaces the whole dictionary, so lookups on an instance
 * reflect its most recent cutoff.
 */
namespace ELLEVIO.Business.Contabilidade.Servicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dal.Contabilidade;

    using ELLEVIO.Business.Contabilidade.Configuracao;
    using ELLEVIO.Model.Contabilidade;
    using ELLEVIO.Model.Contabilidade.Dto;

    using Singleton;

    using Shared;

    /// <summary>
    /// An instance is tied to the branch and chart of accounts read when it is built, and holds one
    /// cutoff at a time; RecuperarFechamentoDoPlanoDeContas uses a second instance to keep an
    /// earlier cutoff alongside this one.
    /// </summary>
    public sealed class ServicoDeSaldos
    {
        /// <summary>
        /// Copied from the logged branch at construction; every processing pass fetches entries for
        /// this branch even if the logged branch changes later.
        /// </summary>
        private readonly int _filialId;

        #region Propriedades

        /// <summary>
        /// Set to true after a processing pass; RecuperarSaldoMensal and RecuperarSaldosMensais
        /// skip processing when it is set, reusing the snapshots built for whatever cutoff was used
        /// last.
        /// </summary>
        private bool SaldoProcessado { get; set; }

        public ValidadorContaContabil Validador { get; private set; }

        /// <summary>
        /// Loaded once in the constructor; it decides which accounts each new snapshot contains and
        /// is where the reports look up account codes.
        /// </summary>
        public IList<ContaContabil> Contas { get; private set; } 

        /// <summary>
        /// Maps each date that has at least one entry to a full list of account balances after that
        /// date's entries; dates without entries have no key. It starts empty, so reads made before
        /// any processing return null or zero instead of failing.
        /// </summary>
        private Dictionary<DateTime, IList<Saldo>> ListaDeSaldosInterno { get; set; } = new Dictionary<DateTime, IList<Saldo>>();

        #endregion Propriedades

        public ServicoDeSaldos()
        {
            Validador = ValidadorContaContabilSingleton.Instancia.Validador;
            Contas = new ControladorContaContabil().Consultar().ToList();
            _filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
        }

        public Dictionary<DateTime, IList<Saldo>> ProcessarSaldos(DateTime dataFinal)
        {
            return CalcularSaldoInterno(dataFinal, false);
        }

        public Dictionary<DateTime, IList<Saldo>> ProcessarSaldosSemFechamento(DateTime dataFinal)
        {
            return CalcularSaldoInterno(dataFinal, true);
        }

        private Dictionary<DateTime, IList<Saldo>> CalcularSaldoInterno(DateTime dataFinal, bool ignorarLancamentosDeFechamento)
        {
            // A new dictionary is assigned rather than the old one cleared, so a dictionary
            // returned by an earlier call keeps its contents.
            ListaDeSaldosInterno = new Dictionary<DateTime, IList<Saldo>>();

            // Entries must arrive grouped by date in ascending order: each new date copies the
            // previous date's list, and a date that reappears after a different one would reach
            // Dictionary.Add with an existing key and throw.
            var lancamentos = new RepositorioDeSaldos().ObterLancamentos(_filialId, dataFinal);
            // controle is 1 only for the first entry, which starts from an all-zero structure
            // instead of copying a previous date.
            var controle = 1;
            var lancamentosIgnorados = 0;
            var dataAnteriorDoSaldo = new DateTime();

            foreach(var lancamento in lancamentos)
            {
                // buscar o saldo da data do lançamento
                IList<Saldo> saldos = null;

                if (controle == 1)
                {
                    saldos = CriarEstruturaParaSaldo(lancamento.Data);
                    ListaDeSaldosInterno.Add(lancamento.Data, saldos);                  
                }
                else
                {
                    // A new date starts from the previous date's closing balances with zero
                    // movement; for example, an account closing at 500 on the 3rd opens the 5th
                    // with SaldoAnterior and SaldoAtual both at 500.
                    if (lancamento.Data != dataAnteriorDoSaldo)
                    {
                        saldos = CopiarListaDeSaldos(ListaDeSaldosInterno[dataAnteriorDoSaldo], lancamento.Data);
                        ListaDeSaldosInterno.Add(lancamento.Data, saldos);
                    }
                    else
                    {
                        saldos = ListaDeSaldosInterno[dataAnteriorDoSaldo];
                    }                   
                }

                dataAnteriorDoSaldo = lancamento.Data;
                controle++;

                // The snapshot for this date is created before this check, so a date whose only
                // entries are skipped closing entries still gets a key that carries the previous
                // balances unchanged. Only closing entries in the same month and year as dataFinal
                // are skipped, and only when the flag is set; earlier closing entries are applied.
                if (ignorarLancamentosDeFechamento && lancamento.EhLancamentoDeFechamento)
                {
                    if (lancamento.Data.Month == dataFinal.Month)
                    {
                        if (lancamento.Data.Year == dataFinal.Year)
                        {
                            lancamentosIgnorados++;
                            continue;
                        }
                    }
                }

                // localizar na lista de saldos o saldo da conta desse lançamento
                ProcessarLancamentoAnalitico(saldos, lancamento);
                
            }

            DebugHelper.WriteLine(string.Format("CalcularSaldoInterno() : lançamentos ignorados: {0}", lancamentosIgnorados));
            // The processed count is the total fetched, including the ignored entries.
            DebugHelper.WriteLine(string.Format("CalcularSaldoInterno() : lançamentos processados: {0}", lancamentos.Count));
            SaldoProcessado = true;
            return ListaDeSaldosInterno;
        }

        /// <summary>
        /// Applies one entry to its analytic account in the given snapshot according to the
        /// account's nature. An entry on the same side as Tipo raises SaldoAtual and one on the
        /// other side lowers it, while Debitos or Creditos always grows. For a D account, a debit
        /// of 100 followed by a credit of 40 leaves Debitos 100, Creditos 40 and SaldoAtual 60.
        /// </summary>
        private void ProcessarLancamentoAnalitico(IList<Saldo> lista, LancamentoDataDto lancamento)
        {
            var saldoDaConta = lista.Where(x => x.Conta == lancamento.CodigoConta.ToString()).FirstOrDefault();

            // An entry whose account is not in the snapshot is dropped entirely, so its synthetic
            // levels are not updated either.
            if (saldoDaConta == null)
            {
                return;
            }

            // Any Sinal other than D on a D account counts as a credit, and any Sinal other than C
            // on a C account counts as a debit.
            if (saldoDaConta.Tipo == "D")
            {
                if (lancamento.Sinal == "D")
                {
                    saldoDaConta.Debitos += lancamento.Valor;
                    saldoDaConta.SaldoAtual += lancamento.Valor;
                }
                else
                {
                    saldoDaConta.Creditos += lancamento.Valor;
                    saldoDaConta.SaldoAtual -= lancamento.Valor;
                }
            }
            else
            {
                if (lancamento.Sinal == "C")
                {
                    saldoDaConta.Creditos += lancamento.Valor;
                    saldoDaConta.SaldoAtual += lancamento.Valor;
                }
                else
                {
                    saldoDaConta.Debitos += lancamento.Valor;
                    saldoDaConta.SaldoAtual -= lancamento.Valor;
                }
            }

            ProcessarLancamentoSintetico(lista, lancamento);
        }

        /// <summary>
        /// Rolls the entry up into the synthetic accounts above it, applying to each level found in
        /// the snapshot the same side rules as the analytic update.
        /// </summary>
        private void ProcessarLancamentoSintetico(IList<Saldo> lista, LancamentoDataDto lancamento)
        {
            // descobrir o grau máximo da conta sintética
            var grauMaximo = (Validador.ObterGrauDeContaAnalitica() - 1);

            // Levels run from 1 to one below the analytic degree; with an analytic degree of 5,
            // the codes for levels 1 to 4 are looked up. A level with no matching account in the
            // snapshot is skipped.
            var cont = 1;
            while (cont <= grauMaximo)
            {
                var codigoConta = lancamento.CodigoConta;
                var codigoContaSintetica = Validador.ObterCodigoPorGrau(codigoConta, cont);

                var saldoDaContaSintetica = lista.Where(x => x.Conta.Equals(codigoContaSintetica)).FirstOrDefault();

                if (saldoDaContaSintetica != null)
                {
                    if (saldoDaContaSintetica.Tipo == "D")
                    {
                        if (lancamento.Sinal == "D")
                        {
                            saldoDaContaSintetica.Debitos += lancamento.Valor;
                            saldoDaContaSintetica.SaldoAtual += lancamento.Valor;
                        }
                        else
                        {
                            saldoDaContaSintetica.Creditos += lancamento.Valor;
                            saldoDaContaSintetica.SaldoAtual -= lancamento.Valor;
                        }
                    }
                    else
                    {
                        if (lancamento.Sinal == "C")
                        {
                            saldoDaContaSintetica.Creditos += lancamento.Valor;
                            saldoDaContaSintetica.SaldoAtual += lancamento.Valor;
                        }
                        else
                        {
                            saldoDaContaSintetica.Debitos += lancamento.Valor;
                            saldoDaContaSintetica.SaldoAtual -= lancamento.Valor;
                        }
                    }
                }

                cont++;
            }
        }

        /// <summary>
        /// Carries every account forward to a new date. SaldoAnterior and SaldoAtual both take the
        /// previous closing balance and the movements reset to zero, so each snapshot's Debitos and
        /// Creditos hold only that date's entries. New Saldo objects are built, so updates on the
        /// new date leave the earlier snapshot untouched.
        /// </summary>
        private IList<Saldo> CopiarListaDeSaldos(IList<Saldo> listaSaldo, DateTime data)
        {
            IList<Saldo> copia = new List<Saldo>();

            foreach (var saldo in listaSaldo)
            {
                var copiaDoSaldo = new Saldo();
                copiaDoSaldo.Data = data;
                copiaDoSaldo.Conta = saldo.Conta;
                copiaDoSaldo.Grau = saldo.Grau;
                copiaDoSaldo.CodigoReduzido = saldo.CodigoReduzido;
                copiaDoSaldo.Titulo = saldo.Titulo;
                copiaDoSaldo.Tipo = saldo.Tipo;
                copiaDoSaldo.SaldoAnterior = saldo.SaldoAtual;
                copiaDoSaldo.Creditos = 0;
                copiaDoSaldo.Debitos = 0;
                copiaDoSaldo.SaldoAtual = saldo.SaldoAtual;
                copia.Add(copiaDoSaldo);
            }

            return copia;
        }

        /// <summary>
        /// Returns the snapshot for the date, or for the latest earlier date that has one, because
        /// balances do not change on dates without entries. It returns null when nothing has been
        /// processed or when every snapshot is later than the date. For example, with keys for the
        /// 3rd and the 10th, asking for the 7th gives the 3rd and asking for the 1st gives null.
        /// </summary>
        internal IList<Saldo> PegarSaldoDaDataInterno(DateTime data)
        {
            data = new DateTime(data.Year, data.Month, data.Day);

            if (ListaDeSaldosInterno.Count == 0)
            {
                return null;
            }

            if (ListaDeSaldosInterno.ContainsKey(data))
            {
                return ListaDeSaldosInterno[data];
            }
            else
            {
                var listaDatas = ListaDeSaldosInterno.Keys.ToList().Where(x => { return (x < data); }).ToList();
                // Sorting ascending puts the closest earlier date last.
                listaDatas.Sort();

                if (listaDatas.Count > 1)
                {
                    return ListaDeSaldosInterno[listaDatas[listaDatas.Count - 1]];
                }
                else
                {
                    if (listaDatas.Count == 1)
                    {
                        return ListaDeSaldosInterno[listaDatas[0]];
                    }                   
                }
            }

            return null;
        }

        /// <summary>
        /// Finds one account's balance in the snapshot chosen by PegarSaldoDaDataInterno, returning
        /// null when there is no snapshot or the code is not among its accounts. The code must
        /// match Saldo.Conta exactly, without formatting.
        /// </summary>
        internal Saldo PegarSaldoDaContaInterno(string codigoConta, DateTime data)
        {
            data = new DateTime(data.Year, data.Month, data.Day);

            var listaSaldos = PegarSaldoDaDataInterno(data);

            if (listaSaldos != null)
            {
                return listaSaldos.Where(x => { return (x.Conta == codigoConta); }).FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Sums an account's credits over the month by probing each calendar day as a key. This
        /// works because each snapshot's Creditos holds only that date's movement. Keys that carry
        /// a time part other than midnight are not matched by these probes.
        /// </summary>
        private decimal TotalizarCreditosDoMes(string codigoConta, int mes, int ano)
        {
            if (ListaDeSaldosInterno.Count == 0)
            {
                return 0;
            }

            decimal total = 0;

            int ultimoDiaDoMes = CalcularUltimoDiaDoMes(mes, ano);

            for (int d = 1; d <= ultimoDiaDoMes; d++)
            {
                DateTime data = new DateTime(ano, mes, d);

                if (ListaDeSaldosInterno.ContainsKey(data))
                {
                    var lista = ListaDeSaldosInterno[data];
                    
                    total += lista.Where(x => { return (x.Conta == codigoConta); }).Sum(x => x.Creditos);
                }
            }

            return total;
        }

        /// <summary>
        /// Debit counterpart of TotalizarCreditosDoMes, summing Debitos over the same daily keys.
        /// </summary>
        private decimal TotalizarDebitosDoMes(string codigoConta, int mes, int ano)
        {
            if (ListaDeSaldosInterno.Count == 0)
            {
                return 0;
            }

            decimal total = 0;

            int ultimoDiaDoMes = CalcularUltimoDiaDoMes(mes, ano);

            for (int d = 1; d <= ultimoDiaDoMes; d++)
            {
                DateTime data = new DateTime(ano, mes, d);

                if (ListaDeSaldosInterno.ContainsKey(data))
                {
                    var lista = ListaDeSaldosInterno[data];

                    total += lista.Where(x => { return (x.Conta == codigoConta); }).Sum(x => x.Debitos);
                }
            }

            return total;
        }

        /// <summary>
        /// Sums an account's credits over every snapshot dated within dataInicial to dataFinal,
        /// with both ends included; any time part on the bounds takes part in the comparison.
        /// </summary>
        private decimal TotalizarCreditosDoPeriodo(string codigoConta, DateTime dataInicial, DateTime dataFinal)
        {
            if (ListaDeSaldosInterno.Count == 0)
            {
                return 0;
            }

            decimal total = 0;

            foreach (var item in ListaDeSaldosInterno)
            {
                if (item.Key >= dataInicial && item.Key <= dataFinal)
                {
                    var lista = item.Value;
                    total += lista.Where(x => { return (x.Conta == codigoConta); }).Sum(x => x.Creditos);
                }
            }

            return total;
        }

        /// <summary>
        /// Debit counterpart of TotalizarCreditosDoPeriodo.
        /// </summary>
        private decimal TotalizarDebitosDoPeriodo(string codigoConta, DateTime dataInicial, DateTime dataFinal)
        {
            if (ListaDeSaldosInterno.Count == 0)
            {
                return 0;
            }

            decimal total = 0;

            foreach (var item in ListaDeSaldosInterno)
            {
                if (item.Key >= dataInicial && item.Key <= dataFinal)
                {
                    var lista = item.Value;
                    total += lista.Where(x => { return (x.Conta == codigoConta); }).Sum(x => x.Debitos);
                }
            }

            return total;
        }

        /// <summary>
        /// Finds the month's length by trying days from 31 down to 28 and returning the first day
        /// whose day/month/year string DateTime.Parse accepts. The exception for an invalid day is
        /// swallowed and the next day is tried. This relies on the current culture reading that
        /// order, and it falls back to 31 if no day parses; under such a culture, April fails at 31
        /// and returns 30.
        /// </summary>
        private int CalcularUltimoDiaDoMes(int mes, int ano)
        {
            for (int x = 31; x >= 28; x--)
            {
                try
                {
                    var data = DateTime.Parse(x.ToString() + "/" + mes.ToString() + "/" + ano.ToString());
                    return x;
                }
                catch (Exception)
                {

                }
            }

            return 31;
        }

        /// <summary>
        /// Builds the all-zero starting snapshot for a date, with one entry per account in Contas.
        /// Tipo becomes C only when the account's Sinal equals C; any other value yields D.
        /// </summary>
        internal IList<Saldo> CriarEstruturaParaSaldo(DateTime data)
        {
            List<Saldo> lista = new List<Saldo>();

            foreach (var c in Contas)
            {
                Saldo saldo = new Saldo();
                saldo.Conta = c.CodigoConta;
                saldo.Data = data;
                saldo.Grau = c.Grau;
                saldo.CodigoReduzido = c.CodigoReduzido;
                saldo.Titulo = c.Titulo;
                if (c.Sinal.Equals("C"))
                {
                    saldo.Tipo = "C";
                }
                else
                {
                    saldo.Tipo = "D";
                }

                saldo.SaldoAnterior = 0;
                saldo.Creditos = 0;
                saldo.Debitos = 0;

                saldo.SaldoAtual = 0;

                lista.Add(saldo);
            }

            return lista;
        }

        #region Relatórios      

        /// <summary>
        /// Builds the trial balance. It processes up to dataFinal, optionally without that month's
        /// closing entries, and takes the closing snapshot. For each account it then reads the
        /// opening balance from the day before dataInicial and sums the movements within the range.
        /// </summary>
        public BalanceteDto RecuperarBalancete(DateTime dataInicial, DateTime dataFinal, bool imprimirContasSemMovimento, bool ignorarLancamentosDeEncerramento)
        {
            if (ignorarLancamentosDeEncerramento)
            {
                ProcessarSaldosSemFechamento(dataFinal);
            }
            else
            {
                ProcessarSaldos(dataFinal);
            }

            // When no entry falls on or before dataFinal, an all-zero structure is used, so every
            // account still appears with zero balances.
            var saldos = PegarSaldoDaDataInterno(dataFinal) ?? CriarEstruturaParaSaldo(dataFinal);
          
            BalanceteDto balancete = new BalanceteDto();
            BalanceteLancamentoDto item = null;
            balancete.Lancamentos = new List<BalanceteLancamentoDto>();

            foreach (var s in saldos)
            {
                item = new BalanceteLancamentoDto();
                item.Conta = Validador.FormatarCodigoConta(s.Conta);
                item.CodigoReduzido = Validador.FormatarCodigoReduzido(s.CodigoReduzido);
                item.Grau = s.Grau;
                item.Tipo = s.Tipo;
                item.Titulo = s.Titulo;

                // The opening balance comes from the day before the period, falling back to the
                // latest earlier snapshot; when there is none, SaldoAnterior keeps its default.
                var saldoDaConta = PegarSaldoDaContaInterno(s.Conta, dataInicial.AddDays(-1));

                if (saldoDaConta != null)
                {
                    item.SaldoAnterior = saldoDaConta.SaldoAtual;
                }

                item.Debitos = TotalizarDebitosDoPeriodo(s.Conta, dataInicial, dataFinal);
                item.Creditos = TotalizarCreditosDoPeriodo(s.Conta, dataInicial, dataFinal);
                item.SaldoAtual = s.SaldoAtual;

                // Accounts with no balance and no movement are listed only when
                // imprimirContasSemMovimento is set.
                if (imprimirContasSemMovimento || item.SaldoAnterior != 0 || item.Debitos != 0 || item.Creditos != 0 || item.SaldoAtual != 0)
                {
                    balancete.Lancamentos.Add(item);
                }                
            }

            // Inseri os lançamentos de fechamento
            balancete.Fechamento = RecuperarFechamentoPlano(dataInicial, dataFinal);

            return balancete;
        }

        /// <summary>
        /// Builds opening and closing balances for the level-1 accounts from the snapshots of the
        /// last processing pass, counting missing snapshots as zero; it relies on
        /// RecuperarBalancete having just processed up to dataFinal.
        /// </summary>
        private FechamentoPlanoDto RecuperarFechamentoPlano(DateTime dataInicial, DateTime dataFinal)
        {
            FechamentoPlanoDto fechamento = new FechamentoPlanoDto();
            LancamentoFechamentoPlanoDto item = null;
            Saldo saldoAnterior = null;
            Saldo saldoAtual = null;

            foreach (var c in Contas.Where(x => x.Grau == 1))
            {
                saldoAnterior = PegarSaldoDaContaInterno(c.CodigoConta, dataInicial.AddDays(-1));
                saldoAtual = PegarSaldoDaContaInterno(c.CodigoConta, dataFinal);

                item = new LancamentoFechamentoPlanoDto();
                item.CodigoConta = Validador.FormatarCodigoConta(c.CodigoConta);
                item.TituloConta = c.Titulo;
                item.Tipo = c.Sinal;

                if (saldoAnterior != null)
                {
                    item.SaldoAnterior = saldoAnterior.SaldoAtual;
                }
                else
                {
                    item.SaldoAnterior = 0;
                }

                item.SaldoAtual = saldoAtual != null ? saldoAtual.SaldoAtual : 0;
                fechamento.Lancamentos.Add(item);
            }

            return fechamento;
        }

        /// <summary>
        /// Builds one account's summary for a month; an empty code returns null. The code must
        /// exist in Contas, or First throws.
        /// </summary>
        public SaldoMensalDto RecuperarSaldoMensal(string codigoConta, Periodo periodo)
        {
            if (codigoConta == string.Empty)
            {
                return null;
            }

            // Processing runs only if no pass has run on this instance yet; otherwise the earlier
            // snapshots are reused as they are.
            if (!SaldoProcessado)
            {
                ProcessarSaldos(periodo.DataFinal);
            }

            if (ListaDeSaldosInterno == null || ListaDeSaldosInterno.Count == 0)
            {
                return null;
            }

            var conta = Contas.Where(x => x.CodigoConta == codigoConta).First();

            SaldoMensalDto saldo = new SaldoMensalDto();
            saldo.Conta = conta;
            saldo.Ano = periodo.Ano;
            saldo.Mes = periodo.Mes;

            var saldoAnterior = PegarSaldoDaContaInterno(conta.CodigoConta, periodo.ObterDataAnteriorAoPeriodo());

            if (saldoAnterior != null)
            {
                saldo.SaldoAnterior = saldoAnterior.SaldoAtual;                
            }

            saldo.DebitosDoMes = TotalizarDebitosDoMes(conta.CodigoConta, periodo.Mes, periodo.Ano);
            saldo.CreditosDoMes = TotalizarCreditosDoMes(conta.CodigoConta, periodo.Mes, periodo.Ano);

            // The month's result follows the account's nature: with debits of 500 and credits of
            // 200, a D account gets 300 and a C account gets -300.
            if (conta.Sinal == "D")
            {
                saldo.SaldoDoMes = saldo.DebitosDoMes - saldo.CreditosDoMes;
            }
            else
            {
                saldo.SaldoDoMes = saldo.CreditosDoMes - saldo.DebitosDoMes;
            }
            saldo.SaldoAtual = PegarSaldoDaContaInterno(conta.CodigoConta, periodo.DataFinal).SaldoAtual;

            return saldo;
        }

        /// <summary>
        /// Builds twelve monthly rows for one account in a year, each with that month's movements
        /// and the balance at the month's last day, starting from the balance at December 31 of the
        /// previous year.
        /// </summary>
        public ResumoSaldosMensaisDto RecuperarSaldosMensais(string codigoConta, int ano)
        {
            var conta = Contas.Where(x => x.CodigoConta == codigoConta).First();
            if (!SaldoProcessado)
            {
                // If processing has already run, those snapshots are reused whatever their cutoff.
                ProcessarSaldos(new DateTime(ano, 12, 31));
            }   

            var saldoAnterior = PegarSaldoDaContaInterno(conta.CodigoConta, new DateTime(ano-1, 12, 31));

            List<LancamentoSaldoMensalDto> lista = new List<LancamentoSaldoMensalDto>();

            decimal saldoAtual = 0;
            if (saldoAnterior != null)
            {
                saldoAtual = saldoAnterior.SaldoAtual;
            }

            for (var cont = 1; cont <= 12; cont++)
            {
                LancamentoSaldoMensalDto m = new LancamentoSaldoMensalDto();
                m.NumeroMes = cont;
                m.Creditos = TotalizarCreditosDoMes(conta.CodigoConta, cont, ano);
                m.Debitos = TotalizarDebitosDoMes(conta.CodigoConta, cont, ano);

                // When no snapshot exists on or before the month's end, the balance carried from
                // the previous month, or the opening balance, is kept; for example, with the first
                // entry in March, January and February show the opening value.
                var saldoDoMes = PegarSaldoDaContaInterno(conta.CodigoConta, new DateTime(ano, cont, CalcularUltimoDiaDoMes(cont, ano)));
                if (saldoDoMes != null)
                {
                    saldoAtual = saldoDoMes.SaldoAtual;
                }

                m.Saldo = saldoAtual;

                saldoAtual = m.Saldo;
                lista.Add(m);
            }

            ResumoSaldosMensaisDto resumo = new ResumoSaldosMensaisDto();
            resumo.Conta = conta;
            
            if (saldoAnterior != null)
            {
                resumo.SaldoAnterior = saldoAnterior.SaldoAtual;                
            }                  

            resumo.Lancamentos = lista;

            return resumo;
        }

        /// <summary>
        /// Returns an all-zero twelve-month layout without processing anything, and Conta is left
        /// unset.
        /// </summary>
        public ResumoSaldosMensaisDto RecuperarEstruturaSaldosMensais()
        {
            List<LancamentoSaldoMensalDto> lista = new List<LancamentoSaldoMensalDto>();

            for (var cont = 1; cont <= 12; cont++)
            {
                LancamentoSaldoMensalDto m = new LancamentoSaldoMensalDto();
                m.NumeroMes = cont;
                m.Creditos = 0;
                m.Debitos = 0;
                m.Saldo = 0;
                
                lista.Add(m);
            }

            var resumo = new ResumoSaldosMensaisDto();
            resumo.SaldoAnterior = 0;
            resumo.Lancamentos = lista;

            return resumo;
        }

        /// <summary>
        /// Builds opening and closing balances for the level-1 accounts over a period. The opening
        /// balance comes from a separate instance processed up to the day before the period, and
        /// the closing balance comes from this instance processed up to the period end.
        /// </summary>
        public FechamentoPlanoDto RecuperarFechamentoDoPlanoDeContas(Periodo periodo)
        {
            FechamentoPlanoDto fechamento = new FechamentoPlanoDto();
            Saldo saldoAnterior = null;
            Saldo saldoAtual = null;

            // The new instance reloads the chart of accounts and reads the logged branch again in
            // its constructor.
            var servicoDeSaldos = new ServicoDeSaldos();
            servicoDeSaldos.ProcessarSaldos(periodo.DataInicial.AddDays(-1));
            ProcessarSaldos(periodo.DataFinal);

            foreach (var c in Contas.Where(c => c.Grau == 1))
            {
                saldoAnterior = servicoDeSaldos.PegarSaldoDaContaInterno(c.CodigoConta, periodo.DataInicial.AddDays(-1));
                saldoAtual = PegarSaldoDaContaInterno(c.CodigoConta, periodo.DataFinal);

                LancamentoFechamentoPlanoDto item = new LancamentoFechamentoPlanoDto();
                item.CodigoConta = Validador.FormatarCodigoConta(c.CodigoConta);
                item.Grau = c.Grau;
                item.TituloConta = c.Titulo;
                item.Tipo = c.Sinal;

                item.SaldoAnterior = 0;
                if (saldoAnterior != null)
                {
                    item.SaldoAnterior = saldoAnterior.SaldoAtual;
                }
                else
                {
                    item.SaldoAnterior = 0;
                }

                item.SaldoAtual = saldoAtual != null ? saldoAtual.SaldoAtual : 0;
                fechamento.Lancamentos.Add(item);
            }

            return fechamento;
        }

        /// <summary>
        /// Returns one account's ledger: opening and closing balances from the snapshots, with
        /// missing ones counted as zero, plus the period's entries for that account. An empty code
        /// returns an empty result without processing.
        /// </summary>
        public ResultadoRazaoAnaliticoDto RecuperarRazaoAnalitico(string codigoConta, Periodo periodo)
        {
            if (codigoConta == string.Empty)
            {
                return new ResultadoRazaoAnaliticoDto(null, 0, 0);
            }

            ProcessarSaldos(periodo.DataFinal);

            var saldoAnterior = PegarSaldoDaContaInterno(codigoConta, periodo.DataInicial.AddDays(-1));
            var saldoAtual = PegarSaldoDaContaInterno(codigoConta, periodo.DataFinal);

            decimal valorAnterior = 0;
            if (saldoAnterior != null)
            {
                valorAnterior = saldoAnterior.SaldoAtual;
            }

            decimal valorAtual = 0;
            if (saldoAtual != null)
            {
                valorAtual = saldoAtual.SaldoAtual;
            }

            // Entry codes are compared after LimparEspacosEPontuacao, so codigoConta must be given
            // in that bare form to match.
            var listaDto = new ControladorLancamentoContabil().ConsultarPorPeriodoERetornarDto(periodo).Where(x => x.CodigoConta.LimparEspacosEPontuacao() == codigoConta).ToList();         

            return new ResultadoRazaoAnaliticoDto(listaDto, valorAnterior, valorAtual);
        }

        /// <summary>
        /// Lists the entries between the two dates ordered by account, then date, then entry
        /// number; the snapshots are not touched.
        /// </summary>
        public IList<LancamentoContabilDto> RecuperarDiario(DateTime dataInicial, DateTime dataFinal)
        {
            var controlador = new ControladorLancamentoContabil();

            return controlador.ConsultarPorIntervaloERetornarDto(dataInicial, dataFinal).OrderBy(x => x.CodigoConta).ThenBy(x => x.Data).ThenBy(x => x.NumeroLancamento).ToList();
        }

        /// <summary>
        /// Reports the balance of the account whose ContaContabilId equals the given id at December
        /// 31 of the previous year and at December 31 of the given year, together with the change
        /// between them. An unknown id gives all zeros.
        /// </summary>
        public ResultadoDLPADto RecuperarDLPA(int exercicio, int codigoContaOperacoesSociais)
        {
            ProcessarSaldos(new DateTime(exercicio, 12, 31));

            DateTime dataInicial = new DateTime(exercicio - 1, 12, 31);
            var dataFinal = new DateTime(exercicio, 12, 31);

            var contaContabil = Contas.Where(x => x.ContaContabilId == codigoContaOperacoesSociais).FirstOrDefault();

            if (contaContabil != null)
            {                
                var saldoAnterior = PegarSaldoDaContaInterno(contaContabil.CodigoConta, dataInicial);
                var saldoAtual = PegarSaldoDaContaInterno(contaContabil.CodigoConta, dataFinal);

                var saldoAnteriorValor = saldoAnterior != null ? saldoAnterior.SaldoAtual : 0;
                // The variation is zero when no closing snapshot exists; a missing opening counts as
                // zero. For example, an opening of 1200 and a closing of 1500 give 300.
                var variacaoValor = saldoAtual != null ? saldoAtual.SaldoAtual - saldoAnteriorValor : 0;
                var saldoAtualValor = saldoAtual != null ? saldoAtual.SaldoAtual : 0;

                return new ResultadoDLPADto(saldoAnteriorValor, variacaoValor, saldoAtualValor);
            }

            return new ResultadoDLPADto(0, 0, 0);
        }
        #endregion Relatórios        
    }
}
