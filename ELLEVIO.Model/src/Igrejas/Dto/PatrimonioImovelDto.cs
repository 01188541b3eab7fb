/*
 * Groups a property's church, municipality, ownership, type, occupation and situation; only the
 * situation is nullable, so it alone may be left unset.
 */
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class PatrimonioImovelDto
    {
        public int PatrimonioId { get; set; }
        public ClsIgreja Igreja { get; set; }
        public Municipio LocalizacaoMunicipio { get; set; }
        public PatrimonioTipoPropriedade Propriedade { get; set; }
        public PatrimonioTipoImovel TipoImovel { get; set; }
        public PatrimonioSituacaoImovel? Situacao { get; set; }
        public PatrimonioTipoOcupacao TipoOcupacao { get; set; }

    }
}
