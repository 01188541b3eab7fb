/*
 * Result of checking a registration: a status with a message, plus the meeting, member, member
 * info and Inscricao involved.
 */
using ELLEVIO.Model.Convencao.Dto;
namespace ELLEVIO.Model.Convencao
{
    public sealed class RetornoStatusInscricao
    {
        public StatusIncricao Status { get; set; }
        public string StatusMensagem { get; set; }
        public Reuniao Reuniao { get; set; }
        public Membro Membro { get; set; }
        public Visitante Visitante { get; set; }
        /// <summary>
        /// Visitor mode depends only on Visitante being non-null.
        /// </summary>
        public bool EhInscricaoDeVisitante => Visitante != null;
        public MembroInfo Info { get; set; }
        public Inscricao Inscricao { get; set; }
    }
}
