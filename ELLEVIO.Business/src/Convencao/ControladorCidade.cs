using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Business.Convencao
{
    /// <summary>
    /// Classe para gerenciar o controlador de cidades
    /// </summary>
    public class ControladorCidade : ControladorBase<Municipio>
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public ControladorCidade()
        {
            // Opens its own connection, separate from any unit of work.
            Repositorio = new RepositorioCidade(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Contrutor que recebe uma unidade de trabalho.
        /// </summary>
        /// <param name="trabalho"></param>
        public ControladorCidade(IUnidadeDeTrabalho trabalho)
        {
            // Uses the unit of work's connection. A null trabalho throws here.
            Repositorio = new RepositorioCidade(trabalho.Connection);
        }
    }
}
