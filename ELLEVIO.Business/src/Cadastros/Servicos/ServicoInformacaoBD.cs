/*
 * Passes a database name to a new RepositorioRelatorioBD on each call and returns its list of
 * TabelaInfoDto.
 */
using ELLEVIO.Dal.Repositorio;
using ELLEVIO.Model.Cadastros.Dto;
using System.Collections.Generic;

namespace ELLEVIO.Business.Cadastros.Servicos
{
    public class ServicoInformacaoBD
    {
        public IList<TabelaInfoDto> Consultar(string bancoDeDados)
        {
            RepositorioRelatorioBD repo = new RepositorioRelatorioBD();

            return repo.Executar(bancoDeDados);
        }
    }
}
