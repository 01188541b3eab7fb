/*
 * Records one membership movement, such as a transfer or exclusion, tied to a member by MembroId;
 * Membro.AdicionarMovimentoOcorrencia sets that id and uses MovimentoId to reject duplicates.
 */
using System;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Movimentações de integrantes do convencional bem com sua exclusão, transferência
    /// </summary>
    public class MovimentoOcorrencia : IEntidade
    {
        public int MovimentoId { get; set; }
        public OcorrenciaConvencao Ocorrencia { get; set; }
        public TipoMovimentacao Movimentacao { get; set; }
        public int MembroId { get; set; }
        public DateTime Data { get; set; }
        public string Observacao { get; set; }
        public string ObterNomeParaAuditoria()
        {
            return "Lançamento de ocorrência";
        }
    }
}
