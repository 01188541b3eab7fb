/*
 * Stores churches in table cnv_igreja and reads them joined with their municipality
 * (cad_municipio) and field (cnv_campo). Salvar inserts when IgrejaId is zero, giving the church
 * the highest existing id plus one. Otherwise it updates the row. When the saved church is the
 * seat (sede) of its field, Salvar clears the flag on the field's other churches, and
 * BuscarIgrejaSedeDoCampo relies on that. Mapear reads the ti_, tci_ and tcp_ column aliases
 * defined in SqlSelect. MontarParametros strips punctuation from CNPJ, CEP and phone values, and
 * on read Mapear formats CNPJ and CEP again.
 */
using System;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using System.Collections.Generic;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    /// <summary>
    /// Church repository built on RepositorioGenericoBase. All three SQL texts share one parameter
    /// filler, MontarParametros.
    /// </summary>
    public class RepositorioIgreja : RepositorioGenericoBase<ClsConvencaoIgreja>
    {
        public RepositorioIgreja(IDbConnection connection)
            : base(connection)
        {
        }

        #region IRepositorio<ClsConvencaoIgreja> Members

        public override void Salvar(ClsConvencaoIgreja entidade)
        {
            // The decision is taken before the id is assigned, because the next lines overwrite
            // IgrejaId and would hide that this is a new church.
            bool insert = entidade.IgrejaId == 0;
            if (insert)
            {
                // Takes the current highest id. For example, if it is 41, the new church gets 42.
                // If the scalar reads as zero, as with an empty table, the first id is 1. The
                // LIMIT clause needs a database dialect that supports it.
                string sqlProx = "SELECT igrejaid FROM cnv_igreja ORDER BY igrejaid DESC LIMIT 1";
                entidade.IgrejaId = ExecutarScalar(sqlProx).ToIntOrZero() + 1;
            }

            // The id is set before this call, so MontarParametros sends a positive @igrejaid on
            // insert instead of a null.
            SalvarInterno(insert ? SqlInsert : SqlUpdate, entidade, MontarParametros);

            // Runs after the row is saved, so the current church already carries sede 'S' when the
            // others in the field are cleared.
            if (entidade.Sede)
            {
                var parametros = new Dictionary<string, object>();
                // Entidade.Campo must not be null here. The same holds in MontarParametros, which
                // reads Campo and Cidade for every save.
                parametros.Add("@campoid", entidade.Campo.CampoId);
                parametros.Add("@igrejaid", entidade.IgrejaId);

                // The igrejaid <> @igrejaid condition keeps the church just saved as the seat of
                // its field.
                var sql = "UPDATE cnv_igreja SET sede = 'N' WHERE campoid = @campoid AND igrejaid <> @igrejaid";

                //Ao gravar a sede, as demais igrejas do campo deixam de ser sede, para que a sede seja consultada corretamente no campo após salvar.
                ExecutarComandoSql(sql, parametros);
            }
        }


        public override void Excluir(Int32 id)
        {            
            // Deletes by church id through the base helper. No other table is touched here.
            ExcluirInterno("DELETE FROM cnv_igreja WHERE igrejaid=@igrejaid", "@igrejaid", id);
        }

        public override ClsConvencaoIgreja ConsultarPorId(Int32 id)
        {
            // The filter is added after the joins in SqlSelect, so a church lacking a matching
            // municipality or field is not found even if its row exists.
            return ConsultarPorIdInterno(SqlSelect + " WHERE igrejaid=@igrejaid", "@igrejaid", id);
        }

        public ClsConvencaoIgreja BuscarIgrejaSedeDoCampo(Int32 campoId)
        {
            // Reuses the single-result helper with the field id as parameter. Its answer is
            // meaningful because Salvar keeps only one church per field marked 'S'.
            return ConsultarPorIdInterno(SqlSelect + " WHERE ti.campoid=@campoid AND sede = 'S'", "@campoid", campoId);
        }

        /// <summary>
        /// Returns every church that has both a matching municipality and a matching field, because
        /// SqlSelect uses inner joins.
        /// </summary>
        public override IList<ClsConvencaoIgreja> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }


        #endregion



        #region IRepositorioMapeador<ClsConvencaoIgreja> Members

        /// <summary>
        /// Builds the church together with a Municipio and a Campo from one joined row. The
        /// prefixes must match the aliases in SqlSelect.
        /// </summary>
        protected override ClsConvencaoIgreja Mapear(IDataRecord record)
        {
            var igreja = new ClsConvencaoIgreja();
            string tiPrefix = "ti_";
            string tciPrefix = "tci_";
            string tcpPrefix = "tcp_";

            // Uses Convert.ToInt32 with no fallback, so the row must have a church id.
            igreja.IgrejaId = Convert.ToInt32(record[tiPrefix + "igrejaid"]);
            igreja.RazaoSocial = record[tiPrefix + "razaosocial"].ToStringOrEmpty();
            igreja.CodigoPastor = record[tiPrefix + "pastor"].ToIntOrZero();
            // CNPJ and CEP are stored without punctuation (see MontarParametros) and are formatted
            // again here for display.
            igreja.Cnpj = record[tiPrefix + "cnpj"].ToStringOrEmpty().FormatarCNPJ();
            igreja.Endereco = record[tiPrefix + "endereco"].ToStringOrEmpty();
            igreja.Bairro = record[tiPrefix + "bairro"].ToStringOrEmpty();
            igreja.Cep = record[tiPrefix + "cep"].ToStringOrEmpty().FormatarCep();
            igreja.CaixaPostal = record[tiPrefix + "caixapostal"].ToStringOrEmpty();
            igreja.Telefone = record[tiPrefix + "telefone"].ToStringOrEmpty();
            igreja.EMail = record[tiPrefix + "email"].ToStringOrEmpty();
            igreja.WebSite = record[tiPrefix + "website"].ToStringOrEmpty();
            // Only an exact "S" marks the seat. Any other value, including lowercase "s" or null,
            // gives false.
            igreja.Sede = record[tiPrefix + "sede"].ToString().Equals("S");

            igreja.Cidade = new Municipio();
            // City data comes from the joined cad_municipio columns, not from the municipality id
            // stored in the church row.
            igreja.Cidade.MunicipioId = record[tciPrefix + "municipioid"].ToInt();
            igreja.Cidade.Nome = record[tciPrefix + "nome"].ToString();
            igreja.Cidade.Estado = record[tciPrefix + "estado"].ToString();
            igreja.Cidade.CepPadrao = record[tciPrefix + "ceppadrao"].ToStringOrEmpty().FormatarCep();

            igreja.Campo = new Campo();
            // The field id is read from the joined cnv_campo columns under the tcp_ prefix,
            // although SqlSelect also returns it as ti_campoid.
            igreja.Campo.CampoId = record[tcpPrefix + "campoid"].ToInt();
            igreja.Campo.Nome = record[tcpPrefix + "nome"].ToString();

            return igreja;
        }

        private void MontarParametros(IDbCommand command, ClsConvencaoIgreja igreja)
        {
            // A zero or negative id is sent as a database null. After Salvar assigns an id, an
            // insert always carries a positive value.
            AdicionarParametro(command, "@igrejaid", igreja.IgrejaId > 0 ? igreja.IgrejaId : (object)null);
            // Both the nome and razaosocial columns receive RazaoSocial, so the two columns are
            // written with the same value on every save.
            AdicionarParametro(command, "@nome", igreja.RazaoSocial);
            AdicionarParametro(command, "@razaosocial", igreja.RazaoSocial);
            AdicionarParametro(command, "@presidenteid", igreja.CodigoPastor);
            AdicionarParametro(command, "@MunicipioId", igreja.Cidade.MunicipioId);
            // CNPJ, CEP and phone are stored with spaces and punctuation removed. On read, Mapear
            // formats CNPJ and CEP, while the phone comes back as stored.
            AdicionarParametro(command, "@cnpj", igreja.Cnpj.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@endereco", igreja.Endereco);
            AdicionarParametro(command, "@bairro", igreja.Bairro);
            AdicionarParametro(command, "@cep", igreja.Cep.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@caixapostal", igreja.CaixaPostal);
            AdicionarParametro(command, "@telefone", igreja.Telefone.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@email", igreja.EMail);
            AdicionarParametro(command, "@website", igreja.WebSite);
            AdicionarParametro(command, "@campoid", igreja.Campo.CampoId);
            // The boolean becomes "S" or "N", which is the encoding that Mapear and the
            // seat-clearing UPDATE in Salvar expect.
            AdicionarParametro(command, "@sede", igreja.Sede ? "S" : "N");
        }
        #endregion


        #region SQL


        private String SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                // Each column gets a table prefix (ti_ church, tci_ city, tcp_ field) so that
                // names shared between the joined tables, such as nome and campoid, do not clash
                // in the record.
                sql.AppendLine(" SELECT  ti.igrejaid as ti_igrejaid,  ");
                sql.AppendLine("		    ti.razaosocial as ti_razaosocial,  ");
                sql.AppendLine("         ti.presidenteid as ti_pastor,  ");
                sql.AppendLine("         ti.municipioid as ti_MunicipioId,  ");
                sql.AppendLine("         ti.cnpj as ti_cnpj,  ");
                sql.AppendLine("         ti.endereco as ti_endereco,  ");
                sql.AppendLine("         ti.bairro as ti_bairro,  ");
                sql.AppendLine("         ti.cep as ti_cep,  ");
                sql.AppendLine("         ti.caixapostal as ti_caixapostal,  ");
                sql.AppendLine("         ti.telefone as ti_telefone,  ");
                sql.AppendLine("         ti.email as ti_email,  ");
                sql.AppendLine("         ti.website as ti_website,  ");
                sql.AppendLine("         ti.sede as ti_sede,  ");
                sql.AppendLine("         tci.MunicipioId as tci_MunicipioId,  ");
                sql.AppendLine("         tci.nome as tci_nome,  ");
                sql.AppendLine("         tci.estado as tci_estado,  ");
                sql.AppendLine("         tci.ceppadrao as tci_ceppadrao, ");
                sql.AppendLine("         ti.campoid as ti_campoid,  ");
                sql.AppendLine("         tcp.campoid as tcp_campoid, ");
                sql.AppendLine("         tcp.nome as tcp_nome ");
                sql.AppendLine("    FROM cnv_igreja ti ");
                // Both joins are inner joins, so churches without a matching municipality or field
                // are left out of every query built on this text.
                sql.AppendLine("         JOIN cad_municipio tci ON tci.MunicipioId = ti.municipioid ");
                sql.AppendLine("         JOIN cnv_campo tcp ON ti.campoid = tcp.campoid ");

                return sql.ToString();
            }
        }

        private String SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // The column list and the VALUES list must stay in the same order, because values
                // bind by position.
                sql.AppendLine("INSERT INTO cnv_igreja (");
                sql.AppendLine("   igrejaid, ");
                sql.AppendLine("   nome, ");
                sql.AppendLine("   razaosocial, ");
                sql.AppendLine("   presidenteid, ");
                sql.AppendLine("   municipioid, ");
                sql.AppendLine("   cnpj, ");
                sql.AppendLine("   endereco, ");
                sql.AppendLine("   bairro, ");
                sql.AppendLine("   cep, ");
                sql.AppendLine("   caixapostal, ");
                sql.AppendLine("   telefone, ");
                sql.AppendLine("   email, ");
                sql.AppendLine("   website, ");
                sql.AppendLine("   campoid, sede ");
                sql.AppendLine(") VALUES (");
                sql.AppendLine("   @igrejaid, ");
                sql.AppendLine("   @nome, ");
                sql.AppendLine("   @razaosocial, ");
                sql.AppendLine("   @presidenteid, ");
                sql.AppendLine("   @MunicipioId, ");
                sql.AppendLine("   @cnpj, ");
                sql.AppendLine("   @endereco, ");
                sql.AppendLine("   @bairro, ");
                sql.AppendLine("   @cep, ");
                sql.AppendLine("   @caixapostal, ");
                sql.AppendLine("   @telefone, ");
                sql.AppendLine("   @email, ");
                sql.AppendLine("   @website, ");
                sql.AppendLine("   @campoid, @sede ");
                sql.AppendLine(")");
                return sql.ToString();
            }
        }

        private String SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE cnv_igreja SET ");
                sql.AppendLine("   nome = @nome, ");
                sql.AppendLine("   razaosocial = @razaosocial, ");
                sql.AppendLine("   presidenteid = @presidenteid, ");
                sql.AppendLine("   municipioid = @MunicipioId, ");
                sql.AppendLine("   cnpj = @cnpj, ");
                sql.AppendLine("   endereco = @endereco, ");
                sql.AppendLine("   bairro = @bairro, ");
                sql.AppendLine("   cep = @cep, ");
                sql.AppendLine("   caixapostal = @caixapostal, ");
                sql.AppendLine("   telefone = @telefone, ");
                sql.AppendLine("   email = @email, ");
                sql.AppendLine("   website = @website, ");
                sql.AppendLine("   campoid = @campoid, ");
                sql.AppendLine("   sede = @sede ");
                // Igrejaid is used only in the WHERE clause, so an update can never change a
                // church's id.
                sql.AppendLine("WHERE igrejaid = @igrejaid ");
                return sql.ToString();
            }
        }
       
        #endregion
    }
    
}
