/*
 * Gives the cash-book features one entry point over a database connection taken from an
 * IUnidadeDeTrabalho, and builds new repositories on that connection for each call. Single entries
 * are read, saved and deleted by id. RecuperarCaixa assembles a Caixa for a date range from the
 * period's entries, the balance before the period, the count of earlier entries and the account
 * list. The tithe table turns a year's tithe entries into one row per giver, with a sum for each
 * month.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;


namespace ELLEVIO.Business.Igrejas.Fachada
{
    public class FachadaCaixa
    {
        /// <summary>
        /// Held for the facade's lifetime and shared by every repository it creates. This class
        /// never opens or closes it.
        /// </summary>
        private IDbConnection _connection;

        public FachadaCaixa(IUnidadeDeTrabalho trabalho)
        {
            _connection = trabalho.Connection;
        }

        public Lancamento BuscarLancamento(int lancamentoId)
        {
            return new RepositorioLancamento(_connection).ConsultarPorId(lancamentoId);
        }

        public void SalvarLancamento(Lancamento lancamento)
        {
            new RepositorioLancamento(_connection).Salvar(lancamento);
        }

        public void ExcluirLancamento(int lancamentoId)
        {
            new RepositorioLancamento(_connection).Excluir(lancamentoId);
        }

        public Caixa RecuperarCaixa(DateTime dataInicial, DateTime dataFinal)
        {
            var repLancto = new RepositorioLancamentoDto(_connection);
            var lanctos = repLancto.ConsultarLancamentosDoCaixa(dataInicial, dataFinal);
            
            var saldoAnterior = repLancto.ObterSaldoAnterior(dataInicial);
            // The balance is requested at dataInicial, but the entry count is taken up to the day
            // before it. For a start day D, the count therefore covers entries through D minus one
            // day. Both values go to the Caixa constructor with the account list.
            var numeroAnterior = repLancto.ObterQuantidadeDeLancamentos(dataInicial.AddDays(-1));
            
            var caixa = new Caixa(new RepositorioConta(_connection).Consultar(), saldoAnterior, dataInicial, dataFinal, numeroAnterior);
            foreach (var lancto in lanctos)
            {
                caixa.AdicionarLancamento(lancto);
            }
            // Runs once, only after every entry of the period has been added to the Caixa.
            caixa.Reclassificar();
            return caixa;
        }

        public Caixa RecuperarCaixa(int igrejaId, DateTime dataInicial, DateTime dataFinal)
        {
            var repLancto = new RepositorioLancamentoDto(_connection);
            // Takes the same steps as the overload above, with the entries, the balance and the
            // count each restricted to igrejaId.
            var lanctos = repLancto.ConsultarLancamentosDoCaixa(igrejaId, dataInicial, dataFinal);
 
            var saldoAnterior = repLancto.ObterSaldoAnterior(igrejaId, dataInicial);
            var numeroAnterior = repLancto.ObterQuantidadeDeLancamentos(igrejaId, dataInicial.AddDays(-1));

            var caixa = new Caixa(new RepositorioConta(_connection).Consultar(), saldoAnterior, dataInicial, dataFinal, numeroAnterior);
            foreach (var lancto in lanctos)
            {
                caixa.AdicionarLancamento(lancto);
            }
            caixa.Reclassificar();
            return caixa;
        }

        public IList<LancamentoDto> RecuperarLancamentosFinanceirosDoMembro(int membroId)
        {
            var repLancto = new RepositorioLancamentoDto(_connection);
            return repLancto.ConsultarEntradasPorMembro(membroId);
        }

        public IList<LancamentoDto> RecuperarLancamentosFinanceirosDoMembro(int membroId, DateTime dataInicial, DateTime dataFinal)
        {
            var repLancto = new RepositorioLancamentoDto(_connection);
            return repLancto.ConsultarEntradasPorMembro(membroId, dataInicial, dataFinal);
        }

        /// <summary>
        /// Builds one row per listed member first, so every member appears even without tithes,
        /// then folds the year's entries into those rows. apenasAtivos lists only active members,
        /// apenasCadastrados drops entries that have no member id, and apenasComLancamentos drops
        /// rows whose Total is not above zero.
        /// </summary>
        public IList<QuadroDeDizimistasDto> RecuperarQuadroDeDizimistasDoAno(int ano, bool apenasAtivos, bool apenasCadastrados, bool apenasComLancamentos)
        {
            var repLancto = new RepositorioLancamentoDizimoDto(_connection);
            var repMembro = new RepositorioMembroDto(_connection);

            IList<MembroDto> membros;
            if (apenasAtivos)
            {
                membros = repMembro.ConsultarAtivos();
            }
            else
            {
                membros = repMembro.Consultar();
            }
            var lanctos = repLancto.ObterLancamentosDeDizimoDoAno(ano);

            var quadro = new List<QuadroDeDizimistasDto>(membros.Count);
            foreach (var membro in membros)
            {
                QuadroDeDizimistasDto quadroDeDizimistasDto = new QuadroDeDizimistasDto();
                quadroDeDizimistasDto.Membro = membro;

                quadro.Add(quadroDeDizimistasDto);
            }

            foreach (var lancamento in lanctos)
            {
                QuadroDeDizimistasDto quadroDeDizimistasDto;
                // An entry with a positive MembroId is matched by id only. If that member is not
                // in the list, for example an inactive member when apenasAtivos is set, the entry
                // is skipped.
                if (lancamento.MembroId > 0)
                {
                    quadroDeDizimistasDto = quadro.Where(x => x.Membro.MembroId == lancamento.MembroId).FirstOrDefault();
                    if (quadroDeDizimistasDto == null)
                    {
                        continue;
                    }
                }
                else
                {
                    if (apenasCadastrados)
                    {
                        continue;
                    }
                    // Entries without a member id are matched by exact, case-sensitive name
                    // against all rows, registered members included. An unmatched name gets a new
                    // row holding only that name, so later entries with the same name add to that
                    // row.
                    quadroDeDizimistasDto = quadro.Where(x => x.Membro.Nome.Equals(lancamento.Nome)).FirstOrDefault();
                    if (quadroDeDizimistasDto == null)
                    {
                        quadroDeDizimistasDto = new QuadroDeDizimistasDto();
                        quadroDeDizimistasDto.Membro = new MembroDto();
                        quadroDeDizimistasDto.Membro.Nome = lancamento.Nome;

                        quadro.Add(quadroDeDizimistasDto);
                    }
                }
                // Each value is added to the field for the entry's month: two entries of 50 and 30
                // in March for one giver give Marco = 80. Month is always 1 to 12, so the default
                // case is never reached.
                switch (lancamento.Data.Month)
                {
                    case 1:
                        quadroDeDizimistasDto.Janeiro += lancamento.Valor;
                        break;
                    case 2:
                        quadroDeDizimistasDto.Fevereiro += lancamento.Valor;
                        break;
                    case 3:
                        quadroDeDizimistasDto.Marco += lancamento.Valor;
                        break;
                    case 4:
                        quadroDeDizimistasDto.Abril += lancamento.Valor;
                        break;
                    case 5:
                        quadroDeDizimistasDto.Maio += lancamento.Valor;
                        break;
                    case 6:
                        quadroDeDizimistasDto.Junho += lancamento.Valor;
                        break;
                    case 7:
                        quadroDeDizimistasDto.Julho += lancamento.Valor;
                        break;
                    case 8:
                        quadroDeDizimistasDto.Agosto += lancamento.Valor;
                        break;
                    case 9:
                        quadroDeDizimistasDto.Setembro += lancamento.Valor;
                        break;
                    case 10:
                        quadroDeDizimistasDto.Outubro += lancamento.Valor;
                        break;
                    case 11:
                        quadroDeDizimistasDto.Novembro += lancamento.Valor;
                        break;
                    case 12:
                        quadroDeDizimistasDto.Dezembro += lancamento.Valor;
                        break;
                    default:
                        break;
                }
            }
            if (apenasComLancamentos)
            {
                // Runs after all sums are complete, so a row is kept or dropped on its Total for
                // the whole year.
                quadro = new List<QuadroDeDizimistasDto>(quadro.Where(x => x.Total > 0).ToList());
            }
            return quadro;
        }
    }
}
