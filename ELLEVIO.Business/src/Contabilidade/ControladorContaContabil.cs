/*
 * Maintains the chart of accounts of the branch held in FilialSingleton: listing, saving,
 * deleting, generating a group's next reduced code and renumbering a group's analytic accounts.
 * Code widths, the analytic grade and check digits come from the validator in
 * ValidadorContaContabilSingleton. Renumbering runs the same pass twice, each with its own context
 * and commit. Deletion checks for sub-accounts in one context and deletes in a second.
 */
using System;
using System.Linq;
using System.Data.Entity;
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Shared;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Business.Singleton;
using MySql.Data.MySqlClient;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorContaContabil : IControlador<ContaContabil>
    {
        public IQueryable<ContaContabil> Consultar()
        {
            return EllevioContext.Default().PlanoDeContasContabil
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                .AsNoTracking()
                .OrderBy(x => x.CodigoConta)
                .ThenBy(x => x.Grau);
        }

        public string CalcularProximoCodigoReduzido(string codigoConta)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                // The group is the code's first character turned into a LIKE prefix, e.g. "3.1.02"
                // gives "3%"; an empty code throws here.
                var grupo = codigoConta.Substring(0, 1) + "%";

                // Fetches the branch's highest stored reduced code in that group, compared as
                // text.
                var str = dbc.Database.SqlQuery<string>("SELECT CodRed FROM ctb_conta_contabil WHERE FilialId = @filialId AND CodRed Like @grupo ORDER BY CodRed Desc LIMIT 1",
                    new MySqlParameter("@filialId", FilialSingleton.Instancia.FilialLogada.FilialId),
                    new MySqlParameter("@grupo", grupo)).FirstOrDefault();

                string codigoReduzido = string.Empty;
                if (str == null)
                {
                    // With no code yet in the group, the first is digit × 1000 + 1, e.g. group 3
                    // gives 3001; a non-digit first character throws FormatException.
                    codigoReduzido = ((Convert.ToInt32(codigoConta.Substring(0, 1)) * 1000) + 1).ToString();
                }
                else
                {
                    // Otherwise the first four characters of the highest code are parsed and
                    // incremented, e.g. a stored code beginning 3007 gives 3008, which then goes
                    // through the validator's CalcularDigitoVerificador.
                    codigoReduzido = (Convert.ToInt32(str.Substring(0, 4)) + 1).ToString();
                }

                codigoReduzido = ValidadorContaContabilSingleton.Instancia.Validador.CalcularDigitoVerificador(codigoReduzido);

                return codigoReduzido;
            }
        }

        /// <summary>
        /// Renumera todas as contas do grupo, uma vez que seu titulo foi alterado
        /// </summary>
        /// <param name="codigoConta"></param>
        public void RenumerarContasDoGrupo(string codigoConta)
        {
            // The first pass numbers children from 501 and the second from 1; the second pass
            // reloads the accounts the first one saved.
            RenumerarContasDoGrupoInterno(codigoConta, 500);
            RenumerarContasDoGrupoInterno(codigoConta, 0);
        }

        private void RenumerarContasDoGrupoInterno(string codigoConta, int salto = 0)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                var filial = FilialSingleton.Instancia.FilialLogada;

                var validador = ValidadorContaContabilSingleton.Instancia.Validador;

                // Synthetic accounts are the grade just above the validator's analytic grade,
                // while the analytic list below uses the branch's PlanoGraus.
                var grauContasSinteticas = validador.ObterGrauDeContaAnalitica() - 1;

                // Because ToList comes first, the StartsWith group filter runs in memory over
                // every synthetic account of the branch.
                var sinteticas = dbc.PlanoDeContasContabil
                                    .Where(x => x.FilialId == filial.FilialId && x.Grau == grauContasSinteticas)
                                    .OrderBy(x => x.CodigoConta)
                                    .ToList()
                                    .Where(x => x.CodigoConta.StartsWith(codigoConta.Substring(0, 1))) // Faz a filtragem com o grupo
                                    .ToList();

                var analiticas = dbc.PlanoDeContasContabil
                                    .Where(x => x.FilialId == filial.FilialId && x.Grau == filial.PlanoGraus)
                                    .OrderBy(x => x.CodigoConta)
                                    .ToList()
                                    .Where(x => x.CodigoConta.StartsWith(codigoConta.Substring(0, 1))) // Faz a filtragem com o grupo
                                    .ToList();

                // Verifica se tem contas para renumerar
                if (sinteticas.Count == 0)
                {
                    return;
                }

                // Anterior para validação posterior
                var anterior = sinteticas[0].CodigoConta;

                int subSequencial = 1 + salto; // Limpa a sequencia

                // The reduced counter starts at group digit × 1000 + 1 and is never reset in the
                // loop, so reduced codes run across the whole group, e.g. group 2 yields 2001,
                // 2002 and so on.
                var reduzido = Convert.ToInt32(anterior.Substring(0, 1)) * 1000 + 1; // Sequencia para o reduzido

                ConsoleTable tableOut = new ConsoleTable("Código antigo", "Cód. red. antigo", "Título", "Código novo", "Cód. red. novo", "Título");

                foreach (var contaSintetica in sinteticas)
                {
                    // anterior keeps the length of the first synthetic code, so the sequence
                    // restarts whenever a code's prefix of that length changes; a later code
                    // shorter than that would throw.
                    if (!anterior.Equals(contaSintetica.CodigoConta.Substring(0, anterior.Length)))
                    {
                        anterior = contaSintetica.CodigoConta.Substring(0, anterior.Length);
                        subSequencial = 1 + salto; // Limpa a sequencia
                    }

                    // Children are the analytic accounts under this synthetic code, numbered in
                    // alphabetical order of title.
                    var filhos = analiticas.Where(x => x.CodigoConta.StartsWith(contaSintetica.CodigoConta))
                                            .OrderBy(x => x.Titulo)
                                            .ToList();

                    var grauAnaliticoTamanho = validador.CalcularTamanhoDoGrau(validador.ObterGrauDeContaAnalitica());
                    foreach (var conta in filhos)
                    {
                        var contaAntiga = conta.CodigoConta;
                        var reduzidoAntigo = conta.CodigoReduzido;

                        // Keeps the synthetic part of the code and appends the sequence
                        // zero-padded to the analytic width, e.g. width 3 and sequence 7 give
                        // "007".
                        conta.CodigoConta = conta.CodigoConta.Substring(0, validador.TamanhoTotalGrauSintetico) + subSequencial.ToString().PadLeft(grauAnaliticoTamanho, '0');
                        conta.CodigoReduzido = validador.CalcularDigitoVerificador(reduzido.ToString());

                        tableOut.AddRow(contaAntiga, reduzidoAntigo, conta.Titulo, conta.CodigoConta, conta.CodigoReduzido, conta.Titulo);

                        subSequencial++; // Incrementa a subsquencia de contas do grupo
                        reduzido++; // Incrementa o reduzido
                    }
                }

                DebugHelper.WriteLine(tableOut.ToStringAlternative());
                // The accounts were loaded with tracking, so every changed code in the group is
                // written in this one commit.
                dbc.SaveChanges();
            }
        }

        public void Excluir(ContaContabil entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                // Sub-accounts are same-branch accounts of a higher grade whose code starts with
                // this one, filtered in memory after loading.
                var quantidadeDeSubContas = dbc.PlanoDeContasContabil
                                                .Where(x => x.FilialId == entidade.FilialId && x.Grau > entidade.Grau)
                                                .ToList()
                                                .Where(x => x.CodigoConta.StartsWith(entidade.CodigoConta)).Count();
                if (quantidadeDeSubContas > 0)
                {
                    throw new ELLEVIO.Model.Exceptions.RegraDeNegocioException("Não é possível excluir conta que possua sub-contas");
                }
            }

            using (EllevioContext dbc = EllevioContext.Default())
            {
                dbc.Entry(entidade).State = EntityState.Deleted;
                dbc.SaveChanges();
            }
        }

        public void Salvar(ContaContabil entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                // Filial must be set; its key is copied and the navigation cleared so the context
                // attaches only the account row.
                entidade.FilialId = entidade.Filial.FilialId;
                entidade.Filial = null;

                if (entidade.CodigoReduzido == null)
                {
                    entidade.CodigoReduzido = string.Empty;
                }

                // A zero key marks a new account to insert; any other value updates the existing
                // row.
                var state = entidade.ContaContabilId == 0 ? EntityState.Added : EntityState.Modified;
                dbc.Entry(entidade).State = state;
                dbc.SaveChanges();
            }
        }
    }
}
