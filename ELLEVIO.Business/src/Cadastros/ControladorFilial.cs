using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using System;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    /// <summary>
    /// Branches can be created and edited but not deleted.
    /// </summary>
    public class ControladorFilial : IControlador<Filial>
    {
        public IQueryable<Filial> Consultar()
        {
            // The returned query stays bound to a context that is not disposed here, so Municipio
            // can be read after enumeration.
            return EllevioContext.Default().Filiais.Include(f => f.Municipio);
        }

        public void Excluir(Filial entidade)
        {
            throw new System.NotSupportedException();
        }

        public void Salvar(Filial entidade)
        {
            // Verifica se a integração contábil está ativa, então verifica se a data de início dela está preenchida
            if (entidade.UsarIntegracaoContabil)
            {
                if (!entidade.DataInicioIntegracaoContabil.HasValue)
                {
                    throw new RegraDeNegocioException("É obrigatório informar a data de início da integração contábil");
                }
            }

            using (var context = EllevioContext.Default())
            {
                // Configura o id do município.
                entidade.MunicipioId = entidade.Municipio.MunicipioId;
                // Municipio must be non-null before this point. Only the foreign key is kept, so
                // EF does not try to attach or insert the municipality along with the branch.
                entidade.Municipio = null;

                // Configura o estado do item para inserir.
                context.Entry(entidade).State = entidade.FilialId == 0 ? EntityState.Added : EntityState.Modified;

                // Grava no banco de dados.
                context.SaveChanges();

                //Após inserir no banco de dados,
                //Inclui em todas as operações a existência da nova filial, afim de que no meio do dia, outro usuário possa acessá-la imediatamente.
                SegurancaSingleton.Instancia.InserirOperacaoParaFilial(entidade);
            }
        }
    }
}
