/*
 * Keeps the cash ledger for one period: an opening balance, the date range and the entries
 * (Lancamentos), with totals per account from the chart of accounts. The constructor builds one
 * total row per account, sorted by code, and notes which account codes count as tithes or
 * offerings. Entries come in through AdicionarLancamento, which checks the date range, and
 * AtualizarLancamento, which edits them in place. The totals, tithe and offering sums and balances
 * are all worked out again from Lancamentos on every read. Reclassificar must run after entries
 * change, because it is what sets each entry's position and running balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Shared;

namespace ELLEVIO.Model.Igrejas
{
    public class Caixa
    {
        /// <summary>
        /// Opening balance. It is the starting point for SaldoAtual and for the running balance
        /// that Reclassificar writes on each entry.
        /// </summary>
        private readonly decimal _saldoAnterior;
        private readonly DateTime _dataInicial;
        private readonly DateTime _dataFinal;
        private readonly int _quantidadeTotalRegistros;

        /// <summary>
        /// One row per account, created once in the constructor and sorted by code. Resumo reuses
        /// these same objects and overwrites their Creditos and Debitos on every read.
        /// </summary>
        private readonly IList<TotalizadorContaDto> _listaTotais;

        /// <summary>
        /// Codes of accounts flagged Dizimo or Oferta. An account flagged as both lands only in the
        /// tithe list, because of the else-if below.
        /// </summary>
        private readonly IList<string> _contasDeDizimo;
        private readonly IList<string> _contasDeOferta;

        #region [ .. Construtor .. ]
        /// <summary>
        /// The chart of accounts is read only here. Accounts added to it later get no total row and
        /// are not counted as tithes or offerings.
        /// </summary>
        public Caixa(IList<Conta> planoDeContas, decimal saldoAnterior, DateTime dataInicial, DateTime dataFinal, int quantidadeTotalRegistros)
        {
            _saldoAnterior = saldoAnterior;
            _dataInicial = dataInicial;
            _dataFinal = dataFinal;

            _quantidadeTotalRegistros = quantidadeTotalRegistros;

            Lancamentos = new List<LancamentoDto>();
            _listaTotais = new List<TotalizadorContaDto>();
            _contasDeDizimo = new List<string>();
            _contasDeOferta = new List<string>();

            // Sorting by code places each group ahead of its subgroups and accounts, which is the
            // order Resumo returns its rows in.
            foreach (var item in planoDeContas.OrderBy(x => x.Codigo).ToList())
            {
                TotalizadorContaDto totalizador = new TotalizadorContaDto();
                totalizador.CodigoConta = item.Codigo;
                totalizador.CodigoContaFormatado = item.CodigoFormatadoComIndentacao;
                totalizador.Descricao = item.Descricao;
                totalizador.Creditos = decimal.Zero;
                totalizador.Debitos = decimal.Zero;
                totalizador.Tipo = item.Tipo;

                _listaTotais.Add(totalizador);

                if (item.Dizimo)
                {
                    _contasDeDizimo.Add(item.Codigo);
                }
                else if (item.Oferta)
                {
                    _contasDeOferta.Add(item.Codigo);
                }
            }
        }
        #endregion

        #region [ .. Propriedades .. ]
        public DateTime DataInicial { get => _dataInicial; }
        public DateTime DataFinal { get => _dataFinal; }
        /// <summary>
        /// Adds the count passed to the constructor to the number of entries currently held.
        /// </summary>
        public int TotalRegistros { get => _quantidadeTotalRegistros + Lancamentos?.Count ?? 0; }

        public IList<LancamentoDto> Lancamentos { get; set; }

        /// <summary>
        /// Works out the per-account totals and rolls each leaf account up into its subgroup and
        /// group, then returns only the rows that have movement.
        /// </summary>
        public IList<TotalizadorContaDto> Resumo
        {
            get
            {
                // The totals are reset first because they are kept between reads. Without this,
                // once Lancamentos becomes empty or null, the previous figures would come back.
                _listaTotais.ForEach(x => { x.Debitos = decimal.Zero; });
                _listaTotais.ForEach(x => { x.Creditos = decimal.Zero; });

                if (Lancamentos != null && Lancamentos.Count > 0)
                {
                    foreach (var totalizador in _listaTotais)
                    {
                        // Entries posted directly to a subgroup or group code are counted here
                        // first. The rollup below then adds to them. Only the signs "C" and "D"
                        // are counted.
                        totalizador.Creditos = Lancamentos.Where(x => x.CodigoConta.Equals(totalizador.CodigoConta) && x.Sinal.Equals("C")).Sum(x => x.Valor);
                        totalizador.Debitos = Lancamentos.Where(x => x.CodigoConta.Equals(totalizador.CodigoConta) && x.Sinal.Equals("D")).Sum(x => x.Valor);
                    }

                    // Only leaf accounts (TipoConta.Conta) are rolled up, so subgroup totals are
                    // not added to the group a second time.
                    foreach (var totalizador in _listaTotais.Where(x => x.Tipo == TipoConta.Conta).ToList())
                    {
                        // Finds the parent subgroup by the first four characters of the code. For
                        // example, account 0101001 with 100 credited and 0101002 with 50 credited
                        // give subgroup 0101 Creditos = 150. Codes must have at least 4
                        // characters.
                        var subGrupo = _listaTotais.Where(x => x.CodigoConta.StartsWith(totalizador.CodigoConta.Substring(0, 4)) && x.Tipo == TipoConta.SubGrupo).FirstOrDefault();

                        if (subGrupo != null)
                        {
                            subGrupo.Creditos = subGrupo.Creditos + totalizador.Creditos;
                            subGrupo.Debitos = subGrupo.Debitos + totalizador.Debitos;
                        }

                        // Finds the group by the first two characters, so in the example above
                        // group 01 also gets 150. Only the first match is used at each level.
                        var grupo = _listaTotais.Where(x => x.CodigoConta.StartsWith(totalizador.CodigoConta.Substring(0, 2)) && x.Tipo == TipoConta.Grupo).FirstOrDefault();

                        if (grupo != null)
                        {
                            grupo.Creditos = grupo.Creditos + totalizador.Creditos;
                            grupo.Debitos = grupo.Debitos + totalizador.Debitos;
                        }
                    }
                }

                // The returned list is new, but its items are the shared total objects, so the
                // next read changes them.
                return _listaTotais.Where(x => x.Creditos != decimal.Zero || x.Debitos != decimal.Zero).ToList();
            }
        }
        public decimal SaldoAnterior { get => _saldoAnterior; }

        /// <summary>
        /// Adds up Valor for the tithe accounts whatever the entry's sign is. OfertasNoPeriodo does
        /// the same for offering accounts.
        /// </summary>
        public decimal DizimosNoPeriodo
        {
            get
            {
                if (_contasDeDizimo != null && Lancamentos != null && Lancamentos.Count > 0)
                {
                    decimal totalDizimos = decimal.Zero;

                    foreach (var conta in _contasDeDizimo)
                    {
                        // Compares codes exactly, so an entry on a subgroup code does not count
                        // for the tithe accounts under it.
                        totalDizimos += Lancamentos.Where(x => x.CodigoConta.Equals(conta)).Sum(x => x.Valor);
                    }

                    return totalDizimos;
                }

                return decimal.Zero;
            }
        }

        public decimal OfertasNoPeriodo {
            get
            {
                if (_contasDeOferta != null && Lancamentos != null && Lancamentos.Count > 0)
                {
                    decimal totalOfertas = decimal.Zero;

                    foreach (var conta in _contasDeOferta)
                    {
                        totalOfertas += Lancamentos.Where(x => x.CodigoConta.Equals(conta)).Sum(x => x.Valor);
                    }

                    return totalOfertas;
                }

                return decimal.Zero;
            }
        }

        public int TotalRegistrosDoPeriodo { get => Lancamentos?.Count ?? 0; }

        /// <summary>
        /// Sum of entries with the sign "C". Debitos does the same with "D". An entry with any
        /// other sign is counted in neither.
        /// </summary>
        public decimal Creditos
        {
            get
            {
                if (Lancamentos != null && Lancamentos.Count > 0)
                {
                    return Lancamentos.Where(x => x.Sinal.Equals("C")).Sum(x => x.Valor);
                }

                return decimal.Zero;                
            }
        }
        public decimal Debitos
        {
            get
            {
                if (Lancamentos != null && Lancamentos.Count > 0)
                {
                    return Lancamentos.Where(x => x.Sinal.Equals("D")).Sum(x => x.Valor);
                }

                return decimal.Zero;
            }
        }

        /// <summary>
        /// For example, opening balance 1000, credits 300 and debits 200 give 1100.
        /// </summary>
        public decimal SaldoAtual { get => SaldoAnterior + Creditos - Debitos; }
        #endregion

        #region [ .. Metodos .. ]
        /// <summary>
        /// Replaces Lancamentos with a new sorted list and numbers the entries from 1, storing the
        /// running balance on each one.
        /// </summary>
        public void Reclassificar()
        {
            //Ordena a lista de lancamentos pela Data + Sinal + Igreja + Cargo + Nome
            Lancamentos = Lancamentos.OrderBy(x => x.Data).ThenBy(x => x.Sinal).ThenBy(x => x.CodigoIgreja).ThenBy(x => x.CodigoCargo).ThenBy(x => x.Nome).ToList();

            // The running balance starts from the opening balance. With opening 100, then C 50 and
            // D 30, the balances are 150 and 120.
            int posicao = 0;
            decimal saldoTemp = this.SaldoAnterior;

            foreach (var item in Lancamentos)
            {
                posicao++;

                // Any sign other than "C" is subtracted here, while Creditos and Debitos ignore
                // such entries.
                saldoTemp = saldoTemp + (item.Sinal.Equals("C") ? item.Valor : (item.Valor * -1));

                item.Posicao = posicao;
                item.PosicaoSaldo = saldoTemp;
            }
        }

        /// <summary>
        /// Converts the entry and passes it to the DTO overload, so the period check applies here
        /// too.
        /// </summary>
        public void AdicionarLancamento(Lancamento lancamento)
        {
            AdicionarLancamento(lancamento.ConverterParaLancamentoDto());
        }

        public void AdicionarLancamento(LancamentoDto lancamento)
        {
            // Both ends of the range are allowed, and full DateTime values are compared, so the
            // time of day counts.
            if (lancamento.Data < DataInicial
            || lancamento.Data > DataFinal)
            {
                throw new ArgumentOutOfRangeException("Lançamento não pertence ao período corrente");
            }

            Lancamentos.Add(lancamento);
        }

        /// <summary>
        /// A null argument or an unknown Numero does nothing. The date range is not checked here,
        /// and Posicao and PosicaoSaldo stay as they were until Reclassificar runs again.
        /// </summary>
        public void AtualizarLancamento(Lancamento lancamento)
        {
            if (lancamento == null)
            {
                return;
            }

            //Converte um lancamento em um lancamentoDto para facilitar a pesquisa pelo numero do lancamento
            var novoLancamento = lancamento.ConverterParaLancamentoDto();

            //Tenta pesquisar o lancamento da lista
            var lancamentoPesquisado = Lancamentos.Where(x => x.Numero == novoLancamento.Numero).FirstOrDefault();
            // Edits the first entry with this Numero in place, so every reference to that entry
            // sees the new values.
            if (lancamentoPesquisado != null)
            {
                lancamentoPesquisado.Numero = novoLancamento.Numero;
                lancamentoPesquisado.CodigoIgreja = novoLancamento.CodigoIgreja;
                lancamentoPesquisado.RazaoSocial = novoLancamento.RazaoSocial;
                lancamentoPesquisado.CodigoMembro = novoLancamento.CodigoMembro;
                lancamentoPesquisado.Nome = novoLancamento.Nome;
                lancamentoPesquisado.CodigoCargo = novoLancamento.CodigoCargo;
                lancamentoPesquisado.DescricaoCargo = novoLancamento.DescricaoCargo;
                lancamentoPesquisado.SiglaCargo = novoLancamento.SiglaCargo;
                lancamentoPesquisado.CodigoFuncao = novoLancamento.CodigoFuncao;
                lancamentoPesquisado.DescricaoFuncao = novoLancamento.DescricaoFuncao;
                lancamentoPesquisado.CodigoConta = novoLancamento.CodigoConta;
                lancamentoPesquisado.Data = novoLancamento.Data;
                lancamentoPesquisado.Sinal = novoLancamento.Sinal;
                lancamentoPesquisado.Valor = novoLancamento.Valor;
                lancamentoPesquisado.Historico = novoLancamento.Historico;
            }
        }

        #endregion
    }
}
