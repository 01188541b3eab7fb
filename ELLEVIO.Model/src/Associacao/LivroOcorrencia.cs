/*
 * One log entry linking a Pessoa to an OcorrenciaAssociacao on a date, with free-text Motivo. Each
 * link is kept both as an object and as an id.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Associacao
{
    public class LivroOcorrencia : IEntidade
    {
        public int RegistroId { get; set; }

        public OcorrenciaAssociacao Ocorrencia { get; set; }
        public Pessoa Pessoa { get; set; }

        public DateTime Data { get; set; }

        public string Motivo { get; set; }

        public int OcorrenciaId { get; set; }
        public int PessoaId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Livro de ocorrência";
        }
    }
}
