/*
 * Persists churches in igr_igreja and keeps one matching entry per church in the goperacao table,
 * whose Identificador is built from the church id. Salvar inserts or updates, fills in the
 * generated id after an insert, and then resynchronises goperacao for every church, not only the
 * saved one. Reads join cad_municipio, so each ClsIgreja comes back with its Municipio filled.
 * CEP, CNPJ, phone and fax are stripped of spaces and punctuation before writing, and CEP and CNPJ
 * are formatted again when read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    public class RepositorioIgreja : RepositorioGenericoBase<ClsIgreja>
    {
        public RepositorioIgreja(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(ClsIgreja entidade)
        {
            // A zero IgrejaId picks the insert, where MontarParametros binds @igrejaid as null so
            // the database assigns the key.
            SalvarInterno(entidade.IgrejaId == 0 ? SqlInsert : SqlUpdate, entidade, MontarParametros);
            // The generated key is read back only while the entity still holds zero. It is taken
            // before the sync below issues its own commands on the connection.
            if (entidade.IgrejaId == 0)
            {
                entidade.IgrejaId = (int)CapturarUltimoIdAutoInc();
            }
            // Runs after every save, insert or update, so a changed RazaoSocial reaches the
            // goperacao description at once.
            AtualizarCadastroDeIgrejasNoModuloDeSeguranca();
        }

        /// <summary>
        /// Walks every church that Consultar returns. For each one it either updates the
        /// description of its goperacao row or inserts the row if it is absent. Rows are never
        /// deleted here. Churches whose municipio has no match in cad_municipio are dropped by the
        /// join and so are skipped. Each church costs one count query plus one write.
        /// </summary>
        public void AtualizarCadastroDeIgrejasNoModuloDeSeguranca()
        {
            var stopwatch = Stopwatch.StartNew();
            var igrejas = this.Consultar();

            // The insert lists no columns, so its values must stay in goperacao's column order.
            const string sqlInsert = "INSERT INTO goperacao VALUES (@OperacaoId, @Identificador, @Descricao, @Categoria, @OrdemDeExibicao)";
            const string sqlUpdate = "UPDATE goperacao SET Descricao=@Descricao WHERE Identificador=@Identificador";

            foreach (var igreja in igrejas)
            {
                // The id is padded to at least three digits: id 7 gives SEC_M_IGR_007 and id 1234
                // gives SEC_M_IGR_1234.
                var identificador = string.Format("SEC_M_IGR_{0:000}", igreja.IgrejaId);

                // Se já existe a operação na tabela, apenas faz um Update na Tabela
                if (ExecutarScalar("select count(Identificador) from goperacao where Identificador=@Identificador", "@Identificador", identificador).ToInt() > 0)
                {
                    // An existing row only gets its description refreshed, for church 7 that is
                    // 007, a dash and the RazaoSocial passed through SecureSubstring(50).
                    // OperacaoId, Categoria and OrdemDeExibicao keep their first values.
                    var paramsUpdate = new Dictionary<string, object>()
                    {
                        { "@Descricao", string.Format("{0:000} - {1}", igreja.IgrejaId, igreja.RazaoSocial.SecureSubstring(50)) },
                        { "@Identificador", identificador }
                    };

                    ExecutarComandoSql(sqlUpdate, paramsUpdate);
                }
                else // Se não existe, faz o Insert na Tabela
                {
                    // OperacaoId and OrdemDeExibicao are both 6900 plus the church id, so church 7
                    // gets 6907 for each.
                    var paramsInsert = new Dictionary<string, object>()
                    {
                        { "@OperacaoId", 6900 + igreja.IgrejaId },
                        { "@Identificador", identificador },
                        { "@Descricao", string.Format("{0:000} - {1}", igreja.IgrejaId, igreja.RazaoSocial.SecureSubstring(50)) },
                        { "@Categoria", "Igreja" },
                        { "@OrdemDeExibicao", 6900 + igreja.IgrejaId }
                    };
                    
                    ExecutarComandoSql(sqlInsert, paramsInsert);
                }
            }

            stopwatch.Stop();

            DebugHelper.WriteLine(string.Format("AtualizarCadastroDeIgrejasNoModuloDeSeguranca() : {0} ms", stopwatch.ElapsedMilliseconds));
            // The count logged is the number of churches walked, each of which caused one update
            // or one insert.
            DebugHelper.WriteLine(string.Format("{0} registros atualizados", igrejas.Count));
        }

        public override void Excluir(int id)
        {
            var sql = "DELETE FROM igr_igreja WHERE igrejaid=@igrejaid";
            ExcluirInterno(sql, "@igrejaid", id);
        }

        public override ClsIgreja ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE igrejaid=@igrejaid", "@igrejaid", id);
        }

        public override IList<ClsIgreja> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        protected override ClsIgreja Mapear(IDataRecord record)
        {
            var igreja = new ClsIgreja();
            // IgrejaId and CodigoSistemaConvencao use Convert.ToInt32 directly rather than an
            // OrZero helper like the one used for ti_pastor.
            igreja.IgrejaId = Convert.ToInt32(record["ti_igrejaid"]);
            igreja.RazaoSocial = record["ti_razaosocial"].ToStringOrEmpty();
            igreja.Endereco = record["ti_endereco"].ToStringOrEmpty();
            igreja.Bairro = record["ti_bairro"].ToStringOrEmpty();
            // CEP and CNPJ come back formatted. MontarParametros strips spaces and punctuation
            // from them again before saving.
            igreja.Cep = record["ti_cep"].ToStringOrEmpty().FormatarCep();
            igreja.Registro = record["ti_registro"].ToStringOrEmpty();
            igreja.CNPJ = (record["ti_cnpj"].ToStringOrEmpty()).FormatarCNPJ();
            igreja.Telefone = record["ti_telefone"].ToStringOrEmpty();
            igreja.Fax = record["ti_fax"].ToStringOrEmpty();
            igreja.EMail = record["ti_email"].ToStringOrEmpty();
            igreja.WebSite = record["ti_website"].ToStringOrEmpty();
            igreja.CodigoPastor = record["ti_pastor"].ToIntOrZero();
            igreja.CodigoSistemaConvencao = Convert.ToInt32(record["ti_CodigoSistemaConvencao"]);

            igreja.Municipio = new Municipio();
            // The municipio id comes from the joined cad_municipio row, which the join condition
            // makes equal to ti_municipioid.
            igreja.Municipio.MunicipioId = record["tci_MunicipioId"].ToInt();
            igreja.Municipio.Nome = record["tci_nome"].ToString();
            igreja.Municipio.Estado = record["tci_estado"].ToString();
            igreja.Municipio.CepPadrao = (record["tci_ceppadrao"].ToStringOrEmpty()).FormatarCep();

            return igreja;
        }

        private void MontarParametros(IDbCommand command, ClsIgreja igreja)
        {
            // Null on insert lets the database generate the key. On update the positive id feeds
            // the WHERE clause.
            AdicionarParametro(command, "@igrejaid", igreja.IgrejaId > 0 ? igreja.IgrejaId : (object)null);
            AdicionarParametro(command, "@razaosocial", igreja.RazaoSocial);
            AdicionarParametro(command, "@endereco", igreja.Endereco);
            AdicionarParametro(command, "@bairro", igreja.Bairro);
            // Municipio must be set before saving, because its MunicipioId is read here.
            AdicionarParametro(command, "@municipioid", igreja.Municipio.MunicipioId);
            AdicionarParametro(command, "@cep", igreja.Cep.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@registro", igreja.Registro);
            AdicionarParametro(command, "@cnpj", igreja.CNPJ.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@telefone", igreja.Telefone.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@fax", igreja.Fax.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@email", igreja.EMail);
            AdicionarParametro(command, "@website", igreja.WebSite);
            AdicionarParametro(command, "@pastorid", igreja.CodigoPastor);
            AdicionarParametro(command, "@CodigoSistemaConvencao", igreja.CodigoSistemaConvencao);
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine(" SELECT  ti.igrejaid as ti_igrejaid,  ");
                sql.AppendLine("		    ti.razaosocial as ti_razaosocial,  ");
                sql.AppendLine("         ti.endereco as ti_endereco,  ");
                sql.AppendLine("         ti.bairro as ti_bairro,  ");
                sql.AppendLine("         ti.municipioid as ti_municipioid,  ");
                sql.AppendLine("         ti.cep as ti_cep,  ");
                sql.AppendLine("         ti.registro as ti_registro,  ");
                sql.AppendLine("         ti.cnpj as ti_cnpj,  ");
                sql.AppendLine("         ti.telefone as ti_telefone,  ");
                sql.AppendLine("         ti.fax as ti_fax,  ");
                sql.AppendLine("         ti.email as ti_email,  ");
                sql.AppendLine("         ti.website as ti_website,  ");
                sql.AppendLine("         ti.pastorid as ti_pastor,  ");
                sql.AppendLine("         ti.CodigoSistemaConvencao as ti_CodigoSistemaConvencao, ");
                sql.AppendLine("         tci.MunicipioId as tci_MunicipioId,  ");
                sql.AppendLine("         tci.nome as tci_nome,  ");
                sql.AppendLine("         tci.estado as tci_estado,  ");
                sql.AppendLine("         tci.ceppadrao as tci_ceppadrao ");
                sql.AppendLine("    FROM igr_igreja ti ");
                // This is an inner join, so a church whose municipioid has no cad_municipio row is
                // left out of every read, ConsultarPorId included.
                sql.AppendLine("         JOIN cad_municipio tci ON tci.municipioid = ti.municipioid ");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // The string is built with Append, not AppendLine, so each fragment must carry its
                // own separating space or comma.
                sql.Append("INSERT INTO igr_igreja (igrejaid, ");
                sql.Append("razaosocial, endereco, bairro, municipioid,");
                sql.Append("cep, registro, cnpj, telefone, fax, email, website, ");
                sql.Append("pastorid, CodigoSistemaConvencao) VALUES (");
                sql.Append("@igrejaid, @razaosocial, @endereco, @bairro, @municipioid,");
                sql.Append("@cep, @registro, @cnpj, @telefone, @fax, @email, @website, ");
                sql.Append("@pastorid, @CodigoSistemaConvencao)");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("UPDATE igr_igreja SET razaosocial=@razaosocial,");
                sql.Append("endereco=@endereco, bairro=@bairro, ");
                sql.Append("municipioid=@municipioid, cep=@cep, registro=@registro, ");
                sql.Append("cnpj=@cnpj, telefone=@telefone, fax=@fax, email=@email, ");
                // igrejaid appears only in the WHERE clause, so an update never changes a church's
                // id.
                sql.Append("website=@website, pastorid=@pastorid, CodigoSistemaConvencao=@CodigoSistemaConvencao WHERE igrejaid=@igrejaid");

                return sql.ToString();
            }
        }
    }
}
