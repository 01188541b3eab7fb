/*
 * Lists issued member letters as CartaDto rows. SqlSelect joins each letter to its member, the
 * member's cargo, the issuing church and its city, and the optional destination church and city,
 * and aliases every column with its table prefix. Mapear reads one row by those aliases. It turns
 * the type id into a label and dates into dd/MM/yyyy text, and chooses between the destination
 * church name and the free-text destino. Both listing methods pass SqlSelect to ConsultarInterno
 * with no filter or ordering added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    /// <summary>
    /// Read-only listing of issued member letters. Saving, deleting and lookup by id throw
    /// NotImplementedException.
    /// </summary>
    public class RepositorioCartaDto : RepositorioGenericoBase<CartaDto>
    {
        /// <summary>
        /// The connection is only passed to the base constructor. This class holds no fields of its
        /// own.
        /// </summary>
        public RepositorioCartaDto(IDbConnection connection) : base(connection)
        {
            
        }

        public override void Salvar(CartaDto entidade)
        {
            throw new NotImplementedException();
        }

        public override void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public override CartaDto ConsultarPorId(int id)
        {
            throw new NotImplementedException();
        }

        public override IList<CartaDto> Consultar()
        {
            // No WHERE or ORDER BY is appended, so every letter that survives the inner joins
            // comes back, in the order the database returns them.
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Runs the same unfiltered query as Consultar.
        /// </summary>
        public IList<CartaDto> ConsultarComPermissao()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Reads only the prefixed aliases from SqlSelect. The prefixes keep the issuing church
        /// (ti_) and destination church (tid_) columns apart, since both come from cnv_igreja.
        /// </summary>
        protected override CartaDto Mapear(IDataRecord record)
        {
            // A new CartaDto and a new Cargo are built for each row, so no mapped object is shared
            // between rows.
            CartaDto carta = new CartaDto();
            // The letter's cartaid serves as its Numero.
            carta.Numero = record["ct_cartaid"].ToInt();
            carta.MembroId = record["ct_convencionalid"].ToInt();
            // DBNull.ToString gives an empty string, so a NULL member name maps to "".
            carta.MembroNome = record["tm_nome"].ToString();
            // The cargo fields come from tg, the inner-joined cnv_cargo row, not from tm_cargoid
            // on the member.
            carta.MembroCargo = new Cargo();
            carta.MembroCargo.CargoId = record["tg_cargoid"].ToInt();
            // tg_nome is the cargo name. The member's name is read earlier from tm_nome.
            carta.MembroCargo.Descricao = record["tg_nome"].ToString();
            carta.MembroCargo.Sigla = record["tg_sigla"].ToString();
            // The type id is compared with TipoCarta members cast to int, so changing the enum's
            // numbers changes which label a row gets.
            int tipoId = record["ct_tipoid"].ToInt();
            // Only tipoid 1, 2 and 3 have a label. Any other value leaves Tipo unset here.
            switch (tipoId)
            {
                case (int)TipoCarta.Recomendacao:
                    carta.Tipo = "RECOMENDAÇÃO";
                    break;
                case (int)TipoCarta.Mudanca:
                    carta.Tipo = "MUDANÇA";
                    break;
                case (int)TipoCarta.Transferencia:
                    carta.Tipo = "TRANSFERÊNCIA";
                    break;
            }

            // The date goes out as text, e.g. 5 March 2024 gives "05/03/2024". "/" in a .NET
            // custom format is the current culture's date separator.
            carta.DataEmissao = record["ct_dataemissao"].ToDateTime().ToString("dd/MM/yyyy");
            // Unlike DataEmissao, the validity date is kept as the value from ToDateTimeOrNull
            // rather than formatted as text.
            carta.DataValidade = record["ct_datavalidade"].ToDateTimeOrNull();
            
            // The church id is padded to three digits, so 7 gives "007 - " followed by the name.
            // Ids above 999 print in full, e.g. "1234 - ".
            carta.Igreja = $"{record["ti_igrejaid"].ToInt():000} - {record["ti_razaosocial"].ToString()}";
            // IgrejaCodigo keeps the unpadded number, e.g. 7 where Igreja shows "007 - ".
            carta.IgrejaCodigo = record["ti_igrejaid"].ToInt();
            // A destination church id takes precedence over the free-text destino. If that id
            // matches no church, the left join yields NULL and Destino becomes "".
            if (record["ct_igrejadestinoid"].ToIntOrZero() > 0)
            {
                carta.Destino = record["tid_razaosocial"].ToString();
            }
            else
            {
                // When ct_igrejadestinoid is not above zero, the free-text destino is used, and a
                // NULL destino becomes "".
                carta.Destino = record["ct_destino"].ToString();
            }

            // As with the other ToString reads, a NULL observacao maps to "".
            carta.Observacao = record["ct_observacao"].ToString();

            // Member-since and baptism dates are set only when the column holds a date; otherwise
            // they stay unset.
            if (record["tm_aceitacaodata"].IsDateTime())
            {
                carta.DataMembroDesde = record["tm_aceitacaodata"].ToDateTime().ToString("dd/MM/yyyy");
            }

            if (record["tm_databatismoaguas"].IsDateTime())
            {
                carta.DataBatismoAguas = record["tm_databatismoaguas"].ToDateTime().ToString("dd/MM/yyyy");
            }

            // Two signatures are kept per letter. Each is a cargo and name pair taken straight
            // from the letter row, not from the member or church.
            carta.Assinatura1Cargo = record["ct_assinatura1cargo"].ToStringOrEmpty();
            carta.Assinatura1Nome = record["ct_assinatura1nome"].ToStringOrEmpty();

            carta.Assinatura2Cargo = record["ct_assinatura2cargo"].ToStringOrEmpty();
            carta.Assinatura2Nome = record["ct_assinatura2nome"].ToStringOrEmpty();
            // Only situacao "A" counts as archived.
            carta.Arquivada = record["ct_situacao"].ToString().Equals("A");

            return carta;
        }

        /// <summary>
        /// Inner joins drop letters whose member, office, issuing church or its municipality is
        /// missing. The destination church and its city are left joins, so letters to outside
        /// destinations are kept.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                var sbSql = new StringBuilder();
                // Every column is aliased with its table prefix, and Mapear reads rows by these
                // aliases, so renaming one here means changing it there too.
                sbSql.AppendLine("SELECT ct.cartaid as ct_cartaid, ");
                sbSql.AppendLine("       ct.convencionalid as ct_convencionalid, ");
                sbSql.AppendLine("       ct.tipoid as ct_tipoid, ");
                sbSql.AppendLine("       ct.dataemissao as ct_dataemissao, ");
                sbSql.AppendLine("       ct.igrejaid as ct_igrejaid, ");
                sbSql.AppendLine("       ct.igrejadestinoid as ct_igrejadestinoid, ");
                sbSql.AppendLine("       ct.destino as ct_destino, ");
                sbSql.AppendLine("       ct.datavalidade as ct_datavalidade, ");
                sbSql.AppendLine("       ct.observacao as ct_observacao, ");
                sbSql.AppendLine("       ct.assinatura1cargo as ct_assinatura1cargo, ");
                sbSql.AppendLine("       ct.assinatura1nome as ct_assinatura1nome, ");
                sbSql.AppendLine("       ct.assinatura2cargo as ct_assinatura2cargo, ");
                sbSql.AppendLine("       ct.assinatura2nome as ct_assinatura2nome, ");
                sbSql.AppendLine("       ct.situacao as ct_situacao, ");
                // Member columns. tm_aceitacaodata is the member's datafiliacao and becomes
                // DataMembroDesde in Mapear.
                sbSql.AppendLine("       tm.convencionalid as tm_convencionalid, ");
                sbSql.AppendLine("       tm.nome as tm_nome, ");
                sbSql.AppendLine("       tm.datafiliacao as tm_aceitacaodata, ");
                sbSql.AppendLine("       tm.databatismoaguas as tm_databatismoaguas, ");
                // tm_cargoid and tg_cargoid carry the same value through the join. Mapear takes
                // the cargo id from tg_cargoid.
                sbSql.AppendLine("       tm.cargoid as tm_cargoid,  ");
                sbSql.AppendLine("       tg.cargoid as tg_cargoid,  ");
                sbSql.AppendLine("       tg.nome as tg_nome,  ");
                sbSql.AppendLine("       tg.sigla as tg_sigla,  ");
                // Issuing church columns. ti_igrejaid feeds both the padded Igreja text and
                // IgrejaCodigo.
                sbSql.AppendLine("       ti.igrejaid as ti_igrejaid,  ");
                sbSql.AppendLine("		  ti.nome as ti_nome,  ");
                sbSql.AppendLine("		  ti.razaosocial as ti_razaosocial,  ");
                // The issuing church's presidenteid is aliased ti_pastor, while the destination
                // church uses tid_presidenteid.
                sbSql.AppendLine("       ti.presidenteid as ti_pastor,  ");
                sbSql.AppendLine("       ti.municipioid as ti_municipioid,  ");
                sbSql.AppendLine("       ti.cnpj as ti_cnpj,  ");
                sbSql.AppendLine("       ti.endereco as ti_endereco,  ");
                sbSql.AppendLine("       ti.bairro as ti_bairro,  ");
                sbSql.AppendLine("       ti.cep as ti_cep,  ");
                sbSql.AppendLine("       ti.caixapostal as ti_caixapostal,  ");
                sbSql.AppendLine("       ti.telefone as ti_telefone,  ");
                sbSql.AppendLine("       ti.email as ti_email,  ");
                sbSql.AppendLine("       ti.website as ti_website,  ");
                sbSql.AppendLine("       ti.campoid as ti_campoid,  ");
                sbSql.AppendLine("       ti.sede as ti_sede,  ");
                // City of the issuing church, reached through ti.municipioid.
                sbSql.AppendLine("       tci.municipioid as tci_municipioid,  ");
                sbSql.AppendLine("       tci.nome as tci_nome,  ");
                sbSql.AppendLine("       tci.estado as tci_estado,  ");
                sbSql.AppendLine("       tci.ceppadrao as tci_ceppadrao, ");
                // Destination church columns. All are NULL when ct.igrejadestinoid is NULL or
                // matches no church, because of the left join below.
                sbSql.AppendLine("       tid.igrejaid as tid_igrejaid,  ");
                sbSql.AppendLine("       tid.nome as tid_nome,  ");
                sbSql.AppendLine("		  tid.razaosocial as tid_razaosocial,  ");
                sbSql.AppendLine("       tid.presidenteid as tid_presidenteid,  ");
                sbSql.AppendLine("       tid.municipioid as tid_municipioid,  ");
                sbSql.AppendLine("       tid.cnpj as tid_cnpj,  ");
                sbSql.AppendLine("       tid.endereco as tid_endereco,  ");
                sbSql.AppendLine("       tid.bairro as tid_bairro,  ");
                sbSql.AppendLine("       tid.cep as tid_cep,  ");
                sbSql.AppendLine("       tid.caixapostal as tid_caixapostal,  ");
                sbSql.AppendLine("       tid.telefone as tid_telefone,  ");
                sbSql.AppendLine("       tid.email as tid_email,  ");
                sbSql.AppendLine("       tid.website as tid_website,  ");
                sbSql.AppendLine("       tid.campoid as tid_campoid,  ");
                sbSql.AppendLine("       tid.sede as tid_sede,  ");
                // City of the destination church. It is NULL whenever the destination church row
                // is absent.
                sbSql.AppendLine("       tcid.municipioid as tcid_municipioid,  ");
                sbSql.AppendLine("       tcid.nome as tcid_nome,  ");
                sbSql.AppendLine("       tcid.estado as tcid_estado,  ");
                sbSql.AppendLine("       tcid.ceppadrao as tcid_ceppadrao ");
                // cnv_carta drives the query. The joins below only add columns, or, when inner,
                // remove letters.
                sbSql.AppendLine("       FROM cnv_carta ct ");
                sbSql.AppendLine("          join cnv_convencional tm on tm.convencionalid = ct.convencionalid ");
                sbSql.AppendLine("          join cnv_cargo tg   ON tm.cargoid = tg.cargoid ");
                sbSql.AppendLine("          join cnv_igreja ti on ti.igrejaid = ct.igrejaid ");
                sbSql.AppendLine("          join cad_municipio tci on tci.municipioid = ti.municipioid ");
                sbSql.AppendLine("          left join cnv_igreja tid on tid.igrejaid = ct.igrejadestinoid ");
                // A left join on a NULL tid.municipioid matches nothing but keeps the row, so a
                // missing destination city never removes a letter.
                sbSql.AppendLine("          left join cad_municipio tcid on tcid.municipioid = tid.municipioid ");

                // The SQL is rebuilt on every read of the property and ends with a newline from
                // AppendLine.
                return sbSql.ToString();
            }
        }
    }
}
