/*
 * Counts, for each user, how many fin_titulo rows they included, how many they altered and how
 * many fin_baixa rows they included within a date range. It returns one ProdutividadeUsuarioDto
 * per user, sorted by name. Executar gets its own connection from DbConnectionFactory, binds the
 * two period parameters and reads the rows of the SQL property through Materializar, which merges
 * the three tagged row kinds into a single DTO per user name.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
	/// <summary>
	/// consultas para produtividade dos usuários
	/// </summary>
	public sealed class RepositorioConsultaProdutividadePorUsuario
	{
        public RepositorioConsultaProdutividadePorUsuario(){}

        /// <summary>
        /// Both bounds go into SQL BETWEEN, so records stamped exactly at periodoInicial or
        /// periodoFinal are counted. A period with no activity gives an empty list.
        /// </summary>
        public IList<ProdutividadeUsuarioDto> Executar(DateTime periodoInicial, DateTime periodoFinal)
		{
			List<ProdutividadeUsuarioDto> result = new List<ProdutividadeUsuarioDto>();

			using (IDbConnection connection = DbConnectionFactory.Create())
			{
				using (IDbCommand command = connection.CreateCommand())
				{
					command.CommandText = SQL;

					IDbDataParameter parametroPeriodoInicial = command.CreateParameter();
					IDbDataParameter parametroPeriodoFinal = command.CreateParameter();

					parametroPeriodoInicial.ParameterName = "@periodo_inicial";
					parametroPeriodoInicial.Value = periodoInicial;

					parametroPeriodoFinal.ParameterName = "@periodo_final";
					parametroPeriodoFinal.Value = periodoFinal;

					command.Parameters.Add(parametroPeriodoInicial);
					command.Parameters.Add(parametroPeriodoFinal);

					command.Connection = connection;

					using (IDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							// Each row holds one count for one user and one kind, so a user active
							// in all three kinds arrives as three rows that are merged into the
							// same DTO.
							Materializar(result, reader);
						}
					}
				}
			}

			// OrderBy is stable, so DTOs with equal names keep the order in which their first row
			// arrived.
			return result.OrderBy(x => x.Nome).ToList();
		}

		private void Materializar(IList<ProdutividadeUsuarioDto> lista, IDataReader reader)
		{
			// The DTO is matched by display name, not by id, so the UsuarioId kept is the one from
			// the first row read for that name.
			ProdutividadeUsuarioDto usuario = lista.Where(x => x.Nome.Equals(reader["NomeUsuario"].ToString())).FirstOrDefault();

			if (usuario == null)
			{
				usuario = new ProdutividadeUsuarioDto();
				usuario.UsuarioId = reader["Usuario"].ToInt();
				usuario.Nome = reader["NomeUsuario"].ToString();
				lista.Add(usuario);
			}

			// Column 0 is the unnamed tag literal from the SQL, and a tag matching none of the
			// three leaves the counts unchanged. Plain assignment is enough because GROUP BY gives
			// at most one row per user and tag.
			if (reader[0].ToString().Equals("TI"))
			{
				usuario.QuantidadeInclusoesDeTitulo = reader["Quantidade"].ToInt();
			}
			else if (reader[0].ToString().Equals("TA"))
			{
				usuario.QuantidadeAlteracoesDeTitulo = reader["Quantidade"].ToInt();
			}
			else if (reader[0].ToString().Equals("BX"))
			{
				usuario.QuantidadeBaixasDeTitulo = reader["Quantidade"].ToInt();
			}
		}

		private string SQL
		{
			get
			{
				StringBuilder result = new StringBuilder();

				// COUNT on the user column skips NULLs, so titles with no audit user form one
				// group whose Quantidade is 0. The three SELECTs keep the same column order so
				// UNION ALL can stack them.
				result.AppendLine("SELECT 'TI', f.AuditoriaUsuarioInclusao as Usuario, (SELECT u.NomeDeIdentificacao FROM gusuario u WHERE u.UsuarioId = f.AuditoriaUsuarioInclusao) as NomeUsuario, COUNT(f.AuditoriaUsuarioInclusao) as Quantidade ");
				result.AppendLine("     FROM fin_titulo f WHERE f.AuditoriaDataInclusao IS NOT NULL AND (f.AuditoriaDataInclusao BETWEEN @periodo_inicial AND @periodo_final) GROUP BY f.AuditoriaUsuarioInclusao");

				result.AppendLine("UNION ALL");

				result.AppendLine("   SELECT 'TA', f.AuditoriaUsuarioAlteracao as Usuario, (SELECT u.NomeDeIdentificacao FROM gusuario u WHERE u.UsuarioId = f.AuditoriaUsuarioAlteracao) as NomeUsuario, COUNT(f.AuditoriaUsuarioAlteracao) as Quantidade ");
				result.AppendLine("\t    FROM fin_titulo f WHERE f.AuditoriaDataAlteracao IS NOT NULL AND (f.AuditoriaDataAlteracao BETWEEN @periodo_inicial AND @periodo_final) GROUP BY f.AuditoriaUsuarioAlteracao");

				result.AppendLine("UNION ALL");

				result.AppendLine("   SELECT 'BX', b.AuditoriaUsuarioInclusao as Usuario, (SELECT u.NomeDeIdentificacao FROM gusuario u WHERE u.UsuarioId = b.AuditoriaUsuarioInclusao) as NomeUsuario, COUNT(b.AuditoriaUsuarioInclusao) as Quantidade ");
				result.AppendLine("\t    FROM fin_baixa b WHERE b.AuditoriaDataInclusao IS NOT NULL AND (b.AuditoriaDataInclusao BETWEEN @periodo_inicial AND @periodo_final) GROUP BY b.AuditoriaUsuarioInclusao");
                DebugHelper.WriteLine(result.ToString());
				return result.ToString();
			}
		}
	}
}
