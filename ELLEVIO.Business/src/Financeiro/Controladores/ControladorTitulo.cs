/*
 * Gives query access to Titulo through IControlador. Consultar(context) returns titles with
 * Filial, Pessoa, Documento, Destinatario, their municipalities, ClassificacaoContabil and Imovel
 * eagerly loaded. The overloads without a context build one with EllevioContext.Default().
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using System;

namespace ELLEVIO.Business.Financeiro.Controladores
{
    public class ControladorTitulo : IControlador<Titulo>
    {
        #region IControlador<Titulo> Members

        public IQueryable<Titulo> Consultar()
        {
            // The returned query stays bound to the context created here.
            return Consultar(EllevioContext.Default());
        }

        public IQueryable<Titulo> Consultar(EllevioContext context)
        {
            return context.Titulos.Include(t => t.Filial)
                .Include(t => t.Pessoa)
                .Include(t => t.Pessoa.Municipio)
                .Include(t => t.Documento)
                .Include(t => t.Destinatario)
                .Include(t => t.Destinatario.Municipio)
                .Include(t => t.ClassificacaoContabil)
                .Include(t => t.Imovel);
        }

        public Titulo ConsultarTituloComCustos(int tituloId)
        {
            return ConsultarTituloComCustos(EllevioContext.Default(), tituloId);
        }

        public Titulo ConsultarTituloComCustos(EllevioContext context, int tituloId)
        {
            // The title is reached through its cost rows and receives all of them as Custos. If
            // the id has no cost rows, custos[0] throws ArgumentOutOfRangeException.
            List<Custo> custos = new ConsultaMovimentoCusto().Consultar(context).Where(t => t.Titulo.TituloId == tituloId).ToList();
            Titulo titulo = custos[0].Titulo;
            titulo.Custos = custos;

            return titulo;
        }
        /// <summary>
        /// Verifica se existe na base de dados um título da pessoa com o número informado.
        /// </summary>
        /// <param name="pessoa">O cadastro da pessoa</param>
        /// <param name="numeroTitulo">O número do titulo para pesquisar</param>
        public bool VerificarSeTituloExiste(Pessoa pessoa, string numeroTitulo)
        {
            // Uses its own context from the parameterless Consultar and needs a non-null pessoa.
            // Any count above zero, duplicates included, returns true.
            return Consultar().Where(x => x.Pessoa.PessoaId == pessoa.PessoaId && x.NumeroTitulo.Equals(numeroTitulo)).Count() > 0;
        }
        public void Excluir(Titulo titulo)
        {
            throw new NotImplementedException();
        }

        public void Salvar(Titulo titulo)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
