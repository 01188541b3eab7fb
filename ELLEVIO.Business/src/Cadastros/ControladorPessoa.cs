using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    /// <summary>
    /// Consultar returns detached entities with both municipalities loaded. Salvar rebuilds the
    /// foreign keys from those navigation properties.
    /// </summary>
    public class ControladorPessoa : IControlador<Pessoa>
    {
        public IQueryable<Pessoa> Consultar()
        {
            return EllevioContext.Default().Pessoas
                .Include(p => p.Municipio)
                .Include(p => p.MunicipioCobranca)
                .OrderBy(p => p.RazaoSocial)
                .AsNoTracking();
        }

        public void Excluir(Pessoa entidade)
        {
            using (var context = EllevioContext.Default())
            {
                var pessoaParaDeletar = context.Pessoas.Where(x => x.PessoaId == entidade.PessoaId).FirstOrDefault();

                if (pessoaParaDeletar != null)
                {
                    context.Entry(pessoaParaDeletar).State = EntityState.Deleted;
                }

                context.SaveChanges();
            }
        }

        public void Salvar(Pessoa entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Configura a propriedade manualmente pois dependendo de onde a chamada vem (ClienteModule/FornecedorModule)
                // o id do municipio é armazenado no municipio ou no campo variável referente a cada um.
                entidade.MunicipioId = entidade.Municipio?.MunicipioId ?? entidade.MunicipioId;
                // This has no fallback. If MunicipioCobranca is null, the billing municipality is
                // stored as null even when MunicipioCobrancaId was set.
                entidade.MunicipioCobrancaId = entidade.MunicipioCobranca?.MunicipioId;

                // Sempre seta o município pra null ou o insert irá pegar o id antigo
                entidade.Municipio = null;
                // Both navigations are cleared so that only the foreign keys are saved, and EF
                // does not attach or insert the related Municipio rows.
                entidade.MunicipioCobranca = null;

                // Configura o estado do item para inserir.
                context.Entry(entidade).State = entidade.PessoaId == 0 ? EntityState.Added : EntityState.Modified;

                // Grava no banco de dados.
                context.SaveChanges();
            }
        }
    }
}
