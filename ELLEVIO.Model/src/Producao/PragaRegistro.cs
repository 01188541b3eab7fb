/*
 * Dated entry linking a Praga to a Plantio with notes, held both as objects and as PragaId and
 * PlantioId. Its audit label is a constant string.
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Producao
{
    public class PragaRegistro : IEntidade
    {
        public int RegistroId { get; set; }
        public Praga Praga { get; set; }
        public Plantio Plantio { get; set; }
        public DateTime Data { get; set; }
        public string Observacoes { get; set; }

        public int PragaId { get; set; }
        public int PlantioId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Lançamento de infestação";
        }
    }
}
