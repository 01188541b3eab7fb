/*
 * Exposes document types as a query of TipoDocumentoDto that carries only id, name and
 * description.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Associacao.Dto;
using System.Linq;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorTipoDocumentoDto : IControladorDto<TipoDocumentoDto>
    {
        public IQueryable<TipoDocumentoDto> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            // The projection is part of the query, so the database returns only these three
            // columns when the result is enumerated.
            return (from t in dbContext.TiposDeDocumentos
                    select new TipoDocumentoDto
                    {
                        DocumentoId = t.DocumentoId,
                        Nome = t.Nome,
                        Descricao = t.Descricao
                    }).AsQueryable();
        }
    }
}
