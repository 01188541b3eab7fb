/*
 * Saves rural property records (Imovel) and their linked third parties (Terceiro) through
 * short-lived EllevioContext instances, and limits queries to the branch that is logged in. Salvar
 * sends new records (id 0) to an insert that turns navigation objects into foreign-key ids. It
 * sends existing records to an update that copies fields onto the stored row and reconciles the
 * third-party list.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using System.Data.Entity;
using System.Linq;
namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorImovel : IControlador<Imovel>
    {
        /// <summary>
        /// Eager-loads the navigations that callers read and keeps only rows whose FilialId matches
        /// the branch held by FilialSingleton.
        /// </summary>
        public IQueryable<Imovel> Consultar()
        {
            return EllevioContext.Default().LcdprImoveis
                .Include(x => x.Municipio)
                .Include(x => x.Pais)
                .Include(x => x.Moeda)
                .Include(x => x.Filial.Municipio)
                .Include(x => x.Terceiros)
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        /// <summary>
        /// Attaches the detached entity by its key and marks it Deleted, so nothing has to be
        /// loaded first.
        /// </summary>
        public void Excluir(Imovel entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Imovel entidade)
        {
            if (entidade.ImovelId == 0)
                Adicionar(entidade);
            else
                Alterar(entidade);
        }

        private void Adicionar(Imovel entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                // Each navigation is reduced to its id and then cleared, so the new row is saved
                // with the foreign keys alone and the context does not track the related objects
                // along with it.
                entidade.FilialId = entidade.Filial.FilialId;
                entidade.Filial = null;

                entidade.PaisId = entidade.Pais.PaisId;
                entidade.Pais = null;

                entidade.MoedaId = entidade.Moeda.MoedaId;
                entidade.Moeda = null;

                entidade.MunicipioId = entidade.Municipio.MunicipioId;
                entidade.Municipio = null;

                // Flagged third parties never reach the database; ToList takes a snapshot so the
                // collection can be changed while looping. The remaining ones are inserted
                // together with the property.
                foreach (Terceiro t in entidade.Terceiros.Where(x => x.MarcadoParaExclusao).ToList())
                    entidade.Terceiros.Remove(t);

                ctx.Entry(entidade).State = System.Data.Entity.EntityState.Added;
                ctx.SaveChanges();
            }
        }

        private void Alterar(Imovel entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                // Loads the stored row with its Terceiros so that the assignments below are
                // change-tracked.
                var bd = ctx.LcdprImoveis
                        .Include(i => i.Terceiros)
                        .Where(i => i.ImovelId == entidade.ImovelId).FirstOrDefault();

                bd.FilialId = entidade.Filial.FilialId;
                bd.PaisId = entidade.Pais.PaisId;
                bd.MoedaId = entidade.Moeda.MoedaId;
                bd.MunicipioId = entidade.Municipio.MunicipioId;

                bd.CAFIR = entidade.CAFIR;
                bd.CAEPF = entidade.CAEPF;
                bd.InscricaoEstadual = entidade.InscricaoEstadual;

                bd.Nome = entidade.Nome;

                bd.Endereco = entidade.Endereco;
                bd.Numero = entidade.Numero;
                bd.Complemento = entidade.Complemento;
                bd.Bairro = entidade.Bairro;
                bd.Cep = entidade.Cep;


                bd.TipoExploracao = entidade.TipoExploracao;
                bd.PercentualParticipacao = entidade.PercentualParticipacao;


                // A flagged third party is deleted only if it exists in the stored collection.
                foreach (Terceiro t in entidade.Terceiros.Where(x => x.MarcadoParaExclusao))
                {
                    var terceiro = bd.Terceiros.Where(x => x.TerceiroId == t.TerceiroId).FirstOrDefault();
                    if (terceiro != null)
                        ctx.LcdprTerceiros.Remove(terceiro);
                }


                // Unflagged third parties with id 0 are copied into fresh Terceiro objects tied to
                // this property. Those with a nonzero id keep their stored values.
                foreach (Terceiro t in entidade.Terceiros.Where(x => !x.MarcadoParaExclusao && x.TerceiroId == 0))
                {
                    Terceiro b = new Terceiro();
                    b.ImovelId = bd.ImovelId;
                    b.Nome = t.Nome;
                    b.CpfCnpj = t.CpfCnpj;
                    b.Tipo = t.Tipo;
                    b.Percentual = t.Percentual;
                    bd.Terceiros.Add(b);
                }
                ctx.SaveChanges();
            }
        }
    }
}
