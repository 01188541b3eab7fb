/*
 * Input row of an Atividade holding product, deposit, dosage and quantity. The three object links
 * carry JsonIgnore, so Newtonsoft output keeps only ids and amounts and never walks back to the
 * parent that lists this row. MarcadoParaExclusao can only move from false to true, through
 * MarcarParaExclusao.
 */
using ELLEVIO.Model.Estoque;
using Newtonsoft.Json;

namespace ELLEVIO.Model.Producao
{
    public class AtividadeInsumo : Interfaces.IEntidade
    {
        public int AtividadeInsumoId { get; set; }
        [JsonIgnore()]
        public Atividade Atividade { get; set; }
        [JsonIgnore()]
        public Produto Produto { get; set; }
        [JsonIgnore()]
        public Deposito Deposito { get; set; }
        
        public decimal Dosagem { get; set; }
        public decimal Quantidade { get; set; }

        public int AtividadeId { get; set; }
        public int ProdutoId { get; set; }
        public int DepositoId { get; set; }
        public bool MarcadoParaExclusao { get; private set; }

        public void MarcarParaExclusao()
        {
            this.MarcadoParaExclusao = true;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Item de atividade produtiva - insumo";
        }
    }
}
