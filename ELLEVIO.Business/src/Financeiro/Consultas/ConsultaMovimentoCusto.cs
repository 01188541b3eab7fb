/*
 * Builds a query over cost lines that eagerly includes the title with its branch, person,
 * document, recipient, municipalities, accounting classification and property, as well as the
 * account, result center and crop. The query is returned unexecuted so callers can filter it
 * first.
 */
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Cadastros.Dto;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Servicos;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro.Consultas
{
    public class ConsultaMovimentoCusto
    {
        public IQueryable<Custo> Consultar()
        {
            // Opens a new default context for the query; it must stay alive until the query is
            // enumerated.
            return Consultar(EllevioContext.Default());
        }

        public IQueryable<Custo> Consultar(EllevioContext context)
        {
            return context.Custos.Include(c => c.Titulo).Include(c => c.Titulo.Filial).Include(t => t.Titulo.Pessoa).Include(t => t.Titulo.Pessoa.Municipio)
                    .Include(t => t.Titulo.Documento).Include(t => t.Titulo.Destinatario).Include(t => t.Titulo.Destinatario.Municipio)
                    .Include(t => t.Titulo.ClassificacaoContabil).Include(t => t.Titulo.Imovel).Include(c => c.Conta).Include(c => c.CentroResultado).Include(c => c.Safra);
        }
    }
}
