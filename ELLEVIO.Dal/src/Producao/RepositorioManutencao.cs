/*
 * Reads a branch's maintenance records through raw SQL mapped into DTOs, and deletes a
 * maintenance's input items. ConsultarDto returns one row per maintenance with its asset,
 * responsible person and cost target names, and formats vehicle plates.
 * ConsultarHistoricoManutencoes returns one row per input item used in maintenances of one asset.
 * The integer filters are interpolated into the SQL text, and both queries print their SQL through
 * DebugHelper before running.
 */
using ELLEVIO.Model.Producao;
using ELLEVIO.Model.Producao.Dto;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Producao {
    public class RepositorioManutencao {

        public IList<ManutencaoDto> ConsultarDto(int filialId) {
            var sql = new StringBuilder();

            sql.AppendLine("SELECT m.ManutencaoId, m.FilialId, m.Data, m.PatrimonioId, m.MaquinaPropria, m.NomeMaquina, m.Placa as PlacaTerceiro, ");
            sql.AppendLine("       m.NomeProprietario, m.NomeMotorista, m.TipoManutencao, m.TipoCusto, ");
            sql.AppendLine("       p.PatrimonioId, p.Nome as PatrimonioNome, p.Placa, ");
            sql.AppendLine("       r.PessoaId as ResponsavelId, r.RazaoSocial as ResponsavelRazaoSocial, s.Nome as CustoSafraNome, t.Descricao as CustoPlantioNome");
            sql.AppendLine("  FROM prod_manutencao m");
            sql.AppendLine("  LEFT JOIN prod_patrimonio p ON p.PatrimonioId = m.PatrimonioId");
            // The inner join keeps only maintenances whose ResponsavelId matches a person, while
            // asset, harvest and planting stay optional through left joins and come back null when
            // absent.
            sql.AppendLine("  JOIN cad_pessoa r ON r.PessoaId = m.ResponsavelId ");
            sql.AppendLine("  LEFT JOIN prod_safra s ON s.SafraId = m.CustoSafraId");
            sql.AppendLine("  LEFT JOIN prod_plantio t ON t.PlantioId = m.CustoPlantioId");
            sql.AppendLine($"  WHERE m.FilialId = {filialId}");

            DebugHelper.WriteLine(sql.ToString());

            var ret = EllevioContext.Default().Database.SqlQuery<ManutencaoDto>(sql.ToString()).ToList();
            foreach (var item in ret) {
                // Only plates of exactly seven characters are formatted; a null plate fails the
                // check through the null-conditional operator, and other lengths are returned
                // unchanged. PlacaTerceiro is the maintenance's own Placa column renamed in the
                // SELECT.
                if (item.Placa?.Length == 7) {
                    item.Placa = item.Placa.FormatarPlacaVeiculo();
                }
                if (item.PlacaTerceiro?.Length == 7) {
                    item.PlacaTerceiro = item.PlacaTerceiro.FormatarPlacaVeiculo();
                }
            }
            return ret;
        }

        public IList<HistoricoManutencaoDto> ConsultarHistoricoManutencoes(int filialId, PatrimonioProducao patrimonio) {
            var sql = new StringBuilder();

            sql.AppendLine("SELECT m.*, p.PatrimonioId, p.Nome as PatrimonioNome, ");
            sql.AppendLine("       r.PessoaId as ResponsavelId, r.RazaoSocial as ResponsavelRazaoSocial, s.Nome as CustoSafraNome, t.Descricao as CustoPlantioNome,");
            sql.AppendLine("       i.ProdutoId, i.Quantidade, pdt.Descricao, pdt.CodigoInterno, u.Sigla as UnidadeMedida, d.DepositoId, d.Nome as NomeDeposito");
            sql.AppendLine("  FROM prod_manutencao m");
            sql.AppendLine("  LEFT JOIN prod_patrimonio p ON p.PatrimonioId = m.PatrimonioId");
            sql.AppendLine("  JOIN cad_pessoa r ON r.PessoaId = m.ResponsavelId ");
            // The inner join on inputs yields one row per input item and leaves out maintenances
            // that used no inputs; the ORDER BY keeps the rows of one maintenance together in date
            // order.
            sql.AppendLine("  JOIN prod_manutencao_insumo i ON i.ManutencaoId = m.ManutencaoId");
            sql.AppendLine("  JOIN est_produto pdt ON pdt.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = pdt.UnidadeMedidaId");
            sql.AppendLine("  JOIN est_deposito d ON d.DepositoId = i.DepositoId ");
            sql.AppendLine("  LEFT JOIN prod_safra s ON s.SafraId = m.CustoSafraId");
            sql.AppendLine("  LEFT JOIN prod_plantio t ON t.PlantioId = m.CustoPlantioId");
            sql.AppendLine($"  WHERE m.FilialId = {filialId}");
            // patrimonio is dereferenced here, so it must not be null.
            sql.AppendLine($"  AND m.PatrimonioId = {patrimonio.PatrimonioId}");
            sql.AppendLine("  ORDER BY m.Data, m.ManutencaoId");

            DebugHelper.WriteLine(sql.ToString());

            return EllevioContext.Default().Database.SqlQuery<HistoricoManutencaoDto>(sql.ToString()).ToList();
        }

        public void ApagarItensDeManutencao(EllevioContext context, int manutencaoId) {
            context.Database.ExecuteSqlCommand("DELETE FROM prod_manutencao_insumo WHERE ManutencaoId = {0}", manutencaoId);
        }
    }
}
