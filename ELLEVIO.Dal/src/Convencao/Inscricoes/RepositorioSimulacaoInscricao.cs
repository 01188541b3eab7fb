/*
 * Builds an Inscricao for a member or a visitor at a Reuniao and returns it inside a
 * RetornoStatusInscricao. The Status of that result tells the caller whether the registration can
 * go ahead. Each overload first checks its arguments, then opens a connection from
 * DbConnectionFactory. It looks the person up, rejects existing registrations, prices the fee and,
 * for members, the annual dues, and fills the result. Rejections come back as Erro or JaExiste
 * with a message, while null arguments throw ArgumentNullException instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Dal.Convencao.Inscricoes
{
    public class RepositorioSimulacaoInscricao
    {
        private DateTime _dataVencimento;


        public RepositorioSimulacaoInscricao(DateTime dataVencimento)
        {
            this._dataVencimento = dataVencimento;
        }


        /// <summary>
        /// Member overload. The valorInscricao and valorAnuidade arguments are reassigned further
        /// down from the reuniao and the member's data, so any value the caller passes is replaced.
        /// </summary>
        public RetornoStatusInscricao SimularInscricao(MembroDto membro, Reuniao reuniao, decimal valorInscricao, decimal valorAnuidade, bool aposentado)
        {
            RetornoStatusInscricao retorno = new RetornoStatusInscricao();
            retorno.Reuniao = reuniao;

            #region Validações iniciais

            if (reuniao == null)
                throw new ArgumentNullException("reuniao");

            if (membro == null)
                throw new ArgumentNullException("membro");

            // The method returns here before any database access, and the Erro result carries an
            // empty message.
            if (membro.EhVisitante)
            {
                //membro veio como visitante
                retorno.Status = StatusIncricao.Erro;
                retorno.StatusMensagem = "";
                return retorno;
            }

            #endregion

            // The using block disposes the connection on every return inside it, including the
            // early rejections.
            using (IDbConnection conn = DbConnectionFactory.Create())
            {
                #region Validar se membro na base de dados do sistema

                var rep = new RepositorioMembro(conn);

                // Only MembroId from the DTO is used. Every later check and price relies on the
                // database copy of the member.
                Membro membroCadastradoNaBase = rep.ConsultarPorId(membro.MembroId);
                if (membroCadastradoNaBase == null)
                {
                    retorno.Status = StatusIncricao.Erro;
                    retorno.StatusMensagem = "Membro não cadastrado";
                    return retorno;
                }

                // An inactive member is rejected with Erro before the duplicate check runs.
                if (membroCadastradoNaBase.Situacao == Situacao.Inativo)
                {
                    retorno.Status = StatusIncricao.Erro;
                    retorno.StatusMensagem = "Não é possível efetuar inscrição de membro inativo";
                    return retorno;
                }

                #endregion

                #region Validação de inscrição do membro

                var repInscricao = new RepositorioInscricao(conn);
                // A registration for the same member and reuniao returns JaExiste rather than
                // Erro, so callers can tell a duplicate apart from an invalid member.
                if (repInscricao.JaExisteInscricaoParaMembro(membroCadastradoNaBase.MembroId, reuniao.ReuniaoId))
                {
                    retorno.Status = StatusIncricao.JaExiste;
                    retorno.StatusMensagem = "Já existe inscrição para o membro informado";
                    return retorno;
                }
                #endregion

                #region Validação de valor inscrição e anuidade

                // Fee tiers work as follows: a retired member pays 0; a member whose church's
                // Campo matches reuniao.CampoId pays ValorInscricaoLocal; anyone else pays
                // ValorInscricaoNormal. For example, with normal 100 and local 60, a non-retired
                // member of the hosting campo pays 60. The campo comparison needs Igreja and
                // Igreja.Campo loaded, except when aposentado short-circuits it.
                valorInscricao = reuniao.ValorInscricaoNormal;
                if (aposentado)
                {
                    valorInscricao = 0;
                }
                else if (membroCadastradoNaBase.Igreja.Campo.CampoId == reuniao.CampoId)
                {
                    valorInscricao = reuniao.ValorInscricaoLocal;
                }

                IList<Anuidade> anuidades = null;
                string referenciaAnuidade = string.Empty;


                // valorAnuidade is the CalcularValorAnuidades result for this reuniao. The same
                // Anuidade list is handed to retorno.Info and to the inscricao.
                var infoAdicionaisDoMembro = repInscricao.BuscarInformacaoDoMembro(membroCadastradoNaBase);

                valorAnuidade = infoAdicionaisDoMembro.CalcularValorAnuidades(reuniao);
                anuidades = infoAdicionaisDoMembro.Anuidades;
                retorno.Info = infoAdicionaisDoMembro;

                // Each dues item's Valor is overwritten with reuniao.ValorAnuidade, which also
                // changes the objects seen through retorno.Info. Their years are joined into a
                // comma list, so years A and B give "A, B", and no dues give an empty string.
                foreach (Anuidade ani in infoAdicionaisDoMembro.Anuidades)
                {
                    ani.Valor = reuniao.ValorAnuidade;
                    if (referenciaAnuidade.Length == 0)
                        referenciaAnuidade += ani.Ano;
                    else
                        referenciaAnuidade += ", " + ani.Ano;

                }
                #endregion

                #region Registrar inscrição

                // The Inscricao is only built in memory and returned. Its Campo comes from the
                // member's church.
                var inscricao = new Inscricao();
                inscricao.Reuniao = reuniao;
                inscricao.Campo = membroCadastradoNaBase.Igreja.Campo;
                inscricao.Membro = membroCadastradoNaBase;
                inscricao.Visitante = null;
                inscricao.Data = DateTime.Now;
                inscricao.ValorInscricao = valorInscricao;
                inscricao.ValorAnuidade = valorAnuidade;
                inscricao.Anuidades = anuidades;
                inscricao.ReferenciaAnuidade = referenciaAnuidade;
                // Every simulated registration is marked paid and of type Local.
                inscricao.Quitado = true;
                inscricao.Tipo = TipoInscricao.Local;
                #endregion

                retorno.Membro = membroCadastradoNaBase;
                retorno.Visitante = null;
                retorno.Inscricao = inscricao;
                retorno.Status = StatusIncricao.OK;
                return retorno;
            }
        }

        /// <summary>
        /// Visitor overload. The caller's valorInscricao is replaced below, and visitors never
        /// carry dues.
        /// </summary>
        public RetornoStatusInscricao SimularInscricao(Visitante visitante, Reuniao reuniao,
            decimal valorInscricao, bool aposentado)
        {
            RetornoStatusInscricao retorno = new RetornoStatusInscricao();
            retorno.Reuniao = reuniao;

            #region Validações iniciais

            if (reuniao == null)
                throw new ArgumentNullException("reuniao");

            if (visitante == null)
                throw new ArgumentNullException("visitante");

            #endregion

            using (IDbConnection conn = DbConnectionFactory.Create())
            {

                #region Validações do Visitante
                // The CPF check runs only for a non-blank CPF and compares the trimmed value.
                var repInscricao = new RepositorioInscricao(conn);

                // confere se já inscrito 
                if (visitante.Cpf != null && visitante.Cpf.Trim().Length > 0 &&
                    repInscricao.JaExisteInscricaoParaVisitantePorCpf(visitante.Cpf.Trim(), reuniao.ReuniaoId))
                {
                    retorno.Status = StatusIncricao.JaExiste;
                    retorno.StatusMensagem = "Já existe inscrição para o CPF informado.";
                    return retorno;
                }

                // The name check runs for every visitor, including those whose CPF passed, so two
                // visitors with the same name at one reuniao give JaExiste.
                if (repInscricao.JaExisteInscricaoParaVisitantePorNome(visitante.Nome,
                        reuniao.ReuniaoId))
                {
                    retorno.Status = StatusIncricao.JaExiste;
                    retorno.StatusMensagem = "Já existe inscrição para este visitante.";
                    return retorno;
                }
                #endregion
                #region Validação de valor inscrição

                // A retired visitor pays 0, a Feminino visitor pays ValorInscricaoMulher, and
                // anyone else pays ValorInscricaoNormal. No local-campo price applies here. For
                // example, with normal 100 and mulher 80, a non-retired woman pays 80.
                if (aposentado)
                    valorInscricao = 0;
                else if (visitante.Sexo == Sexo.Feminino)
                    valorInscricao = reuniao.ValorInscricaoMulher;
                else
                    valorInscricao = reuniao.ValorInscricaoNormal;

                #endregion

                #region Registrar inscrição

                // Campo is taken from the visitor object. The dues fields are zero, an empty list
                // and an empty string, never null.
                var inscricao = new Inscricao();
                inscricao.Reuniao = reuniao;
                inscricao.Campo = visitante.Campo;
                inscricao.Membro = null;
                inscricao.Visitante = visitante;
                inscricao.Data = DateTime.Now;
                inscricao.ValorInscricao = valorInscricao;
                inscricao.ValorAnuidade = 0;
                inscricao.Anuidades = new List<Anuidade>();
                inscricao.ReferenciaAnuidade = String.Empty;
                inscricao.Quitado = true;
                inscricao.Tipo = TipoInscricao.Local;
                #endregion

                retorno.Membro = null;
                retorno.Visitante = visitante;
                retorno.Inscricao = inscricao;
                retorno.Status = StatusIncricao.OK;
                return retorno;
            }
        }
        
    }
}
