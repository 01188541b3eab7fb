/*
 * Reads, deletes and saves farm activities together with their input, machine and crew rows
 * through the EF6 context. Salvar routes by key: an id of 0 goes to Adicionar, which inserts the
 * posted graph after swapping referenced objects for their foreign key ids. Any other id goes to
 * Alterar, which builds a detached copy from the Binding collections and writes it inside a
 * database transaction. Excluir reloads the activity by id and deletes it with its child rows in
 * one SaveChanges.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;

namespace ELLEVIO.Business.Producao
{
    public class ControladorAtividade : IControlador<Atividade>
    {
        /// <summary>
        /// The context is not disposed here because the returned query is deferred and runs against
        /// it only when a caller enumerates it; only Plantio is included.
        /// </summary>
        public IQueryable<Atividade> Consultar()
        {
            return EllevioContext.Default().Atividades.Include(x=>x.Plantio);
        }

        public Atividade Consultar(int atividadeId)
        {
            // Loads the full graph an edit screen needs: inputs with product unit and depot,
            // machines with asset, crew with person. Returns null when no activity has this id.
            // Machines and crew load apart: MySql.Data misreads the bit columns of the UNION that
            // one query over the three collections makes.
            var context = EllevioContext.Default();
            var atividade = context.Atividades
                .Include(a => a.Plantio)
                .Include(a => a.Insumos.Select(i => i.Produto.UnidadeMedida))
                .Include(a => a.Insumos.Select(d => d.Deposito))
                .Where(a => a.AtividadeId == atividadeId).FirstOrDefault();
            // When the lookup misses, the explicit loads are skipped and null is returned, since
            // Entry cannot take a null entity.
            if (atividade != null)
            {
                context.Entry(atividade).Collection(a => a.Maquinas).Query().Include(m => m.Patrimonio).Load();
                context.Entry(atividade).Collection(a => a.Equipe).Query().Include(e => e.Pessoa).Load();
            }
            return atividade;
        }

        public void Excluir(Atividade entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // The activity is reloaded by id in this context, so the caller's object may be
                // detached or stale; First throws InvalidOperationException when the id no longer
                // exists.
                var atividade = context.Atividades
                    .Include(e => e.Plantio)
                    .Include(e => e.Insumos)
                    .Include(e => e.Maquinas)
                    .Include(e => e.Equipe)
                    .Where(e => e.AtividadeId == entidade.AtividadeId).First();

                // The loop runs from the end so indices stay valid if marking a row Deleted
                // removes it from the collection through relationship fix-up; with three inputs it
                // visits indices 2, 1, 0.
                for (int i = atividade.Insumos.Count - 1; i >= 0; i--)
                {
                    context.Entry(atividade.Insumos[i]).State = System.Data.Entity.EntityState.Deleted;
                }

                for (int i = atividade.Maquinas.Count - 1; i >= 0; i--)
                {
                    context.Entry(atividade.Maquinas[i]).State = System.Data.Entity.EntityState.Deleted;
                }

                for (int i = atividade.Equipe.Count - 1; i >= 0; i--)
                {
                    context.Entry(atividade.Equipe[i]).State = System.Data.Entity.EntityState.Deleted;
                }

                // The parent is marked last and all deletes go out in one SaveChanges, which
                // orders the child deletes before the activity row.
                context.Entry(atividade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Atividade entidade)
        {
            if (entidade.AtividadeId == 0)
            {
                Adicionar(entidade);
            }
            else
            {
                Alterar(entidade);
            }
        }

        private void Adicionar(Atividade atividade)
        {
            using (var context = EllevioContext.Default())
            {
                // Setting Added on the root stages the whole reachable graph, so references are
                // cut off and kept only as foreign key ids; otherwise EF would insert the plantio,
                // products, depots, assets and people again. Plantio must be set or this line
                // throws.
                atividade.PlantioId = atividade.Plantio.PlantioId;
                atividade.Plantio = null;

                foreach(var atividadeInsumo in atividade.Insumos)
                {
                    // Product and depot may be missing; then whatever ProdutoId or DepositoId the
                    // input already holds is saved.
                    if(atividadeInsumo.Produto != null)
                    {
                        atividadeInsumo.ProdutoId = atividadeInsumo.Produto.ProdutoId;
                        atividadeInsumo.Produto = null;
                    }
                    
                    if(atividadeInsumo.Deposito != null)
                    {
                        atividadeInsumo.DepositoId = atividadeInsumo.Deposito.DepositoId;
                        atividadeInsumo.Deposito= null;
                    }
                }

                // Unlike inputs, each machine and crew row must carry its Patrimonio or Pessoa, or
                // the id copy throws NullReferenceException.
                foreach (var maquina in atividade.Maquinas)
                {
                    maquina.PatrimonioId = maquina.Patrimonio.PatrimonioId;
                    maquina.Patrimonio = null;
                }

                foreach (var pessoa in atividade.Equipe)
                {
                    pessoa.PessoaId = pessoa.Pessoa.PessoaId;
                    pessoa.Pessoa = null;
                }

                // This also stages every input, machine and crew row as Added, so they are
                // inserted with the activity and take its new key.
                context.Entry(atividade).State = System.Data.Entity.EntityState.Added;

                context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));
                context.SaveChanges();
            }
        }

        private void Alterar(Atividade atividade)
        {
            // A new detached object is built so only ids and scalar values reach the context,
            // never the edited graph or its loaded references; items come from the Binding
            // collections, not from Insumos, Maquinas or Equipe.
            var atividadeAtualizada = new Atividade();
            // FilialId comes from the logged-in branch, not from the edited activity.
            atividadeAtualizada.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            atividadeAtualizada.AtividadeId = atividade.AtividadeId;
            atividadeAtualizada.PlantioId = atividade.Plantio.PlantioId;
            atividadeAtualizada.Plantio = null;
            atividadeAtualizada.NumeroControle = atividade.NumeroControle;
            atividadeAtualizada.Tipo = atividade.Tipo;
            atividadeAtualizada.Fase = atividade.Fase;
            atividadeAtualizada.Operacao = atividade.Operacao;
            atividadeAtualizada.Data = atividade.Data;
            atividadeAtualizada.AreaAplicadaEmHectares = atividade.AreaAplicadaEmHectares;
            atividadeAtualizada.Observacao = atividade.Observacao;
            atividadeAtualizada.Insumos = new List<AtividadeInsumo>();

            foreach (var insumo in atividade.BindingInsumos) 
            {
                var newInsumo = new AtividadeInsumo();
                newInsumo.AtividadeId = atividade.AtividadeId;
                newInsumo.Atividade = null;
                // Each input here needs both Produto and Deposito, or the id copy throws
                // NullReferenceException.
                newInsumo.ProdutoId = insumo.Produto.ProdutoId;
                newInsumo.Produto = null;
                newInsumo.DepositoId = insumo.Deposito.DepositoId;
                newInsumo.Deposito = null;
                newInsumo.Dosagem = insumo.Dosagem;
                newInsumo.Quantidade = insumo.Quantidade;
                atividadeAtualizada.Insumos.Add(newInsumo);
            }

            atividadeAtualizada.Maquinas = new List<AtividadeMaquina>();

            foreach (var maquina in atividade.BindingMaquinas)
            {
                var newMaquina = new AtividadeMaquina();
                newMaquina.AtividadeId = atividade.AtividadeId;
                newMaquina.Atividade = null;
                newMaquina.PatrimonioId = maquina.Patrimonio.PatrimonioId;
                newMaquina.Patrimonio = null;
                newMaquina.HorimetroInicial = maquina.HorimetroInicial;
                newMaquina.HorimetroFinal = maquina.HorimetroFinal;
                atividadeAtualizada.Maquinas.Add(newMaquina);
            }

            atividadeAtualizada.Equipe = new List<AtividadeEquipe>();

            foreach (var pessoa in atividade.BindingPessoas)
            {
                var newEquipe = new AtividadeEquipe();
                newEquipe.AtividadeId = atividade.AtividadeId;
                newEquipe.Atividade = null;
                newEquipe.PessoaId = pessoa.Pessoa.PessoaId;
                newEquipe.Pessoa = null;
                atividadeAtualizada.Equipe.Add(newEquipe);
            }

            using (var context = EllevioContext.Default())
            {
                // The transaction spans the repository call, which runs on this same context, and
                // SaveChanges; if either throws, disposing it without Commit rolls both back.
                using (var transacao = context.Database.BeginTransaction())
                {
                    var repositorioAtividade = new RepositorioAtividade();
                    repositorioAtividade.ExcluirItensDeAtividade(atividadeAtualizada.AtividadeId, context);

                    // Add stages the whole new graph as Added; switching the root to Modified
                    // makes it an update of the existing row by AtividadeId that writes every
                    // mapped scalar from this copy.
                    context.Atividades.Add(atividadeAtualizada);
                    context.Entry(atividadeAtualizada).State = System.Data.Entity.EntityState.Modified;

                    // Items become new rows keyed to the existing activity; for example, two
                    // Binding inputs on activity 7 become two inserts with AtividadeId 7.
                    foreach (var item in atividadeAtualizada.Insumos)
                    {
                        context.Entry(item).State = System.Data.Entity.EntityState.Added;
                    }

                    foreach (var item in atividadeAtualizada.Maquinas)
                    {
                        context.Entry(item).State = System.Data.Entity.EntityState.Added;
                    }

                    foreach (var item in atividadeAtualizada.Equipe)
                    {
                        context.Entry(item).State = System.Data.Entity.EntityState.Added;
                    }

                    DebugHelper.WriteLine("ControladorAtividade.Alterar()");
                    context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));
                    context.SaveChanges();
                    transacao.Commit();
                }
            }
        }
    }
}
