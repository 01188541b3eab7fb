/*
 * Reads and writes machine maintenance records and their stock inputs, always limited to the
 * logged branch. Queries build on one branch-filtered IQueryable. Saving copies the entity into a
 * new object that carries only scalar values and ids. It then deletes the stored inputs and writes
 * them again, in one transaction. Deleting removes the inputs first and then deletes the record by
 * its key.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Producao;
using ELLEVIO.Model.Producao;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Producao
{
    /// <summary>
    /// Fuelling and maintenance of machines (Manutencao) and the inputs they took from stock, in
    /// the flow of ControladorConsumoEpi.
    /// </summary>
    public class ControladorManutencao : IControlador<Manutencao>
    {
        public IQueryable<Manutencao> Consultar()
        {
            // The context created here is not disposed, and the branch filter is read from
            // FilialSingleton when the query is translated.
            return EllevioContext.Default().Set<Manutencao>()
                .Include(x => x.Patrimonio)
                .Include(x => x.Responsavel)
                .Include(x => x.CustoSafra)
                .Include(x => x.CustoPlantio)
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        /// <summary>One record with its inputs, their products' units and deposits; null when absent.</summary>
        public Manutencao Consultar(int id)
        {
            // Building on the branch-filtered query means that the id of another branch's record
            // gives null.
            return Consultar()
                .Include(x => x.Insumos.Select(i => i.Produto.UnidadeMedida))
                .Include(x => x.Insumos.Select(i => i.Deposito))
                .FirstOrDefault(x => x.ManutencaoId == id);
        }

        public void Excluir(Manutencao entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Inputs are removed before the record, on the same context, and the record is
                // deleted through a stub that carries only its key.
                new RepositorioManutencao().ApagarItensDeManutencao(context, entidade.ManutencaoId);
                context.Entry(new Manutencao { ManutencaoId = entidade.ManutencaoId }).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Only keys and values are saved: the items are written again from BindingInsumos (the
        /// rows not marked for deletion), inside one transaction.
        /// </summary>
        public void Salvar(Manutencao entidade)
        {
            // Navigations are swapped for plain ids, so attaching this copy does not attach the
            // related entities as well. A new record takes the logged branch, and an existing one
            // keeps its own. Responsavel must be set, because its PessoaId is read without a null
            // check.
            var manutencao = new Manutencao
            {
                ManutencaoId = entidade.ManutencaoId,
                FilialId = entidade.ManutencaoId == 0 ? FilialSingleton.Instancia.FilialLogada.FilialId : entidade.FilialId,
                NumeroControle = entidade.NumeroControle,
                Data = entidade.Data,
                TipoManutencao = entidade.TipoManutencao,
                MaquinaPropria = entidade.MaquinaPropria,
                PatrimonioId = entidade.Patrimonio?.PatrimonioId,
                NomeMaquina = entidade.NomeMaquina,
                NomeProprietario = entidade.NomeProprietario,
                Placa = entidade.Placa,
                NomeMotorista = entidade.NomeMotorista,
                Marcador = entidade.Marcador,
                Observacoes = entidade.Observacoes,
                ResponsavelId = entidade.Responsavel.PessoaId,
                TipoCusto = entidade.TipoCusto,
                CustoSafraId = entidade.CustoSafra?.SafraId,
                CustoPlantioId = entidade.CustoPlantio?.PlantioId,
                Insumos = new List<ManutencaoInsumo>()
            };

            foreach (var insumo in entidade.BindingInsumos)
            {
                // Every binding row must have a Produto and a Deposito, because their ids are read
                // directly.
                manutencao.Insumos.Add(new ManutencaoInsumo { ManutencaoId = manutencao.ManutencaoId, ProdutoId = insumo.Produto.ProdutoId, DepositoId = insumo.Deposito.DepositoId, Quantidade = insumo.Quantidade });
            }

            using (var context = EllevioContext.Default())
            using (var transacao = context.Database.BeginTransaction())
            {
                if (manutencao.ManutencaoId > 0)
                {
                    // The stored inputs of an existing record are deleted first, so the inputs
                    // added below replace them instead of piling up.
                    new RepositorioManutencao().ApagarItensDeManutencao(context, manutencao.ManutencaoId);
                }

                context.Set<Manutencao>().Add(manutencao);
                // Add marks the whole graph as Added, and this line switches an existing record to
                // Modified so that it is updated and not inserted again.
                context.Entry(manutencao).State = manutencao.ManutencaoId == 0 ? EntityState.Added : EntityState.Modified;
                foreach (var insumo in manutencao.Insumos)
                {
                    // Inputs are always inserted, because any earlier rows were deleted above.
                    context.Entry(insumo).State = EntityState.Added;
                }

                context.SaveChanges();
                transacao.Commit();
                // The generated id is copied back, so the caller's entity is treated as an
                // existing record on its next save.
                entidade.ManutencaoId = manutencao.ManutencaoId;
            }
        }
    }
}
