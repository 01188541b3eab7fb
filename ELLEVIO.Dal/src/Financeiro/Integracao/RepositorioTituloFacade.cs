/*
 * Builds the seven repositories used around titles, each over the connection taken from
 * context.Database.Connection, and exposes them as properties. Because the setters are private,
 * the set of repositories is fixed once the constructor has run.
 */
using ELLEVIO.Dal.Financeiro.Custo;
using ELLEVIO.Dal.Financeiro.Integracao;

namespace ELLEVIO.Dal.Financeiro.Integracao
{
    public class RepositorioTituloFacade
    {
        public RepositorioTitulo RepositorioTitulo { get; private set; }
        public RepositorioCusto RepositorioCusto { get; private set; }
        public RepositorioBaixa RepositorioBaixa { get; private set; }
        public RepositorioLancamentoBancario RepositorioLancamentoBancario { get; private set; }
        public RepositorioLancamentoContabil RepositorioLancamentoContabil { get; private set; }
        public RepositorioPartidaDobrada RepositorioPartida { get; private set; }
        public RepositorioLancamentoLCDPR RepositorioLancamentoLCDPR { get; private set; }                                               
        /// <summary>
        /// context must be non-null; context.Database.Connection is read once per repository and
        /// handed to each constructor unchanged.
        /// </summary>
        public RepositorioTituloFacade(EllevioContext context)
        {
            this.RepositorioTitulo = new RepositorioTitulo(context.Database.Connection);
            this.RepositorioCusto = new RepositorioCusto(context.Database.Connection);
            this.RepositorioBaixa = new RepositorioBaixa(context.Database.Connection);
            this.RepositorioLancamentoBancario = new RepositorioLancamentoBancario(context.Database.Connection);
            this.RepositorioLancamentoContabil = new RepositorioLancamentoContabil(context.Database.Connection);
            this.RepositorioPartida = new RepositorioPartidaDobrada(context.Database.Connection);
            this.RepositorioLancamentoLCDPR = new RepositorioLancamentoLCDPR(context.Database.Connection);
        }
    }
}
