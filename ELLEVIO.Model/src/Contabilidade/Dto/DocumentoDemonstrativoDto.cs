/*
 * Sealed record tying ParticipanteId and ParticipanteCpfCnpj to a NumeroDocumento, with no
 * behavior.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public sealed class DocumentoDemonstrativoDto
    {
        public int ParticipanteId
        {
            get;
            set;
        }
        public string ParticipanteCpfCnpj
        {
            get;
            set;
        }
        public string NumeroDocumento
        {
            get;
            set;
        }
    }
}
