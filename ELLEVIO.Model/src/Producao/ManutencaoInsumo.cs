/*
 * Input row of a Manutencao holding product, deposit and quantity. An InsumoId above zero makes
 * RemoverInsumo and LimparInsumos flag the row instead of removing it. MarcadoParaExclusao cannot
 * be cleared once MarcarParaExclusao sets it.
 */
using ELLEVIO.Model.Estoque;
using Newtonsoft.Json;

namespace ELLEVIO.Model.Producao
{
    public class ManutencaoInsumo : Interfaces.IEntidade
    {
        public int InsumoId { get; set; }
        public Manutencao Manutencao { get; set; }
        public Produto Produto { get; set; }
        public Deposito Deposito { get; set; }
        public decimal Quantidade { get; set; }
        
        public int ManutencaoId { get; set; }
        public int ProdutoId { get; set; }
        public int DepositoId { get; set; }
        public bool MarcadoParaExclusao { get; private set; }

        public void MarcarParaExclusao()
        {
            this.MarcadoParaExclusao = true;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Item de manutenção de máquina - insumo";
        }
    }
}
