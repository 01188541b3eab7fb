/*
 * Reads and writes movable-asset records (PatrimonioMovel) through the Entity Framework
 * IgrejaContext, with each call creating its own context from IgrejaContext.Default(). Queries
 * eagerly load each asset's Igreja together with its Municipio. The DTO queries copy entity fields
 * into PatrimonioMovelDto lists that are fully loaded before the context is disposed. Writes
 * attach a detached entity, set its state by hand and stamp audit fields from the current user.
 */
using ELLEVIO.Dal.Contexto.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Igrejas.Controladores
{
    public class ControladorBensMoveis : IControlador<PatrimonioMovel>
    {
        /// <summary>
        /// The context is not disposed here, so the returned query stays usable and runs only when
        /// the caller enumerates it.
        /// </summary>
        public IQueryable<PatrimonioMovel> Consultar()
        {
            return IgrejaContext.Default().BensMoveis.Include(x => x.Igreja.Municipio);
        }

        public IList<PatrimonioMovelDto> ConsultarDto()
        {
            using (IgrejaContext context = IgrejaContext.Default())
            {
                // ToList runs inside the using block, so the rows are loaded before the context is
                // disposed, and Igreja is copied with its Municipio already included.
                return (from ig in context.BensMoveis.Include(x => x.Igreja.Municipio)
                        select new PatrimonioMovelDto()
                        {
                            PatrimonioId = ig.PatrimonioId,
                            Numero = ig.Numero,
                            Igreja = ig.Igreja,
                            Quantidade = ig.Quantidade,
                            Discriminacao = ig.Discriminacao,
                            ValorVenal = ig.ValorVenal,
                            Situacao = ig.Situacao,
                            Observacoes = ig.Observacoes,
                            AuditoriaUsuarioInclusao = ig.AuditoriaUsuarioInclusao,
                            AuditoriaDataInclusao = ig.AuditoriaDataInclusao,
                            AuditoriaUsuarioAlteracao = ig.AuditoriaUsuarioAlteracao,
                            AuditoriaDataAlteracao = ig.AuditoriaDataAlteracao
                        }).ToList();
            }
        }

        public IList<PatrimonioMovelDto> ConsultarDto(PatrimonioSituacaoMovel? situacao, ClsIgreja igreja)
        {
            using (IgrejaContext context = IgrejaContext.Default())
            {
                // A null argument leaves its filter out. When both arguments are given, the two
                // Where calls combine, so a row must match both the situacao and the church.
                var bens = context.BensMoveis.Include(x => x.Igreja.Municipio);
                if (situacao != null)
                {
                    bens = bens.Where(x => x.Situacao == situacao);
                }
                if (igreja != null)
                {
                    bens = bens.Where(x => x.Igreja.IgrejaId == igreja.IgrejaId);
                }
                return (from ig in bens
                    select new PatrimonioMovelDto()
                    {
                        PatrimonioId = ig.PatrimonioId,
                        Numero = ig.Numero,
                        Igreja = ig.Igreja,
                        Quantidade = ig.Quantidade,
                        Discriminacao = ig.Discriminacao,
                        ValorVenal = ig.ValorVenal,
                        Situacao = ig.Situacao,
                        Observacoes = ig.Observacoes,
                        AuditoriaUsuarioInclusao = ig.AuditoriaUsuarioInclusao,
                        AuditoriaDataInclusao = ig.AuditoriaDataInclusao,
                        AuditoriaUsuarioAlteracao = ig.AuditoriaUsuarioAlteracao,
                        AuditoriaDataAlteracao = ig.AuditoriaDataAlteracao
                    }).ToList();
            }
        }

        public void Excluir(PatrimonioMovel entidade)
        {
            using (IgrejaContext context = IgrejaContext.Default())
            {
                // The passed entity is attached in the Deleted state, so SaveChanges issues the
                // delete for its key without first loading the row.
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(PatrimonioMovel entidade)
        {
            using (IgrejaContext context = IgrejaContext.Default())
            {
                // entidade.Igreja must be set or this line throws. Its key is copied into IgrejaId
                // and the navigation is cleared, so attaching the entity below does not also
                // attach the Igreja object. The caller's object is left without its Igreja.
                entidade.IgrejaId = entidade.Igreja.IgrejaId;
                entidade.Igreja = null;
                // A PatrimonioId of 0 marks a new record to insert, and any other value updates
                // the existing row. In the Modified state every property is written, so the
                // caller's object must still hold its inclusion audit values.
                context.Entry(entidade).State = entidade.PatrimonioId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;

                if (entidade.PatrimonioId == 0)
                {
                    entidade.AuditoriaUsuarioInclusao = SegurancaSingleton.Instancia.CurrentUser.LoginName;
                    entidade.AuditoriaDataInclusao = DateTime.Now;
                }
                else
                {
                    entidade.AuditoriaUsuarioAlteracao = SegurancaSingleton.Instancia.CurrentUser.LoginName;
                    entidade.AuditoriaDataAlteracao = DateTime.Now;
                }
                
                context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));
                context.SaveChanges();
            }
        }
    }
}
