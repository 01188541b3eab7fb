/*
 * Links a Pessoa to another Pessoa acting as its participant within a Filial, holding both objects
 * and their ids, and names itself for auditing.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Contabilidade
{
    public class RelacaoPessoaXParticipante : IEntidade
    {

        public int RelacaoId { get; set; }

        public Cadastros.Pessoa Pessoa { get; set; }

        public Cadastros.Pessoa Participante { get; set; }

        public int PessoaId { get; set; }

        public int ParticipanteId { get; set; }

        public int FilialId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Relação pessoa x participante";
        }

    }
}
