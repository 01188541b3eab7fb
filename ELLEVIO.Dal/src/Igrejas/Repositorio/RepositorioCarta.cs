/*
 * Stores and reads letters in igr_carta, each tied to a member, an issuing church and an optional
 * destination church. Salvar chooses the insert or the update text by CartaId and lets
 * MontarParametros bind the values. Reads append a WHERE to SqlSelect, and Mapear rebuilds each
 * Carta from the aliased columns. Mapear fills Igreja and IgrejaDestino by opening a new
 * connection from DbConnectionFactory and querying RepositorioIgreja, while ConsultarPorId then
 * replaces the id-only Membro with a full member read on this repository's own connection.
 * Arquivar changes only the situation column, using the same "A" code that Mapear and
 * MontarParametros use.
 */
using System;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    public class RepositorioCarta : RepositorioGenericoBase<Carta>
    {
        public RepositorioCarta(IDbConnection connection) : base(connection) { }

        /// <summary>
        /// CartaId 0 selects the insert, and any other value selects the update; for the insert,
        /// MontarParametros binds a null key.
        /// </summary>
        public override void Salvar(Carta entidade)
        {
            this.SalvarInterno(entidade.CartaId == 0 ? this.SqlInsert : this.SqlUpdate, entidade, this.MontarParametros);
        }

        public override void Excluir(int id)
        {
            // Only the igr_carta row is deleted; the member and the churches it refers to stay as
            // they are.
            this.ExcluirInterno("DELETE FROM igr_carta WHERE cartaid=@cartaid", "@cartaid", id);
        }

        /// <summary>
        /// Mapear leaves Membro holding only MembroId, so the full member is loaded here on this
        /// repository's connection.
        /// </summary>
        public override Carta ConsultarPorId(int id)
        {
            Carta carta = this.ConsultarPorIdInterno(SqlSelect + " WHERE ct.cartaid=@cartaid", "@cartaid", id);

            // The member query runs after the letter is fully mapped and reuses this.Connection,
            // unlike the church lookups in Mapear, which open a connection of their own.
            carta.Membro = new RepositorioMembro(this.Connection).ConsultarPorId(carta.Membro.MembroId);

            return carta;
        }

        /// <summary>
        /// Each mapped row triggers two more RepositorioIgreja queries on a new connection, so
        /// mapping 10 letters issues 20 extra church lookups.
        /// </summary>
        protected override Carta Mapear(IDataRecord record)
        {
            Carta entidade = new Carta();

            // Every ct_ and ti_ name read here must match an alias in SqlSelect.
            entidade.CartaId = record["ct_cartaid"].ToInt();
            entidade.NumeroInterno = record["ct_numero_interno"].ToStringOrEmpty();
            entidade.DataEmissao = record["ct_dataemissao"].ToDateTime();
            entidade.DataValidade = record["ct_datavalidade"].ToDateTimeOrNull();

            // Destino, its city and state, and Observacao use plain ToString, so a NULL column
            // becomes the empty string that DBNull.ToString returns.
            entidade.Destino = record["ct_destino"].ToString();
            entidade.DestinoCidade = record["ct_destinomunicipio"].ToString();
            entidade.DestinoUF = record["ct_destinouf"].ToString();

            entidade.Observacao = record["ct_observacao"].ToString();

            entidade.Assinatura1Cargo = record["ct_assinatura1cargo"].ToStringOrEmpty();
            entidade.Assinatura1Nome = record["ct_assinatura1nome"].ToStringOrEmpty();
            entidade.Assinatura2Cargo = record["ct_assinatura2cargo"].ToStringOrEmpty();
            entidade.Assinatura2Nome = record["ct_assinatura2nome"].ToStringOrEmpty();

            entidade.TextoIntroducao = record["ct_textointroducao"].ToStringOrEmpty();

            // tipoid holds TipoCarta's own values, as MontarParametros writes them. Any other
            // tipoid leaves Tipo at its default.
            switch (record["ct_tipoid"].ToInt())
            {
                case (int)TipoCarta.Recomendacao:
                    entidade.Tipo = TipoCarta.Recomendacao;
                    break;
                case (int)TipoCarta.Mudanca:
                    entidade.Tipo = TipoCarta.Mudanca;
                    break;                
                case (int)TipoCarta.Transferencia:
                    entidade.Tipo = TipoCarta.Transferencia;
                    break;
            }

            // Only the id is set here, and a NULL membroid gives 0; ConsultarPorId replaces this
            // object with the full member.
            entidade.Membro = new Membro() { MembroId = record["ct_membroid"].ToIntOrZero() };
            // Example: ct_situacao "A" gives Arquivada, while "N", NULL (read as an empty string)
            // or any other code gives Normal.
            entidade.Situacao = record["ct_situacao"].ToString() == "A" ? SituacaoCarta.Arquivada : SituacaoCarta.Normal;

            //carrega a igreja
            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                // ti_igrejaid comes from the inner-joined issuing church, so it equals
                // ct.igrejaid. Both lookups share the one connection opened above, which is
                // disposed when the using block ends.
                entidade.Igreja = new RepositorioIgreja(connection).ConsultarPorId(record["ti_igrejaid"].ToIntOrZero());

                // A NULL destination id reads as 0 and is passed to ConsultarPorId as 0.
                entidade.IgrejaDestino = new RepositorioIgreja(connection).ConsultarPorId(record["ct_igrejaid_destino"].ToIntOrZero());
            }

            return entidade;
        }

        /// <summary>
        /// Binds every placeholder used by SqlInsert and SqlUpdate from the entity.
        /// MontarParametros reads Membro, Igreja and their ids directly, so both objects must be
        /// set before Salvar.
        /// </summary>
        private void MontarParametros(IDbCommand command, Carta entidade)
        {
            // CartaId 0 is sent as null for a new record.
            this.AdicionarParametro(command, "@cartaid", entidade.CartaId == 0 ? null : (object)entidade.CartaId);
            // MembroId is written as it stands, with no mapping of 0 to NULL as is done for the
            // key.
            this.AdicionarParametro(command, "@membroid", entidade.Membro.MembroId);

            // A Tipo outside these three cases adds no @tipoid parameter.
            switch (entidade.Tipo)
            {
                case TipoCarta.Recomendacao:
                    this.AdicionarParametro(command, "@tipoid", (int)TipoCarta.Recomendacao);
                    break;
                case TipoCarta.Mudanca:
                    this.AdicionarParametro(command, "@tipoid", (int)TipoCarta.Mudanca);
                    break;
                case TipoCarta.Transferencia:
                    this.AdicionarParametro(command, "@tipoid", (int)TipoCarta.Transferencia);
                    break;
            }

            this.AdicionarParametro(command, "@dataemissao", entidade.DataEmissao);
            // Igreja must be set, since its IgrejaId is read directly. IgrejaDestino is optional,
            // and null is stored as NULL.
            this.AdicionarParametro(command, "@igrejaid", entidade.Igreja.IgrejaId);

            if (entidade.IgrejaDestino != null)
            {
                this.AdicionarParametro(command, "@igrejaid_destino", entidade.IgrejaDestino.IgrejaId);
            }
            else
            {
                this.AdicionarParametro(command, "@igrejaid_destino", DBNull.Value);
            }

            // The free-text destination and its city and state are stored separately from the
            // optional destination church id, and both can be filled at once.
            this.AdicionarParametro(command, "@destino", entidade.Destino);
            this.AdicionarParametro(command, "@destinomunicipio", entidade.DestinoCidade);
            this.AdicionarParametro(command, "@destinouf", entidade.DestinoUF);

            // DataValidade may be null, matching ToDateTimeOrNull in Mapear.
            this.AdicionarParametro(command, "@datavalidade", entidade.DataValidade);

            this.AdicionarParametro(command, "@observacao", entidade.Observacao);

            this.AdicionarParametro(command, "@assinatura1cargo", entidade.Assinatura1Cargo);
            this.AdicionarParametro(command, "@assinatura1nome", entidade.Assinatura1Nome);
            this.AdicionarParametro(command, "@assinatura2cargo", entidade.Assinatura2Cargo);
            this.AdicionarParametro(command, "@assinatura2nome", entidade.Assinatura2Nome);

            this.AdicionarParametro(command, "@textointroducao", entidade.TextoIntroducao);

            // The parameter name matches the ct_numero_interno alias in SqlSelect, while the
            // column itself is numerointerno.
            this.AdicionarParametro(command, "@numero_interno", entidade.NumeroInterno);

            // Normal is stored as "N" and any other situation as "A", the same value Arquivar
            // writes; Mapear reads "A" back as Arquivada.
            this.AdicionarParametro(command, "@situacao", entidade.Situacao == SituacaoCarta.Normal ? "N" : "A");
        }

        /// <summary>
        /// Each column is aliased with its table's prefix (ct, ti, tci, tid, tcid) so that the
        /// same-named columns of the two church joins and the two municipality joins stay apart.
        /// Mapear reads only ct_ columns and ti_igrejaid and loads the churches again through
        /// RepositorioIgreja.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("SELECT ct.cartaid as ct_cartaid, ");
                sbSql.AppendLine("       ct.membroid as ct_membroid, ");
                sbSql.AppendLine("       ct.tipoid as ct_tipoid, ");
                sbSql.AppendLine("       ct.dataemissao as ct_dataemissao, ");
                sbSql.AppendLine("       ct.igrejaid as ct_igrejaid, ");
                // The column igrejadestinoid is aliased ct_igrejaid_destino, the name Mapear reads
                // and the name the write parameter carries.
                sbSql.AppendLine("       ct.igrejadestinoid as ct_igrejaid_destino, ");
                sbSql.AppendLine("       ct.destino as ct_destino, ");
                sbSql.AppendLine("       ct.destinomunicipio as ct_destinomunicipio, ");
                sbSql.AppendLine("       ct.destinouf as ct_destinouf, ");
                sbSql.AppendLine("       ct.datavalidade as ct_datavalidade, ");
                sbSql.AppendLine("       ct.observacao as ct_observacao, ");

                sbSql.AppendLine("       ct.assinatura1cargo as ct_assinatura1cargo, ");
                sbSql.AppendLine("       ct.assinatura1nome as ct_assinatura1nome, ");
                sbSql.AppendLine("       ct.assinatura2cargo as ct_assinatura2cargo, ");
                sbSql.AppendLine("       ct.assinatura2nome as ct_assinatura2nome, ");
                sbSql.AppendLine("       ct.textointroducao as ct_textointroducao, ");
                sbSql.AppendLine("       ct.situacao as ct_situacao, ");
                sbSql.AppendLine("       ct.numerointerno as ct_numero_interno, ");


                sbSql.AppendLine("       ti.igrejaid as ti_igrejaid,  ");
                sbSql.AppendLine("\t\t  ti.razaosocial as ti_razaosocial,  ");
                sbSql.AppendLine("       ti.endereco as ti_endereco,  ");
                sbSql.AppendLine("       ti.bairro as ti_bairro,  ");
                sbSql.AppendLine("       ti.municipioid as ti_municipioid,  ");
                sbSql.AppendLine("       ti.cep as ti_cep,  ");
                sbSql.AppendLine("       ti.registro as ti_registro,  ");
                sbSql.AppendLine("       ti.cnpj as ti_cnpj,  ");
                sbSql.AppendLine("       ti.telefone as ti_telefone,  ");
                sbSql.AppendLine("       ti.fax as ti_fax,  ");
                sbSql.AppendLine("       ti.email as ti_email,  ");
                sbSql.AppendLine("       ti.website as ti_website,  ");
                sbSql.AppendLine("       ti.pastorid as ti_pastor,  ");
                sbSql.AppendLine("       ti.CodigoSistemaConvencao as ti_CodigoSistemaConvencao, ");

                sbSql.AppendLine("       tci.MunicipioId as tci_MunicipioId,  ");
                sbSql.AppendLine("       tci.nome as tci_nome,  ");
                sbSql.AppendLine("       tci.estado as tci_estado,  ");
                sbSql.AppendLine("       tci.ceppadrao as tci_ceppadrao, ");


                // Every tid_ and tcid_ column is NULL when the letter has no destination church,
                // because those tables are left joined below.
                sbSql.AppendLine("       tid.igrejaid as tid_igrejaid,  ");
                sbSql.AppendLine("\t\t  tid.razaosocial as tid_razaosocial,  ");
                sbSql.AppendLine("       tid.endereco as tid_endereco,  ");
                sbSql.AppendLine("       tid.bairro as tid_bairro,  ");
                sbSql.AppendLine("       tid.municipioid as tid_municipioid,  ");
                sbSql.AppendLine("       tid.cep as tid_cep,  ");
                sbSql.AppendLine("       tid.registro as tid_registro,  ");
                sbSql.AppendLine("       tid.cnpj as tid_cnpj,  ");
                sbSql.AppendLine("       tid.telefone as tid_telefone,  ");
                sbSql.AppendLine("       tid.fax as tid_fax,  ");
                sbSql.AppendLine("       tid.email as tid_email,  ");
                sbSql.AppendLine("       tid.website as tid_website,  ");
                sbSql.AppendLine("       tid.pastorid as tid_pastor,  ");
                sbSql.AppendLine("       tid.CodigoSistemaConvencao as tid_CodigoSistemaConvencao, ");

                sbSql.AppendLine("       tcid.MunicipioId as tcid_MunicipioId,  ");
                sbSql.AppendLine("       tcid.nome as tcid_nome,  ");
                sbSql.AppendLine("       tcid.estado as tcid_estado,  ");
                sbSql.AppendLine("       tcid.ceppadrao as tcid_ceppadrao ");

                sbSql.AppendLine("       FROM igr_carta ct ");
                // The issuing church and its municipality use inner joins, so a letter missing
                // either is not returned. The destination uses left joins and may be absent.
                sbSql.AppendLine("       join igr_igreja ti on ti.igrejaid = ct.igrejaid ");
                sbSql.AppendLine("       join cad_municipio tci on tci.MunicipioId = ti.municipioid ");
                sbSql.AppendLine("       left join igr_igreja tid on tid.igrejaid = ct.igrejadestinoid ");
                sbSql.AppendLine("       left join cad_municipio tcid on tcid.MunicipioId = tid.municipioid ");

                return sbSql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("INSERT INTO igr_carta (cartaid, membroid, tipoid, ");
                sbSql.AppendLine("   dataemissao, igrejaid, igrejadestinoid, destino, destinomunicipio, destinouf, datavalidade, ");
                sbSql.AppendLine("   observacao, assinatura1cargo, assinatura1nome, assinatura2cargo, assinatura2nome, textointroducao, situacao, numerointerno) ");
                sbSql.AppendLine("VALUES (@cartaid, @membroid, @tipoid, @dataemissao, ");
                sbSql.AppendLine("        @igrejaid, @igrejaid_destino, @destino, @destinomunicipio, @destinouf, @datavalidade, ");
                sbSql.AppendLine("        @observacao,  ");
                sbSql.AppendLine("        @assinatura1cargo, @assinatura1nome,  ");
                sbSql.AppendLine("        @assinatura2cargo, @assinatura2nome, @textointroducao, @situacao, @numero_interno) ");

                return sbSql.ToString();
            }
        }

        /// <summary>
        /// cartaid is only matched, never set. Every other column is overwritten from the entity,
        /// including situacao, so saving a letter whose Situacao is Normal writes "N" even if
        /// Arquivar had set "A".
        /// </summary>
        private string SqlUpdate
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("UPDATE igr_carta SET ");
                sbSql.AppendLine("       membroid=@membroid, ");
                sbSql.AppendLine("       tipoid=@tipoid, ");
                sbSql.AppendLine("       dataemissao=@dataemissao, ");
                sbSql.AppendLine("       igrejaid=@igrejaid, ");
                sbSql.AppendLine("       igrejadestinoid=@igrejaid_destino, ");
                sbSql.AppendLine("       destino=@destino, ");
                sbSql.AppendLine("       destinomunicipio=@destinomunicipio, ");
                sbSql.AppendLine("       destinouf=@destinouf, ");
                sbSql.AppendLine("       datavalidade=@datavalidade,");                
                sbSql.AppendLine("       observacao=@observacao, ");
                sbSql.AppendLine("       assinatura1nome = @assinatura1nome, ");
                sbSql.AppendLine("       assinatura1cargo = @assinatura1cargo, ");
                sbSql.AppendLine("       assinatura2nome = @assinatura2nome, ");
                sbSql.AppendLine("       assinatura2cargo = @assinatura2cargo, ");
                sbSql.AppendLine("       textointroducao = @textointroducao, ");
                sbSql.AppendLine("       situacao=@situacao, ");
                sbSql.AppendLine("       numerointerno=@numero_interno ");
                sbSql.AppendLine(" WHERE cartaid=@cartaid");

                return sbSql.ToString();
            }
        }

        /// <summary>
        /// Sets only situacao to 'A', leaving every other column of the letter unchanged. Only
        /// CartaId is used.
        /// </summary>
        public void Arquivar(Carta carta)
        {
            string sql = "UPDATE igr_carta SET situacao = 'A' WHERE cartaid = @cartaid";

            // The id is bound as a parameter through the base helper; a CartaId with no matching
            // row updates nothing.
            this.ExecutarComandoSql(sql, "@cartaid", carta.CartaId);
        }
    }
}
