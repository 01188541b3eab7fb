using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    /// <summary>
    /// Classe para gerenciar o controlador de cartas.
    /// </summary>
    public class ControladorCarta : ControladorBase<Carta>
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public ControladorCarta()
        {
            // Opens its own connection, separate from any unit of work.
            Repositorio = new RepositorioCarta(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Contrutor que recebe uma unidade de trabalho.
        /// </summary>
        /// <param name="trabalho"></param>
        public ControladorCarta(IUnidadeDeTrabalho trabalho)
        {
            // Uses the unit of work's connection. A null trabalho throws here.
            Repositorio = new RepositorioCarta(trabalho.Connection);
        }
    }
}
