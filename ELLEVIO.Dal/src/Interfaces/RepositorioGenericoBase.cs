/*
 * Base class for repositories that share one IDbConnection, which the constructor opens if it is
 * closed. Its helpers build parameterized commands, run scalar, non-query and reader calls, time
 * each call with a Stopwatch and write the SQL, parameters, timing and result through DebugHelper.
 * Subclasses supply Mapear (record to entity) and MapearParaCommand (entity to parameters) and
 * override the public CRUD methods, which otherwise throw. SalvarInterno runs a save and decides
 * between insert and update from the SQL text. On insert it reads the last auto-increment id and
 * passes it to ProcessarUltimoIdAutoInc, and then it writes an audit record on the same
 * connection.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Shared;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace ELLEVIO.Dal.Interfaces
{
	public abstract class RepositorioGenericoBase<T> : IRepositorio<T> where T : class
	{
		/// <summary>
		/// Every helper creates its commands on this connection, and this class never closes or
		/// disposes it, so the caller keeps ownership.
		/// </summary>
		private readonly IDbConnection _connection;

		/// <summary>
		/// Dicionário contendo as colunas do DataRecord 
		/// que estão sendo mapeadas pelo repositório.
		/// 
		/// É um Dicionário?
		/// Por que índice por nome da coluna para melhorar performance.
		/// Vai ser preenchida por default na criação dos repositórios.
		/// </summary>
		private IDictionary<string, int> _dataRecordColumns = null;

		/// <summary>
		/// Construtor da classe.
		/// </summary>
		/// <param name="connection">Conexão com o BD.</param>
		public RepositorioGenericoBase(IDbConnection connection)
		{
			_connection = connection;
			// Only the Closed state triggers Open, so a connection passed in already open is used
			// as it is.
			if (_connection.State == ConnectionState.Closed)
				_connection.Open();
		}

		#region Métodos Auxiliares

		/// <summary>
		/// This overload sets no value, so the caller must set Value on the returned parameter
		/// before executing.
		/// </summary>
		protected IDbDataParameter AdicionarParametro(IDbCommand comando, string nomeParametro)
		{
			if (comando == null)
				throw new ArgumentNullException(nameof(comando));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			var parametro = comando.CreateParameter();
			parametro.ParameterName = nomeParametro;
			comando.Parameters.Add(parametro);
			return parametro;
		}

		/// <summary>
		/// Sets DbType explicitly, for cases where the provider would infer the wrong type from the
		/// value.
		/// </summary>
		protected IDbDataParameter AdicionarParametro(IDbCommand comando, string nomeParametro, DbType tipo)
		{
			if (comando == null)
				throw new ArgumentNullException(nameof(comando));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			var parametro = comando.CreateParameter();
			parametro.ParameterName = nomeParametro;
			parametro.DbType = tipo;
			comando.Parameters.Add(parametro);
			return parametro;
		}

		/// <summary>
		/// A null valor is replaced with DBNull.Value so the provider sends SQL NULL instead of
		/// leaving the parameter without a value.
		/// </summary>
		protected IDbDataParameter AdicionarParametro(IDbCommand comando, string nomeParametro, object valor)
		{
			if (comando == null)
				throw new ArgumentNullException(nameof(comando));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			var parametro = comando.CreateParameter();
			parametro.ParameterName = nomeParametro;
			parametro.Value = valor ?? DBNull.Value;
			comando.Parameters.Add(parametro);
			return parametro;
		}

		protected IDbDataParameter AdicionarParametro(IDbCommand comando, string nomeParametro, object valor, DbType tipo)
		{
			if (comando == null)
				throw new ArgumentNullException(nameof(comando));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			var parametro = comando.CreateParameter();
			parametro.ParameterName = nomeParametro;
			parametro.Value = valor ?? DBNull.Value;
			parametro.DbType = tipo;
			comando.Parameters.Add(parametro);
			return parametro;
		}

		protected void AlterarValorDoParametro(IDbCommand comando, string nomeParametro, object valor)
		{
			if (comando == null)
				throw new ArgumentNullException(nameof(comando));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			int indexParametro = comando.Parameters.IndexOf(nomeParametro);
			if (indexParametro >= 0)
			{
				((comando.Parameters[indexParametro]) as IDataParameter).Value = valor ?? DBNull.Value;
			}
			else
			{
				throw new ArgumentOutOfRangeException(nameof(nomeParametro));
			}
		}

		/// <summary>
		/// Executa uma consulta que tem como objetivo retornar um valor scalar. 
		/// Como por exemplo a função SUM do SQL.
		/// </summary>
		/// <param name="sql">Consulta SQL.</param>
		/// <returns>Valor scalar</returns>
		protected object ExecutarScalar(string sql)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			// The stopwatch is stopped right after execution, so the logged time leaves out the
			// DebugHelper writes.
			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				// ExecuteScalar returns the first column of the first row, a null reference when
				// there are no rows, or DBNull when that value is NULL. Callers must handle all
				// three.
				var resultado = command.ExecuteScalar();
				sw.Stop();

				DebugHelper.WriteLine(sql);
				DebugHelper.WriteLine($"ExecutarScalar(sql) : {sw.ElapsedMilliseconds} ms");

				DebugHelper.WriteLine($"Resultado: {resultado} \n");
				return resultado;
			}
		}

		/// <summary>
		/// Executa uma consulta que tem como objetivo retornar um valor scalar. 
		/// Como por exemplo a função SUM do SQL.
		/// </summary>
		/// <param name="sql">Consulta SQL.</param>
		/// <param name="nomeParametro">Nome do parâmetro.</param>
		/// <returns>Valor scalar</returns>
		protected object ExecutarScalar(string sql, string nomeParametro, object valorParametro)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				// Goes through AdicionarParametro, so a null valorParametro is sent as DBNull.
				AdicionarParametro(command, nomeParametro, valorParametro);
				var resultado = command.ExecuteScalar();
				sw.Stop();

				DebugHelper.WriteLine(sql);
				DebugHelper.WriteLine($"Parâmetro: {nomeParametro}   Valor: {valorParametro}");
				DebugHelper.WriteLine($"ExecutarScalar(sql, nomeParametro, valorParametro) : { sw.ElapsedMilliseconds } ms");

				DebugHelper.WriteLine($"Resultado: {resultado} \n");
				return resultado;
			}
		}

		/// <summary>
		/// Executa uma consulta que tem como objetivo retornar um valor scalar. 
		/// Como por exemplo a função SUM do SQL.
		/// </summary>
		/// <param name="sql">Consulta SQL.</param>
		/// <param name="filtro">Dicionário de filtro.</param>
		/// <returns>Valor scalar</returns>
		protected object ExecutarScalar(string sql, IDictionary<string, object> filtro)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (filtro == null)
				throw new ArgumentNullException(nameof(filtro));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				// Each dictionary key becomes a parameter name and each value its value, so the
				// keys must match the placeholders in sql. An empty dictionary adds no parameters.
				foreach (KeyValuePair<string, object> kvp in filtro)
				{
					AdicionarParametro(command, kvp.Key, kvp.Value);
				}
				var resultado = command.ExecuteScalar();
				sw.Stop();

				DebugHelper.WriteLine(sql);
				foreach (KeyValuePair<string, object> kvp in filtro)
				{
					DebugHelper.WriteLine($"Parâmetro: {kvp.Key}   Valor: {kvp.Value}");
				}

				DebugHelper.WriteLine($"ExecutarScalar(sql, filtro) : { sw.ElapsedMilliseconds } ms");
				DebugHelper.WriteLine($"Resultado: {resultado} \n");
				return resultado;
			}
		}

		protected int ExecutarComandoSql(string sql)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			Stopwatch sw = Stopwatch.StartNew();
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				// ExecuteNonQuery returns the count of rows affected, which is passed back
				// unchanged to the caller.
				int quantidadeAfetada = command.ExecuteNonQuery();
				sw.Stop();

				DebugHelper.WriteLine(sql);
				DebugHelper.WriteLine($"ExecutarNonQuery(comandoSql) : { sw.ElapsedMilliseconds } ms");

				DebugHelper.WriteLine($"{quantidadeAfetada} registros afetados\n");
				return quantidadeAfetada;
			}
		}

		/// <summary>
		/// Executa um comando SQL sem retorno de registros.
		/// </summary>
		/// <param name="sql">Consulta SQL.</param>
		/// <param name="nomeParametro">Nome do parâmetro.</param>
		/// <returns>Número de linhas afetadas.</returns>
		protected int ExecutarComandoSql(string sql, string nomeParametro, object valorParametro)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			Stopwatch sw = Stopwatch.StartNew();
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				// A null valorParametro becomes DBNull, unlike ExcluirInterno, which throws on
				// null.
				AdicionarParametro(command, nomeParametro, valorParametro);
				int quantidadeAfetada = command.ExecuteNonQuery();
				sw.Stop();

				DebugHelper.WriteLine(sql);
				DebugHelper.WriteLine($"Parâmetro: {nomeParametro}   Valor: {valorParametro}");
				DebugHelper.WriteLine($"ExecutarNonQuery(comandoSql, nomeParametro, valorParametro) : { sw.ElapsedMilliseconds} ms");

				DebugHelper.WriteLine($"{quantidadeAfetada} registros afetados\n");
				return quantidadeAfetada;
			}
		}

		/// <summary>
		/// Executa um comando SQL sem retorno de registros.
		/// </summary>
		/// <param name="sql">Consulta SQL.</param>
		/// <param name="parametros">Dicionário de parâmetros.</param>
		/// <returns>Número de linhas afetadas.</returns>
		protected int ExecutarComandoSql(string sql, IDictionary<string, object> parametros)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (parametros == null)
				throw new ArgumentNullException(nameof(parametros));

			Stopwatch sw = Stopwatch.StartNew();
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (KeyValuePair<string, object> kvp in parametros)
				{
					AdicionarParametro(command, kvp.Key, kvp.Value);
				}
				int quantidadeAfetada = command.ExecuteNonQuery();
				sw.Stop();

				DebugHelper.WriteLine(sql);
				foreach (KeyValuePair<string, object> kvp in parametros)
				{
					DebugHelper.WriteLine($"Parâmetro: {kvp.Key}   Valor: {kvp.Value}");
				}
				DebugHelper.WriteLine($"ExecutarNonQuery(comandoSql, nomeParametro, valorParametro) : { sw.ElapsedMilliseconds} ms");

				DebugHelper.WriteLine($"{quantidadeAfetada} registros afetados\n");
				return quantidadeAfetada;
			}
		}

		/// <summary>
		/// Obtém o último AUTO_INC último criado
		/// </summary>
		protected long CapturarUltimoIdAutoInc()
		{
			// Any exception, including the unsupported connection type below, is caught here and
			// turns into 0, so callers cannot tell a failure from a 0 result.
			try
			{
				Stopwatch sw = Stopwatch.StartNew();
				using (IDbCommand cmd = Connection.CreateCommand())
				{
					// CreateCommand has already bound cmd to Connection, which lets the provider
					// type be checked before any SQL is chosen.
					if (cmd.Connection is MySql.Data.MySqlClient.MySqlConnection)
					{
						// Both queries read a value kept for the current connection session, so
						// this must run on the same connection that did the insert, right after
						// it.
						cmd.CommandText = "SELECT last_insert_id()";
					}
					else if (cmd.Connection is SqlConnection)
					{
						cmd.CommandText = @"SELECT @@IDENTITY;";
					}
					else
					{
						throw new InvalidOperationException("Tipo da conexão não suportada");
					}

					cmd.Connection = Connection;
					var resultado = cmd.ExecuteScalar().ToLongOrZero();
					sw.Stop();

					DebugHelper.WriteLine(cmd.CommandText);
					DebugHelper.WriteLine($"CapturarUltimoIdAutoInc() = {sw.ElapsedMilliseconds} ms");

					DebugHelper.WriteLine($"Resultado: {resultado} \n");
					return resultado;
				}
			}
			catch (Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Only the first record seen fills the dictionary, and later calls return at once, so the
		/// column layout of the first query is kept for the life of the instance. A repeated column
		/// name makes Dictionary.Add throw.
		/// </summary>
		protected void EnumerarColunas(IDataRecord record)
		{
			if (_dataRecordColumns != null)
			{
				//Sai fora do método. Só precisa enumerar uma vez, e por default por repositório.
				return;
			}

			_dataRecordColumns = new Dictionary<string, int>();
			for (int i = 0; i < record.FieldCount; i++)
			{
				_dataRecordColumns.Add(record.GetName(i), i);
			}
		}

		/// <summary>
		/// Returns false until EnumerarColunas has run. The lookup uses the default comparer, so
		/// column names must match case exactly.
		/// </summary>
		protected bool ExisteColuna(string coluna)
		{
			if (_dataRecordColumns == null)
				return false;

			return _dataRecordColumns.ContainsKey(coluna);
		}

		/// <summary>
		/// Called once per row by ConsultarInterno and ConsultarPorIdInterno while the reader sits
		/// on that row. A subclass that uses those helpers must override it, or the first row
		/// throws.
		/// </summary>
		protected virtual T Mapear(IDataRecord record)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Used only by the two-argument SalvarInterno to fill the command's parameters. The
		/// three-argument overload takes a delegate instead.
		/// </summary>
		protected virtual void MapearParaCommand(IDbCommand command, T entidade)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Método virtual que pode ser sobrescrito pelas sub-classe para implementar
		/// o processamento do último ID AutoInc capturado.
		/// 
		/// Algumas entidades podem precisar desta informação após o insert. 
		/// 
		/// Considera-se que no código que implementa o método SalvarInterno, uma
		/// chamada para a captura do último auto_inc é realizada a cada execução do 
		/// Insert. Mesmo que a entidade não possua propriedade para guardar o ID
		/// </summary>
		/// <param name="entidade"></param>
		/// <param name="autoInc"></param>
		protected virtual void ProcessarUltimoIdAutoInc(T entidade, long autoInc)
		{
		}

		/// <summary>
		/// These getter-only virtual properties are null unless overridden, and passing null to the
		/// helpers throws ArgumentNullException.
		/// </summary>
		protected virtual string ComandoSqlInsert { get; }

		protected virtual string ComandoSqlSelect { get; }

		protected virtual string ComandoSqlUpdate { get; }

		protected virtual string ComandoSqlDelete { get; }

		protected IDbConnection Connection
		{
			get
			{
				return _connection;
			}
		}

		/// <summary>
		/// The order is execute, then capture the auto-increment id, then audit. Capturing the id
		/// must come before anything else runs a command on the shared connection that could change
		/// the last-id value.
		/// </summary>
		protected void SalvarInterno(string comandoSql, T entidade)
		{
			if (comandoSql == null)
				throw new ArgumentNullException(nameof(comandoSql));

			if (entidade == null)
				throw new ArgumentNullException(nameof(entidade));

			/*
			 * Atenção:
			 * O comando SQL precisa ser disparado com parâmetros.
			 * Caso contrário, ocorrem os erros de Object Cycle. (não atualiza o mesmo objeto 2x no mesmo comando) 
			 */

			Stopwatch sw = Stopwatch.StartNew();
			using (IDbCommand command = Connection.CreateCommand())
			{
				command.CommandText = comandoSql;
				MapearParaCommand(command, entidade);

				int quantidadeAfetada = command.ExecuteNonQuery();
				sw.Stop();

				DebugHelper.WriteLine("RepositorioGenericoBase.SalvarInterno(" + entidade.GetType().FullName + ")\nSQL: \n" + comandoSql);
				DebugHelper.WriteLine(command.Parameters.ToConsoleTable());
				DebugHelper.WriteLine($"Tempo gasto: {sw.ElapsedMilliseconds} ms");
				DebugHelper.WriteLine($"{quantidadeAfetada} registros afetados\n");
			}

			//Nas situações onde é atualização, não rodar o último AUTO_INC
			bool isInsert = true;
			// The test is a case-insensitive substring search anywhere in the text. For example,
			// "INSERT ... ON DUPLICATE KEY UPDATE x = 1" is treated as an update, and "UPDATE"
			// followed by a newline instead of a space is treated as an insert.
			if (comandoSql.IndexOf("UPDATE ", StringComparison.InvariantCultureIgnoreCase) >= 0)
			{
				isInsert = false;
			}

			/* Captura o último ID insert */
			//Capturar o último AUTO_INC não funciona na situação de INSERT, que não cria um novo ID.
			//O método ExecuteNonQuery retorna a quantidade de linhas afetadas.
			if (isInsert)
				ProcessarUltimoIdAutoInc(entidade, CapturarUltimoIdAutoInc());

			// Runs for both inserts and updates, and isInsert decides whether the record is marked
			// as an inclusion or an alteration.
			RegistrarAuditoria(entidade, isInsert);
		}

		/// <summary>
		/// Same flow as the other overload, but the caller's delegate fills the parameters instead
		/// of MapearParaCommand.
		/// </summary>
		protected void SalvarInterno(string comandoSql, T entidade, Action<IDbCommand, T> metodoConfiguradorDeParametros)
		{
			if (comandoSql == null)
				throw new ArgumentNullException(nameof(comandoSql));

			if (entidade == null)
				throw new ArgumentNullException(nameof(entidade));

			if (metodoConfiguradorDeParametros == null)
				throw new ArgumentNullException(nameof(metodoConfiguradorDeParametros));

			/*
			 * Atenção:
			 * O comando SQL precisa ser disparado com parâmetros.
			 * Caso contrário, ocorrem os erros de Object Cycle. (não atualiza o mesmo objeto 2x no mesmo comando) 
			 */

			Stopwatch sw = Stopwatch.StartNew();
			using (IDbCommand command = Connection.CreateCommand())
			{
				command.CommandText = comandoSql;
				metodoConfiguradorDeParametros.Invoke(command, entidade);

				int quantidadeAfetada = command.ExecuteNonQuery();
				sw.Stop();

				DebugHelper.WriteLine("RepositorioGenericoBase.SalvarInterno(" + entidade.GetType().FullName + ")\nSQL: \n" + comandoSql);
				DebugHelper.WriteLine(command.Parameters.ToConsoleTable());
				DebugHelper.WriteLine($"Tempo gasto: {sw.ElapsedMilliseconds} ms");
				DebugHelper.WriteLine($"{quantidadeAfetada} registros afetados\n");
			}

			//Nas situações onde é atualização, não rodar o último AUTO_INC
			bool isInsert = true;
			if (comandoSql.IndexOf("UPDATE ", StringComparison.InvariantCultureIgnoreCase) >= 0)
			{
				isInsert = false;
			}

			/* Captura o último ID insert */
			//Capturar o último AUTO_INC não funciona na situação de INSERT, que não cria um novo ID.
			//O método ExecuteNonQuery retorna a quantidade de linhas afetadas.
			if (isInsert)
				ProcessarUltimoIdAutoInc(entidade, CapturarUltimoIdAutoInc());

			RegistrarAuditoria(entidade, isInsert);
		}

		/// <summary>
		/// A null valorParametro is rejected here instead of being sent as DBNull. The
		/// rows-affected count is only logged, so deleting zero rows is not an error.
		/// </summary>
		protected void ExcluirInterno(string sql, string nomeParametro, object valorParametro)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			if (valorParametro == null)
				throw new ArgumentNullException(nameof(valorParametro));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				AdicionarParametro(command, nomeParametro, valorParametro);

				int quantidadeAfetada = command.ExecuteNonQuery();
				sw.Stop();

				DebugHelper.WriteLine(sql);
				DebugHelper.WriteLine($"Parâmetro: {nomeParametro}   Valor: {valorParametro}\n");
				DebugHelper.WriteLine($"ExcluirInterno(sql, nomeParametro, id) : {sw.ElapsedMilliseconds} ms");

				DebugHelper.WriteLine($"{quantidadeAfetada} registros afetados\n");
			}
		}

		/// <summary>
		/// Reads every row into memory through Mapear and returns an empty list when the query
		/// yields no rows.
		/// </summary>
		protected IList<T> ConsultarInterno(string sql)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;

				DebugHelper.WriteLine(sql);

				List<T> resultado = new List<T>();
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						resultado.Add(Mapear(reader));
					}
				}

				sw.Stop();

				DebugHelper.WriteLine($"ConsultarInterno(sql): {sw.ElapsedMilliseconds} ms");

				DebugHelper.WriteLine($"{resultado.Count} registros \n");
				return resultado;
			}
		}

		protected IList<T> ConsultarInterno(string sql, string nomeParametro, object valorParametro)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				// A single parameter is added before execution, and a null valorParametro is sent
				// as DBNull.
				AdicionarParametro(command, nomeParametro, valorParametro);

				DebugHelper.WriteLine(sql);
				DebugHelper.WriteLine($"Parâmetro: {nomeParametro}   Valor: {valorParametro}");

				List<T> resultado = new List<T>();
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						resultado.Add(Mapear(reader));
					}
				}

				sw.Stop();
				DebugHelper.WriteLine($"ConsultarInterno(sql, nomeParametro, valorParametro) : {sw.ElapsedMilliseconds} ms");
				DebugHelper.WriteLine($"{resultado.Count} registros \n");
				return resultado;
			}
		}

		protected IList<T> ConsultarInterno(string sql, IDictionary<string, object> filtro)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (filtro == null)
				throw new ArgumentNullException(nameof(filtro));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (KeyValuePair<string, object> kvp in filtro)
				{
					// Keys become parameter names, the same way as in the dictionary overload of
					// ExecutarScalar.
					AdicionarParametro(command, kvp.Key, kvp.Value);
				}

				DebugHelper.WriteLine(sql);
				foreach (KeyValuePair<string, object> kvp in filtro)
				{
					DebugHelper.WriteLine($"Parâmetro: {kvp.Key}   Valor: {kvp.Value}");
				}

				List<T> resultado = new List<T>();
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						resultado.Add(Mapear(reader));
					}
				}

				sw.Stop();
				DebugHelper.WriteLine($"ConsultarInterno(sql, filtro) : {sw.ElapsedMilliseconds} ms");
				DebugHelper.WriteLine($"{resultado.Count} registros \n");
				return resultado;
			}
		}

		/// <summary>
		/// Returns the mapping of the first row only and ignores any later rows. Returning from
		/// inside the using blocks disposes the reader and command. When there are no rows it
		/// returns null.
		/// </summary>
		protected T ConsultarPorIdInterno(string sql, string nomeParametro, object valor)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (nomeParametro == null)
				throw new ArgumentNullException(nameof(nomeParametro));

			if (valor == null)
				throw new ArgumentNullException(nameof(valor));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				AdicionarParametro(command, nomeParametro, valor);

				DebugHelper.WriteLine(sql);
				DebugHelper.WriteLine($"Parâmetro: {nomeParametro}   Valor: {valor}\n");

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						T entidade = Mapear(reader);
						sw.Stop();

						DebugHelper.WriteLine(sql);
						DebugHelper.WriteLine($"Parâmetro: {nomeParametro}   Valor: {valor} \n");
						DebugHelper.WriteLine($"ConsultarPorIdInterno(sql, nomeParametro, valor) : {sw.ElapsedMilliseconds} ms");

						return entidade;
					}
				}
				// Reached only when the reader has no rows, so the method ends with null.
				sw.Stop();
				DebugHelper.WriteLine($"ConsultarPorIdInterno(sql, nomeParametro, valor) : {sw.ElapsedMilliseconds} ms");

				return null;
			}
		}

		/// <summary>
		/// Takes several key parameters from the dictionary and follows the same first-row-or-null
		/// rule as the single-parameter overload.
		/// </summary>
		protected T ConsultarPorIdInterno(string sql, IDictionary<string, object> filtro)
		{
			if (sql == null)
				throw new ArgumentNullException(nameof(sql));

			if (filtro == null)
				throw new ArgumentNullException(nameof(filtro));

			Stopwatch sw = Stopwatch.StartNew();

			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (KeyValuePair<string, object> kvp in filtro)
				{
					AdicionarParametro(command, kvp.Key, kvp.Value);
				}

				DebugHelper.WriteLine(sql);
				foreach (KeyValuePair<string, object> kvp in filtro)
				{
					DebugHelper.WriteLine($"Parâmetro: {kvp.Key}   Valor: {kvp.Value}");
				}

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						T entidade = Mapear(reader);
						sw.Stop();

						DebugHelper.WriteLine(sql);
						foreach (KeyValuePair<string, object> kvp in filtro)
						{
							DebugHelper.WriteLine($"Parâmetro: {kvp.Key}   Valor: {kvp.Value}");
						}
						DebugHelper.WriteLine($"ConsultarPorIdInterno(sql, filtro) : {sw.ElapsedMilliseconds} ms");
						DebugHelper.WriteLine("");

						return entidade;
					}
				}

				sw.Stop();
				DebugHelper.WriteLine($"ConsultarPorIdInterno(sql, filtro) : {sw.ElapsedMilliseconds} ms");
				DebugHelper.WriteLine("");
				return null;
			}
		}

		#endregion Métodos Auxiliares

		#region Métodos Públicos

		/// <summary>
		/// The public CRUD methods throw NotImplementedException unless a subclass overrides them,
		/// so each concrete repository exposes only what it implements.
		/// </summary>
		public virtual void Salvar(T entidade)
		{
			throw new NotImplementedException();
		}

		public virtual void Excluir(int id)
		{
			throw new NotImplementedException();
		}
		public virtual IList<T> Consultar()
		{
			throw new NotImplementedException();
		}

		public virtual T ConsultarPorId(int id)
		{
			throw new NotImplementedException();
		}

		#endregion Métodos Públicos

		#region Métodos Privados

		/// <summary>
		/// Entities with either marker interface are skipped. All others are serialized to JSON and
		/// saved as an audit record through a RepositorioAuditoria that shares this connection.
		/// </summary>
		private void RegistrarAuditoria(T entidade, bool novoRegistro)
		{
			if (entidade is IEntidadeNaoAuditavel)
				return;

			if (entidade is ELLEVIO.Shared.Model.INotAuditableEntity)
				return;

			// novoRegistro comes from SalvarInterno's insert test, so a save whose SQL contains
			// "UPDATE " is logged as Alteracao.
			var tipo = novoRegistro ? Model.Sistema.TipoAuditoria.Inclusao : Model.Sistema.TipoAuditoria.Alteracao;
			var entidadeNome = "";
			if (entidade is IEntidade)
				entidadeNome = (entidade as IEntidade).ObterNomeParaAuditoria();
			else
				entidadeNome = entidade.GetType().Name;

			// ReferenceLoopHandling.Ignore drops properties that point back into an object already
			// being serialized, so cyclic entity graphs do not throw.
			var dadosModificados = JsonConvert.SerializeObject(entidade, Newtonsoft.Json.Formatting.Indented,
			   new JsonSerializerSettings
			   {
				   ReferenceLoopHandling = ReferenceLoopHandling.Ignore
			   });

			var registroAuditoria = Sistema.RepositorioAuditoria
				.CriarRegistro(tipo, entidadeNome, dadosModificados);

			var repAuditoria = new Sistema.RepositorioAuditoria(this.Connection);
			repAuditoria.Salvar(registroAuditoria);
		}

		#endregion
	}
}
