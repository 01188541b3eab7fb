/*
 * Loads and stores convention members. Reads run SqlSelect, which joins each cnv_convencional row
 * to its lookup tables, its church with the church's city and campo, and an optional photo. Mapear
 * then turns every row into a Membro with new nested objects. Salvar picks SqlInsert or SqlUpdate,
 * binds the entity through MontarParametros, and then writes or removes the photo and may trigger
 * dues generation. Excluir and Readmitir log an occurrence before they switch situacao, while
 * Transferir and Aprovar change only a few columns. Every helper repository is built on the same
 * Connection. The last two methods read paid dues through a raw reader and a boleto's member
 * through an EF context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Dal.Convencao.Servicos;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
	/// <summary>
	/// Reads and writes cnv_convencional rows together with their photo, occurrence history and
	/// dues, through the connection given to the base repository.
	/// </summary>
	public class RepositorioMembro : RepositorioGenericoBase<Membro>
	{
		/// <summary>
		/// Every repository created inside this class reuses this connection.
		/// </summary>
		public RepositorioMembro(IDbConnection connection) : base(connection)
		{
		}

		/// <summary>
		/// Chooses insert or update only from MembroId: zero means a new member, and any other
		/// value, negative ones included, goes down the update path. The entity is changed in place
		/// (id and audit fields), so the caller's object reflects what was written.
		/// </summary>
		public override void Salvar(Membro entidade)
		{
			// Kept as a separate flag because MembroId is no longer zero once the insert branch
			// assigns it, so the later statement choice and photo handling could not be decided
			// from the id any more.
			bool inclusao = false;
			// The new id is worked out here in code and then written out in the INSERT's explicit
			// convencionalid column, so the database is not asked to generate one.
			if(entidade.MembroId == 0)
			{
				// A new id is the highest convencionalid below 99999 plus one, e.g. 1234 gives
				// 1235. Rows at or above 99999 are ignored. When no row is below 99999,
				// ToIntOrZero turns the missing value into 0 and the new id is 1.
				var sql = @"SELECT convencionalid FROM cnv_convencional WHERE convencionalid < 99999 ORDER BY convencionalid DESC LIMIT 1";
				// ExecutarScalar returns the single value the query selects, and it is converted
				// and incremented before any row is written for this member.
				int novoId = ExecutarScalar(sql).ToIntOrZero() + 1;
				// novoId can be 0 only if the scalar converts to -1, because an empty result
				// converts to 0 and gives 1.
				if(novoId == 0)
				{
					throw new ArgumentOutOfRangeException("Limite de cadastros de membro atingido");
				}
				// Written back onto the entity before the statement runs, so MontarParametros
				// binds this id as @convencionalid and the photo step below keys the photo on the
				// same number.
				entidade.MembroId = novoId;
				// A new row starts with empty alteration fields, so only inclusion is stamped.
				entidade.Auditoria.DataInclusao = DateTime.Now;
				// The user comes from the logged-in session singleton at save time, not from
				// anything the caller puts on the entity, and the update branch takes the
				// alteration user the same way.
				entidade.Auditoria.UsuarioInclusao = ServicoPermissoesConvencaoSingleton.UserLoggedName;
				// Both alteration fields are cleared whatever the caller set, so a fresh row is
				// written with null alteration date and user.
				entidade.Auditoria.DataAlteracao = null;
				entidade.Auditoria.UsuarioAlteracao = null;
				inclusao = true;
			}
			else
			{
				// Updates of member 1913 return here before anything is written, so its row, audit
				// fields, photo and dues are left unchanged.
				if(entidade.MembroId == 1913) { return; }
				entidade.Auditoria.DataAlteracao = DateTime.Now;
				entidade.Auditoria.UsuarioAlteracao = ServicoPermissoesConvencaoSingleton.UserLoggedName;
			}

			// SqlUpdate also rewrites the inclusion audit columns, so an entity being updated must
			// still carry the inclusion user and date it was loaded with, or they are overwritten.
			SalvarInterno((inclusao ? this.SqlInsert : this.SqlUpdate), entidade, this.MontarParametros);

			// Photos are written only after the member row and take its MembroId, which for a new
			// member is assigned above.
			if (inclusao)
			{
				// On insert, a Foto is saved only when it carries image bytes. A Foto without
				// ImagemRaw is skipped, unlike on update, where the same state leads to Excluir.
				if (entidade.Foto != null && entidade.Foto.ImagemRaw != null)
				{
					// Copies the member id, which for a new member was set just above, so the
					// photo row points at the row that was just inserted.
					entidade.Foto.MembroId = entidade.MembroId;
					// The photo repository is built on this repository's connection, so the photo
					// write goes to the same database session as the member row.
					new RepositorioFoto(this.Connection).Salvar(entidade.Foto);
				}
			}
			else
			{
				if (entidade.Foto != null)
				{
					// Set before both branches. The delete branch passes entidade.MembroId
					// directly, so only the save branch depends on this assignment.
					entidade.Foto.MembroId = entidade.MembroId;
					if (entidade.Foto.ImagemRaw != null)
					{
						new RepositorioFoto(this.Connection).Salvar(entidade.Foto);
					}
					else
					{
						// On update, a Foto without ImagemRaw deletes the stored photo, while a
						// null Foto leaves it alone. Mapear always creates a Foto, empty when the
						// member has no photo row, so resaving a loaded member without a photo
						// goes through this delete.
						new RepositorioFoto(this.Connection).Excluir(entidade.MembroId);
					}
				}
			}
			// This runs on every save of a cleared member, not only when Liberado is first set, so
			// each later edit calls GerarAnuidades again.
			if(entidade.Liberado)
			{
				// Aprovar makes the same call with null, so saving a released member and approving
				// one lead to the same dues generation step.
				new RepositorioAnuidade(Connection).GerarAnuidades(null);
			}
		}

		/// <summary>
		/// Deactivation keeps the member row. The occurrence is logged first, then situacao is set
		/// to 'I', which Mapear reads back as Inativo.
		/// </summary>
		public void Excluir(Membro membro, OcorrenciaConvencao ocorrencia, DateTime data, string observacao)
		{
			// Reads ocorrencia.Movimentacao, so a null ocorrencia throws here before anything is
			// written, and a null membro throws on membro.MembroId just before it.
			var movimentoOcorrencia = new MovimentoOcorrencia
			{
				MembroId = membro.MembroId,
				Data = data,
				Ocorrencia = ocorrencia,
				Movimentacao = ocorrencia.Movimentacao,
				Observacao = observacao
			};

			// The occurrence is written first, as a separate statement. Nothing in this method
			// ties it to the UPDATE that follows, so if that UPDATE fails the occurrence stays
			// recorded.
			new RepositorioMovimentoOcorrencia(Connection).Salvar(movimentoOcorrencia);

			// Only situacao changes. Unlike Salvar, no alteration date or user is stamped, and
			// liberado and the other columns are left as they are.
			string sql = @"UPDATE cnv_convencional SET situacao = 'I' WHERE convencionalid=@convencionalid";
			// The single-parameter overload of ExecutarComandoSql is enough here, because the
			// statement's only placeholder is the member id.
			ExecutarComandoSql(sql, "@convencionalid", membro.MembroId);
		}

		/// <summary>
		/// Only igrejaid changes. A transfer writes no audit stamp and no occurrence.
		/// </summary>
		public void Transferir(Membro membro, ClsConvencaoIgreja igrejaDestino)
		{
			// Only membro.MembroId is read from the member, so the Membro object the caller holds
			// still has its old Igreja after the call, and a later Salvar of that object writes
			// the old igrejaid back.
			const string sql = @"UPDATE cnv_convencional SET igrejaid = @igrejaid WHERE convencionalid=@convencionalid";
			var parametros = new Dictionary<string, object>();
			parametros.Add("@convencionalid", membro.MembroId);
			// The target id has to match a cnv_igreja row whose city and campo also exist.
			// Otherwise SqlSelect's inner joins drop the member: Consultar leaves it out and
			// ConsultarPorId returns null.
			parametros.Add("@igrejaid", igrejaDestino.IgrejaId);
			ExecutarComandoSql(sql, parametros);
		}

		/// <summary>
		/// Approves a provisional member: only the release columns change, so a record without
		/// schooling, training, profession or function is approved too. The dues are then generated
		/// as a save of a released member generates them.
		/// </summary>
		public void Aprovar(int membroId, DateTime data, string usuario)
		{
			// Writes 'S', the only value Mapear reads as Liberado. The release date and user come
			// from the caller here, while Salvar takes dates from DateTime.Now and the user from
			// the session.
			const string sql = @"UPDATE cnv_convencional SET liberado = 'S', liberadodata = @liberadodata, liberadoporusuario = @liberadoporusuario WHERE convencionalid=@convencionalid";
			var parametros = new Dictionary<string, object>();
			parametros.Add("@convencionalid", membroId);
			parametros.Add("@liberadodata", data);
			parametros.Add("@liberadoporusuario", usuario);
			ExecutarComandoSql(sql, parametros);
			// Called only after the UPDATE has run, so the generation step starts with the
			// member's row already marked liberado in the database.
			new RepositorioAnuidade(Connection).GerarAnuidades(null);
		}

		/// <summary>
		/// Same steps as Excluir, but situacao is set back to 'A'.
		/// </summary>
		public void Readmitir(Membro membro, OcorrenciaConvencao ocorrencia, DateTime data, string observacao)
		{
			// Built exactly as in Excluir, so the same null rules apply: a null ocorrencia or
			// membro throws before any write.
			var movimentoOcorrencia = new MovimentoOcorrencia
			{
				MembroId = membro.MembroId,
				Data = data,
				Ocorrencia = ocorrencia,
				Movimentacao = ocorrencia.Movimentacao,
				Observacao = observacao
			};

			// Saved before the status change, so as in Excluir a failing UPDATE still leaves the
			// readmission occurrence recorded.
			new RepositorioMovimentoOcorrencia(Connection).Salvar(movimentoOcorrencia);

			// 'A' is the value Mapear turns into Situacao.Ativo and the value MontarParametros
			// writes for it, so a readmitted member reads back as active.
			string sql = @"UPDATE cnv_convencional SET situacao = 'A' WHERE convencionalid=@convencionalid";
			ExecutarComandoSql(sql, "@convencionalid", membro.MembroId);
		}

		/// <summary>
		/// The occurrence history is attached only when the member is found, in the order
		/// BuscarPorMembro returns it.
		/// </summary>
		public override Membro ConsultarPorId(int id)
		{
			// The WHERE is appended after the final left join line that SqlSelect ends with, and
			// it filters on the tm alias that query gives to cnv_convencional.
			var membro = ConsultarPorIdInterno(SqlSelect + " WHERE tm.convencionalid=@convencionalid", "@convencionalid", id);

			if (membro != null)
			{
				// A second query on the same connection, run only for a found member. Consultar
				// skips it, so members from that list have no history attached.
				var movimentos = new RepositorioMovimentoOcorrencia(Connection).BuscarPorMembro(membro.MembroId);
				foreach (var mov in movimentos)
				{
					// Added one at a time through the entity's own method, not by replacing a
					// collection, so whatever list the Membro constructor creates is the one that
					// gets filled.
					membro.AdicionarMovimentoOcorrencia(mov);
				}
			}
			return membro;
		}

		/// <summary>
		/// Lists active and inactive members alike. Unlike ConsultarPorId, no occurrence history is
		/// attached.
		/// </summary>
		public override IList<Membro> Consultar()
		{
			// SqlSelect has no WHERE or ORDER BY, so every member that survives the inner joins is
			// returned, in whatever order the database gives.
			return ConsultarInterno(SqlSelect);
		}

		/// <summary>
		/// Columns are read by the aliases built in SqlSelect, so renaming an alias there breaks
		/// the matching lookup here. Convert.ToInt32 and ToString throw on a missing column, not on
		/// a null value.
		/// </summary>
		protected override Membro Mapear(IDataRecord record)
		{
			// A fresh Membro for each record. Every field below overwrites the constructor's
			// default, except EstadoCivil and Foto.Formato when their codes are not recognised.
			Membro membro = new Membro();
			membro.MembroId = Convert.ToInt32(record["tm_convencionalid"]);
			// A NULL column comes through as DBNull, whose ToString gives an empty string, so text
			// fields read this way come back as "" and never as null.
			membro.Nome = record["tm_nome"].ToString();
			// The member's own Cep is taken as stored, while the city, naturalidade and church
			// CEPs further down go through FormatarCep.
			membro.Endereco = record["tm_endereco"].ToString();
			membro.Bairro = record["tm_bairro"].ToString();
			membro.Cep = record["tm_cep"].ToString();
			membro.DataNascimento = record["tm_datanascimento"].ToDateTimeOrNull();
			membro.Sexo = Sexo.Masculino;

			// A code other than S, C, D or V leaves EstadoCivil at the default the Membro
			// constructor gives it.
			if(record["tm_estadocivil"].ToString().Equals("S"))
				membro.EstadoCivil = EstadoCivil.Solteiro; 
			else if(record["tm_estadocivil"].ToString() == "C")
				membro.EstadoCivil = EstadoCivil.Casado; 
			else if(record["tm_estadocivil"].ToString() == "D")
				membro.EstadoCivil = EstadoCivil.Divorciado; 
			else if(record["tm_estadocivil"].ToString() == "V")
				membro.EstadoCivil = EstadoCivil.Viuvo; 
			
			membro.Conjuge = record["tm_conjuge"].ToStringOrEmpty();
			membro.ConjugeDataNascimento = record["tm_conjugedatanascimento"].ToDateTimeOrNull();
			membro.DataCasamento = record["tm_datacasamento"].ToDateTimeOrNull();
			membro.NomePai = record["tm_nomepai"].ToString();
			membro.NomeMae = record["tm_nomemae"].ToString();
			membro.Cpf = record["tm_cpf"].ToString();
			membro.Rg = record["tm_rg"].ToString();
			membro.RgOrgao = record["tm_rgorgao"].ToString();
			membro.RgDataExpedicao = record["tm_rgdataexpedicao"].ToDateTimeOrNull();
			membro.TelefoneResidencial = record["tm_telefoneresidencial"].ToString();
			membro.TelefoneComercial = record["tm_telefonecomercial"].ToString();
			membro.TelefoneCelular = record["tm_telefonecelular"].ToString();
			membro.Email = record["tm_email"].ToString();
			membro.WebSite = record["tm_website"].ToString();
			membro.DataFiliacao = record["tm_datafiliacao"].ToDateTimeOrNull();
			membro.DataBatismoAguas = record["tm_databatismoaguas"].ToDateTimeOrNull();
			membro.DataBatismoEspiritoSanto = record["tm_DataBatismoEspiritoSanto"].ToDateTimeOrNull();
			membro.RegistroConvencaoGeral = record["tm_registroconvencaogeral"].ToString();
			// Codes 1, 2, 3, B and C are matched after ToUpper, so lower-case b and c work too.
			// Other courses are stored as their Curso number; anything else, including null, becomes Nenhum.
			var cursoteologia = ObjectExtensions.ToStringOrEmpty(record["tm_CursoTeologiaId"]).ToUpper();
			// These codes mirror what MontarParametros writes: Bacharel goes out as "B" and
			// Correspondencia as "C". For example, a stored "c" becomes "C" after ToUpper and maps
			// to Correspondencia, while "9x" fails TryParse and ends as Nenhum.
			if (cursoteologia == "1")
				membro.CursoTeologia = Curso.Ano1;
			else if (cursoteologia == "2")
				membro.CursoTeologia = Curso.Ano2;
			else if (cursoteologia == "3")
				membro.CursoTeologia = Curso.Ano3;
			else if (cursoteologia == "B")
				membro.CursoTeologia = Curso.Bacharel;
			else if (cursoteologia == "C")
				membro.CursoTeologia = Curso.Correspondencia;
			else if (int.TryParse(cursoteologia, out var codigo) && Enum.IsDefined(typeof(Curso), codigo))
				membro.CursoTeologia = (Curso)codigo;
			else
				membro.CursoTeologia = Curso.Nenhum;
			membro.Observacoes = record["tm_observacao"].ToString();
			// The == comparison is case-sensitive, so only an upper-case "S" sets the flag. A
			// stored "s", "N" or NULL (empty after ToString) all give false, and the same holds
			// for the other three ministry flags.
			membro.Diacono = record["tm_diacono"].ToString() == "S";
			membro.DiaconoData = record["tm_diaconodata"].ToDateTimeOrNull();
			membro.DiaconoLocal = record["tm_diaconolocal"].ToString();
			membro.Presbitero = record["tm_presbitero"].ToString() == "S";
			membro.PresbiteroData = record["tm_presbiterodata"].ToDateTimeOrNull();
			membro.PresbiteroLocal = record["tm_presbiterolocal"].ToString();
			membro.Evangelista = record["tm_evangelista"].ToString() == "S";
			membro.EvangelistaData = record["tm_evangelistadata"].ToDateTimeOrNull();
			membro.EvangelistaLocal = record["tm_evangelistalocal"].ToString();
			membro.Pastor = record["tm_pastor"].ToString() == "S";
			membro.PastorData = record["tm_pastordata"].ToDateTimeOrNull();
			membro.PastorLocal = record["tm_pastorlocal"].ToString();
			// A NULL situacao turns into "" and so reads as Inativo, like any value other than
			// "A".
			membro.Situacao = record["tm_situacao"].ToString() == "A"?Situacao.Ativo:Situacao.Inativo;

			// The inclusion user and date read here are written back unchanged by SqlUpdate on the
			// next Salvar. The alteration pair is read too, but Salvar's update branch overwrites
			// it before that statement runs.
			membro.Auditoria.UsuarioInclusao = record["tm_auditoriausuarioinclusao"].ToStringOrEmpty();
			membro.Auditoria.DataInclusao = record["tm_auditoriadatainclusao"].ToDateTimeOrNull();
			membro.Auditoria.UsuarioAlteracao = record["tm_auditoriausuarioalteracao"].ToStringOrEmpty();
			membro.Auditoria.DataAlteracao = record["tm_auditoriadataalteracao"].ToDateTimeOrNull();

			// Uses Equals, which is case-sensitive, so only "S" marks the member as released, the
			// same value Aprovar and MontarParametros write.
			membro.Liberado = record["tm_liberado"].ToStringOrEmpty().Equals("S");
			membro.LiberadoData = record["tm_liberadodata"].ToDateTimeOrNull();
			membro.LiberadoPorUusuario = record["tm_liberadoporusuario"].ToStringOrEmpty();

			// Cidade comes from the tc join on tm.municipioid, the column MontarParametros fills
			// from Cidade.MunicipioId, so a change of city round-trips through these two places.
			membro.Cidade = new Municipio();
			membro.Cidade.MunicipioId = record["tc_municipioid"].ToInt();
			membro.Cidade.Nome = record["tc_nome"].ToString();
			membro.Cidade.Estado = record["tc_estado"].ToString();
			membro.Cidade.CepPadrao = record["tc_ceppadrao"].ToStringOrEmpty().FormatarCep();

			// Naturalidade is a second instance of the municipio table, joined as tn on
			// tm.naturalidadeid, so birthplace and residence city can be different rows or the
			// same row.
			membro.Naturalidade = new Municipio();
			membro.Naturalidade.MunicipioId = record["tn_municipioid"].ToInt();
			membro.Naturalidade.Nome = record["tn_nome"].ToString();
			membro.Naturalidade.Estado = record["tn_estado"].ToString();
			membro.Naturalidade.CepPadrao = record["tn_ceppadrao"].ToStringOrEmpty().FormatarCep();

			// Escolaridade, Formacao, Profissao and Funcao each get only id and description.
			// Because their joins are inner, a member reaching this point always has a matching
			// row for each.
			membro.Escolaridade = new Escolaridade();
			membro.Escolaridade.EscolaridadeId = record["te_escolaridadeid"].ToInt();
			membro.Escolaridade.Descricao = record["te_descricao"].ToString();

			membro.Formacao = new Formacao();
			membro.Formacao.FormacaoId = record["tf_formacaoid"].ToInt();
			membro.Formacao.Descricao = record["tf_descricao"].ToString();

			membro.Profissao = new Profissao();
			membro.Profissao.ProfissaoId = record["tp_profissaoid"].ToInt();
			membro.Profissao.Descricao = record["tp_descricao"].ToString();

			membro.Funcao = new Funcao();
			membro.Funcao.FuncaoId = record["tu_funcaoid"].ToInt();
			membro.Funcao.Descricao = record["tu_descricao"].ToString();

			// Cargo gets id, name and sigla from the tg join on tm.cargoid. MontarParametros
			// writes Cargo.CargoId back to that column.
			membro.Cargo = new Cargo();
			membro.Cargo.CargoId = record["tg_cargoid"].ToIntOrZero();
			// The cargo name is aliased as plain "nome", without the tg_ prefix.
			membro.Cargo.Descricao = record["nome"].ToString();
			membro.Cargo.Sigla = record["tg_sigla"].ToString();

			membro.Foto = new Foto();
			// With no photo row, the left join gives NULL here, so Foto stays an empty instance
			// and is never null.
			if(record["ft_convencionalid"].ToIntOrZero() > 0)
			{
				// Reached only when the left join found a photo row, so the id is read again here
				// knowing it is positive.
				membro.Foto.MembroId = record["ft_convencionalid"].ToInt();
				// A direct cast: if a photo row exists but imagemraw is NULL, the DBNull value
				// cannot be cast to byte[] and an InvalidCastException ends the whole mapping.
				membro.Foto.ImagemRaw = ((byte[])record["ft_imagemraw"]);
				membro.Foto.Largura = record["ft_largura"].ToShortOrZero();
				membro.Foto.Altura = record["ft_altura"].ToShortOrZero();
				membro.Foto.Tamanho = record["ft_tamanho"].ToInt();
				membro.Foto.Data = record["ft_data"].ToDateTimeOrNull();
				membro.Foto.Hash = record["ft_hash"].ToStringOrEmpty();

				// The J, B and P checks are case-sensitive, so a lower-case code or NULL (empty
				// after ToString) leaves Formato at its default.
				var formato = record["ft_formato"].ToString();
				// Any other format code leaves Formato at its default.
				if (formato.Equals("J")) membro.Foto.Formato = FormatoImagem.Jpeg;
				else if (formato.Equals("B")) membro.Foto.Formato = FormatoImagem.Bitmap;
				else if (formato.Equals("P")) membro.Foto.Formato = FormatoImagem.Png;
			}

			// Each record gets its own ClsConvencaoIgreja, so two members of the same church hold
			// separate objects, not one shared instance.
			membro.Igreja = new ClsConvencaoIgreja();
			membro.Igreja.IgrejaId = Convert.ToInt32(record["ti_igrejaid"]);
			membro.Igreja.RazaoSocial = ObjectExtensions.ToStringOrEmpty(record["ti_razaosocial"]);
			// CodigoPastor comes from the church's presidenteid column, selected under the alias
			// ti_pastor.
			membro.Igreja.CodigoPastor = record["ti_pastor"].ToIntOrZero();
			membro.Igreja.Cnpj = record["ti_cnpj"].ToStringOrEmpty().FormatarCNPJ();
			membro.Igreja.Endereco = record["ti_endereco"].ToStringOrEmpty();
			membro.Igreja.Bairro = record["ti_bairro"].ToStringOrEmpty();
			membro.Igreja.Cep = record["ti_cep"].ToStringOrEmpty().FormatarCep();
			membro.Igreja.CaixaPostal = record["ti_caixapostal"].ToStringOrEmpty();
			membro.Igreja.Telefone = record["ti_telefone"].ToStringOrEmpty();
			membro.Igreja.EMail = record["ti_email"].ToStringOrEmpty();
			membro.Igreja.WebSite = record["ti_website"].ToStringOrEmpty();
			// Sede is true only for "S". A NULL sede becomes "" and gives false.
			membro.Igreja.Sede = record["ti_sede"].ToString().Equals("S");

			// The church's city is joined as tci through ti.municipioid, the church's own column,
			// not the member's, so it can differ from membro.Cidade.
			membro.Igreja.Cidade = new Municipio();
			membro.Igreja.Cidade.MunicipioId = record["tci_municipioid"].ToInt();
			membro.Igreja.Cidade.Nome = record["tci_nome"].ToString();
			membro.Igreja.Cidade.Estado = record["tci_estado"].ToString();
			membro.Igreja.Cidade.CepPadrao = record["tci_ceppadrao"].ToStringOrEmpty().FormatarCep();

			// Campo is reached through the church (ti.campoid), so changing a member's church
			// through Transferir or Salvar also changes the campo it reads back.
			membro.Igreja.Campo = new Campo();
			membro.Igreja.Campo.CampoId = record["tcp_campoid"].ToInt();
			membro.Igreja.Campo.Nome = record["tcp_nome"].ToString();
			return membro;
		}

		private void MontarParametros(IDbCommand command, Membro membro)
		{
			AdicionarParametro(command, "@convencionalid", membro.MembroId);
			AdicionarParametro(command, "@nome", membro.Nome);
			AdicionarParametro(command, "@endereco", membro.Endereco);
			AdicionarParametro(command, "@bairro", membro.Bairro);
			// The city id goes to the municipioid column named in both statements, and it is the
			// same column the tc join reads back.
			AdicionarParametro(command, "@municipioid", membro.Cidade.MunicipioId);
			AdicionarParametro(command, "@cep", membro.Cep);
			// Because "A"/"I" and "S"/"N" are written here, Mapear reads them back: situacao other
			// than "A" is Inativo, and any flag other than "S" is false.
			AdicionarParametro(command, "@datanascimento", membro.DataNascimento);
			AdicionarParametro(command, "@naturalidadeid", membro.Naturalidade.MunicipioId);

			// An EstadoCivil outside the four cases is stored as "S".
			string estadoCivil = "S";
			// The four letters are the ones Mapear decodes, so a known EstadoCivil round-trips.
			// For example, Viuvo is written as "V" and read back as Viuvo.
			switch (membro.EstadoCivil)
			{
				case EstadoCivil.Solteiro: estadoCivil = "S"; break;
				case EstadoCivil.Casado: estadoCivil = "C"; break;
				case EstadoCivil.Divorciado: estadoCivil = "D"; break;
				case EstadoCivil.Viuvo: estadoCivil = "V"; break;
			}

			AdicionarParametro(command, "@estadocivil", estadoCivil);
			AdicionarParametro(command, "@conjuge", membro.Conjuge);
			AdicionarParametro(command, "@conjugedatanascimento", membro.ConjugeDataNascimento);
			AdicionarParametro(command, "@datacasamento", membro.DataCasamento);
			AdicionarParametro(command, "@escolaridadeid", membro.Escolaridade.EscolaridadeId);
			AdicionarParametro(command, "@formacaoid", membro.Formacao.FormacaoId);
			AdicionarParametro(command, "@profissaoid", membro.Profissao.ProfissaoId);
			AdicionarParametro(command, "@nomepai", membro.NomePai);
			AdicionarParametro(command, "@nomemae", membro.NomeMae);
			AdicionarParametro(command, "@cpf", membro.Cpf);
			AdicionarParametro(command, "@rg", membro.Rg);
			AdicionarParametro(command, "@rgorgao", membro.RgOrgao);
			AdicionarParametro(command, "@rgdataexpedicao", membro.RgDataExpedicao);
			AdicionarParametro(command, "@telefoneresidencial", membro.TelefoneResidencial);
			AdicionarParametro(command, "@telefonecomercial", membro.TelefoneComercial);
			AdicionarParametro(command, "@telefonecelular", membro.TelefoneCelular);
			AdicionarParametro(command, "@email", membro.Email);
			AdicionarParametro(command, "@website", membro.WebSite);
			// The same igrejaid column Transferir updates, so a save overwrites any earlier
			// transfer with the church this entity holds.
			AdicionarParametro(command, "@igrejaid", membro.Igreja.IgrejaId);
			AdicionarParametro(command, "@datafiliacao", membro.DataFiliacao);
			AdicionarParametro(command, "@funcaoid", membro.Funcao.FuncaoId);
			AdicionarParametro(command, "@cargoid", membro.Cargo.CargoId);
			AdicionarParametro(command, "@databatismoaguas", membro.DataBatismoAguas);
			AdicionarParametro(command, "@DataBatismoEspiritoSanto", membro.DataBatismoEspiritoSanto);
			// RegistroConvencaoGeral is stored in the ralvavex column, and SqlSelect reads it back
			// under the alias tm_registroconvencaogeral.
			AdicionarParametro(command, "@ralvavex", membro.RegistroConvencaoGeral);
			// Only Bacharel and Correspondencia are turned into letters. Every other Curso is
			// passed as the boxed enum, so what lands in cursoteologiaid depends on how
			// AdicionarParametro and the provider convert an enum, and Mapear then reads it as
			// "1", "2", "3" or a defined Curso number.
			AdicionarParametro(command, "@cursoteologiaid", membro.CursoTeologia == Curso.Bacharel ? "B" : membro.CursoTeologia == Curso.Correspondencia ? "C" : (object)membro.CursoTeologia);
			AdicionarParametro(command, "@observacao", membro.Observacoes);
			AdicionarParametro(command, "@diacono", membro.Diacono ? "S":"N");
			AdicionarParametro(command, "@diaconodata", membro.DiaconoData);
			AdicionarParametro(command, "@diaconolocal", membro.DiaconoLocal);
			AdicionarParametro(command, "@presbitero", membro.Presbitero ? "S" : "N");
			AdicionarParametro(command, "@presbiterodata", membro.PresbiteroData);
			AdicionarParametro(command, "@presbiterolocal", membro.PresbiteroLocal);
			AdicionarParametro(command, "@evangelista", membro.Evangelista ? "S" : "N");
			AdicionarParametro(command, "@evangelistadata", membro.EvangelistaData);
			AdicionarParametro(command, "@evangelistalocal", membro.EvangelistaLocal);
			AdicionarParametro(command, "@pastor", membro.Pastor ? "S" : "N");
			AdicionarParametro(command, "@pastordata", membro.PastorData);
			AdicionarParametro(command, "@pastorlocal", membro.PastorLocal);
			// Situacao is written on every save, the same column Excluir and Readmitir set
			// directly, so a save of an entity loaded before one of those calls writes its older
			// status back.
			AdicionarParametro(command, "@situacao", membro.Situacao == Situacao.Ativo ? "A" : "I");
			// The release columns are also rewritten from the entity on every save. An entity
			// loaded before Aprovar ran therefore writes back its earlier liberado, date and user.
			AdicionarParametro(command, "@liberado", membro.Liberado ? "S" : "N");
			AdicionarParametro(command, "@liberadodata", membro.LiberadoData);
			AdicionarParametro(command, "@liberadoporusuario", membro.LiberadoPorUusuario);
			// All four audit values are bound for both statements. On update the inclusion pair is
			// whatever the entity carried from Mapear, as the comment in Salvar explains.
			AdicionarParametro(command, "@auditoriausuarioinclusao", membro.Auditoria.UsuarioInclusao);
			AdicionarParametro(command, "@auditoriadatainclusao", membro.Auditoria.DataInclusao);
			AdicionarParametro(command, "@auditoriausuarioalteracao", membro.Auditoria.UsuarioAlteracao);
			AdicionarParametro(command, "@auditoriadataalteracao", membro.Auditoria.DataAlteracao);
		}

		/// <summary>
		/// Every join except cnv_foto is inner. A member whose municipio, naturalidade,
		/// escolaridade, formacao, profissao, cargo, funcao, igreja, church city or campo has no
		/// matching row is left out of Consultar, and ConsultarPorId returns null for it. A second
		/// cnv_foto row for the same member would return that member twice.
		/// </summary>
		private string SqlSelect
		{
			get
			{
				// A new string is built on each read of the property. Callers that filter add
				// their WHERE after the final join line, as ConsultarPorId does.
				var sb = new StringBuilder();
				sb.AppendLine("select tm.convencionalid AS tm_convencionalid,  ");
				sb.AppendLine("       tm.nome as tm_nome, ");
				sb.AppendLine("       tm.enderecoresidencial as tm_endereco,  ");
				sb.AppendLine("       tm.bairroresidencial as tm_bairro,  ");
				sb.AppendLine("       tm.cepresidencial as tm_cep, ");
				sb.AppendLine("       tm.cidaderesidencial as tm_cepresidencial, ");
				sb.AppendLine("       tm.ufresidencial as tm_ufresidencial, ");
				sb.AppendLine("       tm.datanascimento as tm_datanascimento,  ");
				sb.AppendLine("       tm.estadocivil as tm_estadocivil,  ");
				sb.AppendLine("       tm.conjuge as tm_conjuge,  ");
				sb.AppendLine("       tm.conjugedatanascimento as tm_conjugedatanascimento,  ");
				sb.AppendLine("       tm.datacasamento as tm_datacasamento,  ");
				sb.AppendLine("       tm.nomepai as tm_nomepai,  ");
				sb.AppendLine("       tm.nomemae as tm_nomemae,  ");
				sb.AppendLine("       tm.cpf as tm_cpf, ");
				sb.AppendLine("       tm.rg as tm_rg,  ");
				sb.AppendLine("       tm.rgorgao as tm_rgorgao,  ");
				sb.AppendLine("       tm.rgdataexpedicao as tm_rgdataexpedicao,  ");
				sb.AppendLine("       tm.telefoneresidencial as tm_telefoneresidencial, ");
				sb.AppendLine("       tm.telefonecomercial as tm_telefonecomercial, ");
				sb.AppendLine("       tm.telefonecelular as tm_telefonecelular, ");
				sb.AppendLine("       tm.email as tm_email,  ");
				sb.AppendLine("       tm.website as tm_website,  ");
				sb.AppendLine("       tm.datafiliacao as tm_datafiliacao,  ");
				sb.AppendLine("       tm.databatismoaguas as tm_databatismoaguas,  ");
				sb.AppendLine("       tm.DataBatismoEspiritoSanto as tm_DataBatismoEspiritoSanto,  ");
				sb.AppendLine("       tm.ralvavex as tm_registroconvencaogeral, ");
				sb.AppendLine("       tm.CursoTeologiaId as tm_CursoTeologiaId,  ");
				sb.AppendLine("       tm.observacao as tm_observacao,  ");
				sb.AppendLine("       tm.diacono as tm_diacono,  ");
				sb.AppendLine("       tm.diaconodata as tm_diaconodata,  ");
				sb.AppendLine("       tm.diaconolocal as tm_diaconolocal,  ");
				sb.AppendLine("       tm.presbitero as tm_presbitero,  ");
				sb.AppendLine("       tm.presbiterodata as tm_presbiterodata,  ");
				sb.AppendLine("       tm.presbiterolocal as tm_presbiterolocal,  ");
				sb.AppendLine("       tm.evangelista as tm_evangelista,  ");
				sb.AppendLine("       tm.evangelistadata as tm_evangelistadata,  ");
				sb.AppendLine("       tm.evangelistalocal as tm_evangelistalocal,  ");
				sb.AppendLine("       tm.pastor as tm_pastor,  ");
				sb.AppendLine("       tm.pastordata as tm_pastordata,  ");
				sb.AppendLine("       tm.pastorlocal as tm_pastorlocal,  ");
				sb.AppendLine("       tm.situacao as tm_situacao, ");
				sb.AppendLine("       tm.liberado             as tm_liberado, ");
				sb.AppendLine("       tm.liberadodata        as tm_liberadodata, ");
				sb.AppendLine("       tm.liberadoporusuario as tm_liberadoporusuario, ");
				sb.AppendLine("       tm.auditoriausuarioinclusao as tm_auditoriausuarioinclusao, ");
				sb.AppendLine("       tm.auditoriadatainclusao as tm_auditoriadatainclusao, ");
				sb.AppendLine("       tm.auditoriausuarioalteracao as tm_auditoriausuarioalteracao, ");
				sb.AppendLine("       tm.auditoriadataalteracao as tm_auditoriadataalteracao, ");
				sb.AppendLine("       tm.cidaderesidencial as tm_municipioid,  ");
				sb.AppendLine("       tc.MunicipioId as tc_municipioid,  ");
				sb.AppendLine("       tc.nome as tc_nome,  ");
				sb.AppendLine("       tc.estado as tc_estado,  ");
				sb.AppendLine("       tc.ceppadrao as tc_ceppadrao,  ");
				sb.AppendLine("\t      tm.naturalidade as tm_naturalidade_descricao, ");
				sb.AppendLine("\t      tm.naturalidadeid as tm_naturalidade, ");
				sb.AppendLine("       tn.MunicipioId as tn_municipioid,  ");
				sb.AppendLine("       tn.nome as tn_nome,  ");
				sb.AppendLine("       tn.estado as tn_estado,  ");
				sb.AppendLine("       tn.ceppadrao as tn_ceppadrao,  ");
				sb.AppendLine("\t      tm.escolaridadeid as tm_escolaridadeid, ");
				sb.AppendLine("       te.escolaridadeid as te_escolaridadeid,   ");
				sb.AppendLine("       te.descricao as te_descricao,  ");
				sb.AppendLine("       tm.formacaoid as tm_formacaoid,  ");
				sb.AppendLine("       tf.formacaoid as tf_formacaoid,  ");
				sb.AppendLine("       tf.descricao as tf_descricao,  ");
				sb.AppendLine("       tm.profissaoid as tm_profissaoid,  ");
				sb.AppendLine("       tp.profissaoid as tp_profissaoid,  ");
				sb.AppendLine("       tp.descricao as tp_descricao,  ");
				sb.AppendLine("       tm.cargoid as tm_cargoid,  ");
				sb.AppendLine("       tg.cargoid as tg_cargoid,  ");
				sb.AppendLine("       tg.nome as nome,  ");
				sb.AppendLine("       tg.sigla as tg_sigla,  ");
				sb.AppendLine("       tm.funcaoid as tm_funcaoid,  ");
				sb.AppendLine("       tu.funcaoid as tu_funcaoid,  ");
				sb.AppendLine("       tu.descricao as tu_descricao, ");
				sb.AppendLine("       tm.igrejaid as tm_igrejaid,  ");
				sb.AppendLine("       ti.igrejaid as ti_igrejaid,  ");
				sb.AppendLine("\t\t  ti.nome as ti_nome,  ");
				sb.AppendLine("\t\t  ti.razaosocial as ti_razaosocial,  ");
				sb.AppendLine("       ti.presidenteid as ti_pastor,  ");
				sb.AppendLine("       ti.municipioid as ti_municipioid,  ");
				sb.AppendLine("       ti.cnpj as ti_cnpj,  ");
				sb.AppendLine("       ti.endereco as ti_endereco,  ");
				sb.AppendLine("       ti.bairro as ti_bairro,  ");
				sb.AppendLine("       ti.cep as ti_cep,  ");
				sb.AppendLine("       ti.caixapostal as ti_caixapostal,  ");
				sb.AppendLine("       ti.telefone as ti_telefone,  ");
				sb.AppendLine("       ti.email as ti_email,  ");
				sb.AppendLine("       ti.website as ti_website,  ");
				sb.AppendLine("       ti.campoid as ti_campoid,  ");
				sb.AppendLine("       ti.sede as ti_sede,  ");
				sb.AppendLine("       tcp.campoid as tcp_campoid, ");
				sb.AppendLine("       tcp.nome as tcp_nome, ");
				sb.AppendLine("       tci.MunicipioId as tci_municipioid,  ");
				sb.AppendLine("       tci.nome as tci_nome,  ");
				sb.AppendLine("       tci.estado as tci_estado,  ");
				sb.AppendLine("       tci.ceppadrao as tci_ceppadrao, ");
				sb.AppendLine("       ft.convencionalid as ft_convencionalid, ");
				sb.AppendLine("       ft.imagemraw as ft_imagemraw, ");
				sb.AppendLine("       ft.formato as ft_formato, ");
				sb.AppendLine("       ft.largura as ft_largura, ");
				sb.AppendLine("       ft.altura as ft_altura, ");
				sb.AppendLine("       ft.tamanho as ft_tamanho, ");
				sb.AppendLine("       ft.data as ft_data, ");
				sb.AppendLine("       ft.hash as ft_hash ");
				// tm is the alias ConsultarPorId's filter depends on, so renaming it here means
				// changing that WHERE as well.
				sb.AppendLine(" from cnv_convencional tm ");
				// The member's city joins on tm.municipioid, the column both write statements fill
				// from Cidade.MunicipioId.
				sb.AppendLine("      join cad_municipio tc on tc.MunicipioId = tm.municipioid ");
				sb.AppendLine("      join cad_municipio tn on tn.MunicipioId = tm.naturalidadeid ");
				sb.AppendLine("      join cnv_escolaridade te on te.escolaridadeid = tm.escolaridadeid ");
				sb.AppendLine("      join cnv_formacao tf on tf.formacaoid = tm.formacaoid ");
				sb.AppendLine("      join cnv_profissao tp on tp.profissaoid = tm.profissaoid ");
				sb.AppendLine("      join cnv_cargo tg on tg.cargoid = tm.cargoid ");
				sb.AppendLine("      join cnv_funcao tu on tu.funcaoid = tm.funcaoid ");
				sb.AppendLine("      join cnv_igreja ti on ti.igrejaid = tm.igrejaid ");
				// This join goes through the church row (ti.municipioid), so a member also
				// disappears from the results when its church's city has no municipio row.
				sb.AppendLine("      join cad_municipio tci on tci.MunicipioId = ti.municipioid ");
				sb.AppendLine("      join cnv_campo tcp ON ti.campoid = tcp.campoid ");
				// The only optional relation. When it finds nothing, all ft_ columns are NULL,
				// which Mapear detects through ft_convencionalid.
				sb.AppendLine("      left join cnv_foto ft on ft.convencionalid = tm.convencionalid ");
				return sb.ToString();
			}
		}

		private string SqlInsert
		{
			get
			{
				// convencionalid is listed explicitly because Salvar computes the id before
				// inserting, so the database is given the value and does not generate it.
				var sb = new StringBuilder();
				// Columns and VALUES are matched by position, so both lists must be kept in the
				// same order.
				sb.AppendLine("INSERT INTO cnv_convencional ");
				sb.AppendLine("     (convencionalid, nome, ");
				sb.AppendLine("      enderecoresidencial, bairroresidencial, ");
				sb.AppendLine("      municipioid, cepresidencial, ");
				sb.AppendLine("      datanascimento, naturalidadeid, ");
				sb.AppendLine("      estadocivil, conjuge, conjugedatanascimento, datacasamento, ");
				sb.AppendLine("      escolaridadeid, formacaoid, ");
				sb.AppendLine("      profissaoid, nomepai, ");
				sb.AppendLine("      nomemae, cpf,");
				sb.AppendLine("      rg, rgorgao, ");
				sb.AppendLine("      rgdataexpedicao, ");
				sb.AppendLine("      telefoneresidencial, ");
				sb.AppendLine("      telefonecomercial, ");
				sb.AppendLine("      telefonecelular, ");
				sb.AppendLine("      email, website, ");
				sb.AppendLine("      igrejaid, datafiliacao, ");
				sb.AppendLine("      cargoid, funcaoid, ");
				sb.AppendLine("      databatismoaguas, ");
				sb.AppendLine("      DataBatismoEspiritoSanto, ");
				sb.AppendLine("      ralvavex, ");
				sb.AppendLine("      cursoteologiaid, ");
				sb.AppendLine("      observacao, ");
				sb.AppendLine("      diacono, diaconodata, diaconolocal, ");
				sb.AppendLine("      presbitero, presbiterodata, presbiterolocal, ");
				sb.AppendLine("      evangelista, evangelistadata, evangelistalocal, ");
				sb.AppendLine("      pastor, pastordata, pastorlocal, ");
				// Situacao, release and audit values come from the entity as MontarParametros
				// binds them, so a new member's inclusion stamp is the one Salvar set just before.
				sb.AppendLine("      situacao, liberado, liberadodata, liberadoporusuario, auditoriausuarioinclusao, auditoriadatainclusao, ");
				sb.AppendLine("      auditoriausuarioalteracao, auditoriadataalteracao ) ");
				sb.AppendLine("     VALUES (@convencionalid, @nome, ");
				sb.AppendLine("      @endereco, @bairro, ");
				sb.AppendLine("      @municipioid, @cep, ");
				sb.AppendLine("      @datanascimento, @naturalidadeid, ");
				sb.AppendLine("      @estadocivil, @conjuge, @conjugedatanascimento, @datacasamento, ");
				sb.AppendLine("      @escolaridadeid, @formacaoid, ");
				sb.AppendLine("      @profissaoid, @nomepai, ");
				sb.AppendLine("      @nomemae, @cpf,");
				sb.AppendLine("      @rg, @rgorgao, ");
				sb.AppendLine("      @rgdataexpedicao, ");
				sb.AppendLine("      @telefoneresidencial, ");
				sb.AppendLine("      @telefonecomercial, ");
				sb.AppendLine("      @telefonecelular, ");
				sb.AppendLine("      @email, @website, ");
				sb.AppendLine("      @igrejaid, @datafiliacao, ");
				sb.AppendLine("      @cargoid, @funcaoid, ");
				sb.AppendLine("      @databatismoaguas, ");
				sb.AppendLine("      @DataBatismoEspiritoSanto, ");
				sb.AppendLine("      @ralvavex, ");
				sb.AppendLine("      @CursoTeologiaId, ");
				sb.AppendLine("      @observacao, ");
				sb.AppendLine("      @diacono, @diaconodata, @diaconolocal, ");
				sb.AppendLine("      @presbitero, @presbiterodata, @presbiterolocal, ");
				sb.AppendLine("      @evangelista, @evangelistadata, @evangelistalocal, ");
				sb.AppendLine("      @pastor, @pastordata, @pastorlocal, ");
				sb.AppendLine("      @situacao, @liberado, @liberadodata, @liberadoporusuario, ");
				sb.AppendLine("      @auditoriausuarioinclusao,  ");
				sb.AppendLine("      @auditoriadatainclusao,  ");
				sb.AppendLine("      @auditoriausuarioalteracao,  ");
				sb.AppendLine("      @auditoriadataalteracao) ");
				return sb.ToString();
			}
		}

		private string SqlUpdate
		{
			get
			{
				// Every data column except convencionalid is rewritten from the entity, so fields
				// the caller did not load or change are overwritten with whatever the entity
				// holds.
				var sb = new StringBuilder();
				sb.AppendLine("UPDATE cnv_convencional SET ");
				sb.AppendLine("      nome=@nome, ");
				sb.AppendLine("      enderecoresidencial=@endereco, bairroresidencial=@bairro, ");
				sb.AppendLine("      municipioid=@municipioid, cepresidencial=@cep, ");
				sb.AppendLine("      datanascimento=@datanascimento, naturalidadeid=@naturalidadeid, ");
				sb.AppendLine("      estadocivil=@estadocivil, conjuge=@conjuge, conjugedatanascimento=@conjugedatanascimento, datacasamento=@datacasamento, ");
				sb.AppendLine("      escolaridadeid=@escolaridadeid, formacaoid=@formacaoid, ");
				sb.AppendLine("      profissaoid=@profissaoid, nomepai=@nomepai, ");
				sb.AppendLine("      nomemae=@nomemae, cpf=@cpf,");
				sb.AppendLine("      rg=@rg, rgorgao=@rgorgao, ");
				sb.AppendLine("      rgdataexpedicao=@rgdataexpedicao, ");
				sb.AppendLine("      telefoneresidencial=@telefoneresidencial, ");
				sb.AppendLine("      telefonecomercial=@telefonecomercial, ");
				sb.AppendLine("      telefonecelular=@telefonecelular, ");
				sb.AppendLine("      email=@email, website=@website, ");
				sb.AppendLine("      igrejaid=@igrejaid, datafiliacao=@datafiliacao, ");
				sb.AppendLine("      cargoid=@cargoid, funcaoid=@funcaoid, ");
				sb.AppendLine("      databatismoaguas=@databatismoaguas, ");
				sb.AppendLine("      DataBatismoEspiritoSanto=@DataBatismoEspiritoSanto, ");
				sb.AppendLine("      ralvavex=@ralvavex, ");
				sb.AppendLine("      cursoteologiaid=@cursoteologiaid, ");
				sb.AppendLine("      observacao=@observacao, ");
				sb.AppendLine("      diacono=@diacono, diaconodata=@diaconodata, diaconolocal=@diaconolocal, ");
				sb.AppendLine("      presbitero=@presbitero, presbiterodata=@presbiterodata, presbiterolocal=@presbiterolocal, ");
				sb.AppendLine("      evangelista=@evangelista, evangelistadata=@evangelistadata, evangelistalocal=@evangelistalocal, ");
				sb.AppendLine("      pastor=@pastor, pastordata=@pastordata, pastorlocal=@pastorlocal, ");
				// These columns are also the ones Excluir, Readmitir and Aprovar change one by
				// one, and a full save replaces their values with the entity's.
				sb.AppendLine("      situacao=@situacao, liberado=@liberado, liberadodata=@liberadodata, liberadoporusuario=@liberadoporusuario, ");
				sb.AppendLine("      auditoriausuarioinclusao=@auditoriausuarioinclusao, ");
				sb.AppendLine("      auditoriadatainclusao=@auditoriadatainclusao, ");
				sb.AppendLine("      auditoriausuarioalteracao=@auditoriausuarioalteracao, ");
				sb.AppendLine("      auditoriadataalteracao=@auditoriadataalteracao ");
				// The row is found by MembroId, so an update with an id that has no row changes
				// nothing.
				sb.AppendLine("  WHERE convencionalid = @convencionalid ");
				return sb.ToString();
			}
		}

		/// <summary>
		/// Returns one entry per cnv_movimento_anuidade row marked quitado for the member. Value
		/// and payment date come from the cnv_inscricao whose referenciaanuidade matches the year.
		/// Each is a scalar subquery, so MySQL raises an error when two inscricoes match one year.
		/// When none matches, valoranuidade is NULL and Valor becomes 0. With no ORDER BY, rows
		/// come in whatever order the database returns.
		/// </summary>
		public IList<QuitacaoAnuidadeDto> ConsultarAnuidadesPagas(int membroId)
		{
			// Each result row is one cnv_movimento_anuidade year for the member. The value and
			// date are looked up per row by the two correlated subqueries.
			var sql = new StringBuilder();
			sql.AppendLine("SELECT ma.ano, ");
			// LIKE with a pattern that has no % or _ works as a match on the whole text. For
			// example, ano 2021 matches a referenciaanuidade of "2021" but not "2021/1".
			sql.AppendLine("       (SELECT i.valoranuidade FROM cnv_inscricao i WHERE i.convencionalid = ma.convencionalid AND i.referenciaanuidade LIKE ma.ano) AS valoranuidade, ");
			sql.AppendLine("       (SELECT i.data FROM cnv_inscricao i WHERE i.convencionalid = ma.convencionalid AND i.referenciaanuidade LIKE ma.ano) AS data_quitacao ");
			sql.AppendLine("  FROM cnv_movimento_anuidade ma");
			// Only rows flagged quitado are returned. An unknown membroId or a member with nothing
			// paid gives an empty list.
			sql.AppendLine("  WHERE ma.quitado = true AND ma.convencionalid = @convencionalid");

			IList<QuitacaoAnuidadeDto> quitacoes = new List<QuitacaoAnuidadeDto>();

			// The command is created from the repository's connection, which must already be open
			// for ExecuteReader to run. It is disposed when the block ends.
			using (IDbCommand comando = Connection.CreateCommand())
			{
				comando.CommandText = sql.ToString();
				comando.AddParameter("@convencionalid", membroId);
				// Sets the same connection CreateCommand already attached, so the command stays on
				// the repository's connection.
				comando.Connection = Connection;

				using (IDataReader reader = comando.ExecuteReader())
				{
					while (reader.Read())
					{
						QuitacaoAnuidadeDto quitacao = new QuitacaoAnuidadeDto();
						// The year comes from cnv_movimento_anuidade itself, so it is present even
						// when no inscricao matches and the value falls back to zero.
						quitacao.Ano = reader["ano"].ToInt();
						quitacao.Data = reader["data_quitacao"].ToDateTime();
						quitacao.Valor = reader["valoranuidade"].ToDecimalOrZero();
						quitacoes.Add(quitacao);
					}
				}
			}
			// Always a list and never null; it is empty when the reader returns no rows.
			return quitacoes;
		}

        /// <summary>
        /// Unlike every other method here, this one ignores the repository's Connection and queries
        /// through the EF context it is given, so it runs on that context's connection.
        /// </summary>
        public int ObterIdentificadorDoConvencional(int boletoId, EllevioContext context)
        {
			// EF6 turns {0} into a command parameter, not string formatting. SingleOrDefault
			// yields 0 when the boleto has no row and throws when it has more than one.
			const string sql = @"SELECT convencionalid FROM cnv_boleto_anuidade ba WHERE ba.boletoid={0}";
			// SqlQuery<int> maps the single selected column to int. The result is read from the
			// member's boleto record, not from cnv_convencional, so an id that exists there need
			// not have a member row.
			return context.Database.SqlQuery<int>(sql, boletoId).SingleOrDefault();
		}
    }
}
