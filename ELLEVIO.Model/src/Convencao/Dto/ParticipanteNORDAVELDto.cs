/*
 * Participant record with lowercase name, document and fieldId strings.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public class ParticipanteNORDAVELDto
    {
        public string name { get; set; }
        public string document { get; set; }
        public string fieldId { get; set; }
    }
}
