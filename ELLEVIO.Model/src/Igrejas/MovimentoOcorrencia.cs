/*
 * One occurrence movement recorded for a member, holding the occurrence, its direction, date and
 * note. Membro.AdicionarMovimentoOcorrencia fills MembroId and rejects a repeated MovimentoId.
 */
using System;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Model.Interfaces;
using Newtonsoft.Json;

namespace ELLEVIO.Model.Igrejas
{
    public class MovimentoOcorrencia : IEntidade
    {
        #region Atributos

        public int MovimentoId { get; set; }

        [JsonIgnore]
        public Ocorrencia Ocorrencia { get; set; }

        public TipoMovimentacao Movimentacao { get; set; }

        public int MembroId { get; set; }

        public DateTime Data { get; set; }

        public string Observacao { get; set; }

        #endregion

        #region Métodos

        public string ObterNomeParaAuditoria()
        {
            return "Lançamento de ocorrência";
        }

        #endregion
    }
}
