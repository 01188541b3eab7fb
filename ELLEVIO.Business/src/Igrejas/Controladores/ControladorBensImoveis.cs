/*
 * Reads and writes church real-estate records through IgrejaContext. Consultar returns a live
 * query on an undisposed context. Both ConsultarDto overloads project to PatrimonioImovelDto and
 * materialise the list before their context is disposed. Salvar turns the navigation references
 * into foreign-key ids before attaching, so that only the property row is written. It also stamps
 * the audit fields with the current user.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal.Contexto.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Shared;
using ELLEVIO.Dal;
using System.Data.Entity;

namespace ELLEVIO.Business.Igrejas.Controladores
{

    public class ControladorBensImoveis : IControlador<PatrimonioImovel>
    {

        public IQueryable<PatrimonioImovel> Consultar()
        {
            return IgrejaContext.Default().BensImoveis
                .Include(i => i.Igreja.Municipio)
                .Include(i => i.LocalizacaoMunicipio)
                .Include(i => i.PropriedadeTerceiroMunicipio);
        }

        public IList<PatrimonioImovelDto> ConsultarDto()
        {
            // ToList inside the using block runs the query while the context is still open. The
            // returned list therefore does not depend on it.
            IList<PatrimonioImovelDto> list;
            using (var context = IgrejaContext.Default())
            {
                list = context.BensImoveis
                    .Include(i => i.Igreja.Municipio)
                    .Include(i => i.LocalizacaoMunicipio)
                   .Include(i => i.PropriedadeTerceiroMunicipio)
                   .Select(b => new PatrimonioImovelDto()
                   {
                       PatrimonioId = b.PatrimonioId,
                       Igreja = b.Igreja,
                       LocalizacaoMunicipio = b.LocalizacaoMunicipio,
                       Propriedade = b.Propriedade,
                       TipoImovel = b.TipoImovel,
                       Situacao = b.Situacao,
                       TipoOcupacao = b.TipoOcupacao
                   }
                   ).ToList();
            }
            return list;
        }

        /// <summary>
        /// Each null argument drops its filter. The filters that remain are combined with AND, so
        /// passing all three as null returns every property, the same as the parameterless
        /// overload.
        /// </summary>
        public IList<PatrimonioImovelDto> ConsultarDto(PatrimonioSituacaoImovel? situacao, ClsIgreja igreja, Model.Cadastros.Municipio localizacao)
        {
            IList<PatrimonioImovelDto> list;
            using (var context = IgrejaContext.Default())
            {
                var query = context.BensImoveis
                    .Include(i => i.Igreja.Municipio)
                    .Include(i => i.LocalizacaoMunicipio)
                   .Include(i => i.PropriedadeTerceiroMunicipio);

                if (situacao != null)
                {
                    // Filters on the nullable situacao. This line is reached only when it holds a
                    // value.
                    query = query.Where(x => x.Situacao == situacao);
                }
                if (igreja != null)
                {
                    // Matching is by id only, so a detached ClsIgreja with just IgrejaId set is
                    // enough.
                    query = query.Where(x => x.Igreja.IgrejaId == igreja.IgrejaId);
                }
                if (localizacao != null)
                {
                    query = query.Where(x => x.LocalizacaoMunicipio.MunicipioId == localizacao.MunicipioId);
                }
                list = query.Select(b => new PatrimonioImovelDto()
               {
                   PatrimonioId = b.PatrimonioId,
                   Igreja = b.Igreja,
                   LocalizacaoMunicipio = b.LocalizacaoMunicipio,
                   Propriedade = b.Propriedade,
                   TipoImovel = b.TipoImovel,
                   Situacao = b.Situacao,
                   TipoOcupacao = b.TipoOcupacao
               }
               ).ToList();
            }
            return list;
        }

        public void Excluir(PatrimonioImovel entidade)
        {
            using (var context = IgrejaContext.Default())
            {
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(PatrimonioImovel entidade)
        {
            using (var context = IgrejaContext.Default())
            {
                // The ids are copied and the navigations nulled so that attaching does not also
                // insert or update the church and municipality. This changes the caller's object:
                // after Salvar, Igreja and LocalizacaoMunicipio are null. Both must be non-null on
                // entry.
                entidade.IgrejaId = entidade.Igreja.IgrejaId;
                entidade.Igreja = null;
                entidade.LocalizacaoMunicipioId = entidade.LocalizacaoMunicipio.MunicipioId;
                entidade.LocalizacaoMunicipio = null;
                if (entidade.PropriedadeTerceiroMunicipio != null)
                {
                    entidade.PropriedadeTerceiroMunicipioId = entidade.PropriedadeTerceiroMunicipio.MunicipioId;
                    entidade.PropriedadeTerceiroMunicipio = null;
                }
                else
                {
                    // With no third-party municipality the foreign key is cleared. Saving an
                    // update therefore removes any earlier link.
                    entidade.PropriedadeTerceiroMunicipioId = null;
                }

                // PatrimonioId 0 inserts; any other id marks every column modified. On update, the
                // inclusion audit fields are written with whatever the passed object holds.
                context.Entry(entidade).State = entidade.PatrimonioId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;

                if (entidade.PatrimonioId == 0)
                {
                    // Audit values are set after the state change but before SaveChanges, which
                    // still picks them up for Added and Modified entries.
                    entidade.AuditoriaUsuarioInclusao = SegurancaSingleton.Instancia.CurrentUser.LoginName;
                    entidade.AuditoriaDataInclusao = DateTime.Now;
                }
                else
                {
                    entidade.AuditoriaUsuarioAlteracao = SegurancaSingleton.Instancia.CurrentUser.LoginName;
                    entidade.AuditoriaDataAlteracao = DateTime.Now;
                }

                // Before saving, PrintUpdatableEntries passes its output to DebugHelper.WriteLine.
                context.PrintUpdatableEntries(x =>{ DebugHelper.WriteLine(x);});
                context.SaveChanges();
            }


        }

    }
}
