/*
 * Lists issued member letters (cartas) and turns each row into a CartaDto whose dates and type are
 * already text for display. Each letter is joined with its member, the member's cargo, the issuing
 * church and its municipio, and optionally a destination church and its municipio. Both listings
 * share SqlSelect and pass through ConsultarInterno to Mapear. ConsultarComPermissao narrows the
 * rows by issuing church with a SQL fragment from ServicoPermissoesIgrejaSingleton. Saving,
 * deleting and lookup by id throw NotSupportedException.
 */
namespace ELLEVIO.Dal.Igrejas.Repositorio.Dto
{
    using global::ELLEVIO.Dal.Igrejas.Servicos;
    using global::ELLEVIO.Dal.Interfaces;
    using global::ELLEVIO.Model.Igrejas;
    using global::ELLEVIO.Model.Igrejas.Dto;
    using global::ELLEVIO.Model.Igrejas.Tipos;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    public class RepositorioCartaDto : RepositorioGenericoBase<CartaDto>
    {
        public RepositorioCartaDto(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(CartaDto entidade)
        {
            throw new NotSupportedException();
        }

        public override void Excluir(int id)
        {
            throw new NotSupportedException();

        }

        public override CartaDto ConsultarPorId(int id)
        {
            throw new NotSupportedException();
        }

        public override IList<CartaDto> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// The WHERE clause ends at "ct.igrejaid ", so ServicoPermissoesIgrejaSingleton.Sql must
        /// supply the rest of a condition on that column. The fragment is concatenated into the SQL
        /// text, not passed as a parameter.
        /// </summary>
        public IList<CartaDto> ConsultarComPermissao()
        {
            return ConsultarInterno(SqlSelect + " WHERE ct.igrejaid " + ServicoPermissoesIgrejaSingleton.Sql);
        }

        /// <summary>
        /// Every key read here must match an alias in SqlSelect. The cargo description comes from
        /// the unprefixed alias "nome", which does not clash with the member's name because that
        /// one is aliased tm_nome.
        /// </summary>
        protected override CartaDto Mapear(IDataRecord record)
        {
            var entidade = new CartaDto
            {
                Numero = record["ct_cartaid"].ToInt(),
                MembroId = record["ct_membroid"].ToInt(),
                MembroNome = record["tm_nome"].ToString(),
            };

            // The cargo object is always built, since the inner join on igr_cargo requires a
            // matching cargo row. Fixo is true only for the code "S".
            entidade.MembroCargo = new Cargo
            {
                CargoId = record["tg_cargoid"].ToInt(),
                Descricao = record["nome"].ToString(),
                Sigla = record["tg_sigla"].ToString(),
                Fixo = record["tg_fixo"].ToString().Equals("S"),
            };

            entidade.MembroRg = record["tm_rg"].ToStringOrEmpty();
            var tipoId = record["ct_tipoid"].ToInt();
            // A tipoid that matches none of the three TipoCarta values leaves Tipo as the DTO
            // initialised it.
            switch (tipoId)
            {
                case (int)TipoCarta.Recomendacao:
                    entidade.Tipo = "RECOMENDAÇÃO";
                    break;
                case (int)TipoCarta.Mudanca:
                    entidade.Tipo = "MUDANÇA";
                    break;
                case (int)TipoCarta.Transferencia:
                    entidade.Tipo = "TRANSFERÊNCIA";
                    break;
            }

            // Dates become dd/MM/yyyy strings with a two-digit day and month and a four-digit
            // year, and .NET replaces the "/" with the current culture's date separator. Only
            // DataValidade stays a nullable DateTime.
            entidade.DataEmissao = record["ct_dataemissao"].ToDateTime().ToString("dd/MM/yyyy");
            entidade.DataValidade = record["ct_datavalidade"].ToDateTimeOrNull();
            // The church code is padded to at least three digits: id 7 gives "007 - " followed by
            // the razão social, while 1234 stays "1234".
            entidade.Igreja = record["ti_igrejaid"].ToInt().ToString("000") + " - " + record["ti_razaosocial"];
            entidade.IgrejaCodigo = record["ti_igrejaid"].ToInt();
            // A positive destination church id means the destination is a registered church, and
            // its name comes from the left-joined tid row. Otherwise the free-text destino column
            // is used.
            if ((record["ct_igrejaid_destino"]).ToIntOrZero() > 0)
            {
                entidade.Destino = record["tid_razaosocial"].ToString();
            }
            else
            {
                entidade.Destino = record["ct_destino"].ToString();
            }
            entidade.Observacao = record["ct_observacao"].ToString();
            // Each member date is set only when the value is a date, so a NULL leaves the property
            // as the DTO initialised it.
            if (record["tm_aceitacaodata"].IsDateTime())
                entidade.DataMembroDesde = record["tm_aceitacaodata"].ToDateTime().ToString("dd/MM/yyyy");
            if (record["tm_databatismoaguas"].IsDateTime())
                entidade.DataBatismoAguas = record["tm_databatismoaguas"].ToDateTime().ToString("dd/MM/yyyy");

            entidade.Assinatura1Cargo = record["ct_assinatura1cargo"].ToStringOrEmpty();
            entidade.Assinatura1Nome = record["ct_assinatura1nome"].ToStringOrEmpty();
            entidade.Assinatura2Cargo = record["ct_assinatura2cargo"].ToStringOrEmpty();
            entidade.Assinatura2Nome = record["ct_assinatura2nome"].ToStringOrEmpty();
            // Arquivada is true only for the situação code "A".
            entidade.Arquivada = record["ct_situacao"].ToString().Equals("A");

            return entidade;
        }

        private string SqlSelect
        {
            get
            {
                var builder = new StringBuilder();
                // Every column is aliased with its table prefix, so the two igr_igreja joins (ti,
                // tid) and the two cad_municipio joins (tci, tcid) don't yield duplicate names in
                // the record.
                builder.AppendLine("SELECT ct.cartaid as ct_cartaid, ");
                builder.AppendLine("       ct.membroid as ct_membroid, ");
                builder.AppendLine("       ct.tipoid as ct_tipoid, ");
                builder.AppendLine("       ct.dataemissao as ct_dataemissao, ");
                builder.AppendLine("       ct.igrejaid as ct_igrejaid, ");
                builder.AppendLine("       ct.igrejadestinoid as ct_igrejaid_destino, ");
                builder.AppendLine("       ct.destino as ct_destino, ");
                builder.AppendLine("       ct.datavalidade as ct_datavalidade, ");
                builder.AppendLine("       ct.observacao as ct_observacao, ");
                builder.AppendLine("       ct.assinatura1cargo as ct_assinatura1cargo, ");
                builder.AppendLine("       ct.assinatura1nome as ct_assinatura1nome, ");
                builder.AppendLine("       ct.assinatura2cargo as ct_assinatura2cargo, ");
                builder.AppendLine("       ct.assinatura2nome as ct_assinatura2nome, ");
                builder.AppendLine("       ct.situacao as ct_situacao, ");

                builder.AppendLine("       tm.membroid as tm_membroid, ");
                builder.AppendLine("       tm.nome as tm_nome, ");
                builder.AppendLine("       tm.aceitacaodata as tm_aceitacaodata, ");
                builder.AppendLine("       tm.databatismoaguas as tm_databatismoaguas, ");
                builder.AppendLine("       tm.rg as tm_rg, ");
                builder.AppendLine("       tm.cargoid as tm_cargoid,  ");

                builder.AppendLine("       tg.cargoid as tg_cargoid,  ");
                builder.AppendLine("       tg.nome as nome,  ");
                builder.AppendLine("       tg.sigla as tg_sigla,  ");
                builder.AppendLine("       tg.fixo as tg_fixo,  ");

                builder.AppendLine("       ti.igrejaid as ti_igrejaid,  ");
                builder.AppendLine("		  ti.razaosocial as ti_razaosocial,  ");
                builder.AppendLine("       ti.endereco as ti_endereco,  ");
                builder.AppendLine("       ti.bairro as ti_bairro,  ");
                builder.AppendLine("       ti.municipioid as ti_municipioid,  ");
                builder.AppendLine("       ti.cep as ti_cep,  ");
                builder.AppendLine("       ti.registro as ti_registro,  ");
                builder.AppendLine("       ti.cnpj as ti_cnpj,  ");
                builder.AppendLine("       ti.telefone as ti_telefone,  ");
                builder.AppendLine("       ti.fax as ti_fax,  ");
                builder.AppendLine("       ti.email as ti_email,  ");
                builder.AppendLine("       ti.website as ti_website,  ");
                builder.AppendLine("       ti.pastorid as ti_pastor,  ");
                builder.AppendLine("       ti.CodigoSistemaConvencao as ti_CodigoSistemaConvencao, ");

                builder.AppendLine("       tci.MunicipioId as tci_MunicipioId,  ");
                builder.AppendLine("       tci.nome as tci_nome,  ");
                builder.AppendLine("       tci.estado as tci_estado,  ");
                builder.AppendLine("       tci.ceppadrao as tci_ceppadrao, ");

                builder.AppendLine("       tid.igrejaid as tid_igrejaid,  ");
                builder.AppendLine("		  tid.razaosocial as tid_razaosocial,  ");
                builder.AppendLine("       tid.endereco as tid_endereco,  ");
                builder.AppendLine("       tid.bairro as tid_bairro,  ");
                builder.AppendLine("       tid.municipioid as tid_municipioid,  ");
                builder.AppendLine("       tid.cep as tid_cep,  ");
                builder.AppendLine("       tid.registro as tid_registro,  ");
                builder.AppendLine("       tid.cnpj as tid_cnpj,  ");
                builder.AppendLine("       tid.telefone as tid_telefone,  ");
                builder.AppendLine("       tid.fax as tid_fax,  ");
                builder.AppendLine("       tid.email as tid_email,  ");
                builder.AppendLine("       tid.website as tid_website,  ");
                builder.AppendLine("       tid.pastorid as tid_pastor,  ");
                builder.AppendLine("       tid.CodigoSistemaConvencao as tid_CodigoSistemaConvencao, ");

                builder.AppendLine("       tcid.MunicipioId as tcid_MunicipioId,  ");
                builder.AppendLine("       tcid.nome as tcid_nome,  ");
                builder.AppendLine("       tcid.estado as tcid_estado,  ");
                builder.AppendLine("       tcid.ceppadrao as tcid_ceppadrao ");
                // Inner joins drop any letter whose member, cargo, issuing church or that church's
                // municipio is missing. The destination church and its municipio are left-joined,
                // so letters with only a free-text destino still appear.
                builder.AppendLine("       FROM igr_carta ct ");
                builder.AppendLine("       join igr_membro tm on tm.membroid = ct.membroid ");
                builder.AppendLine("       join igr_cargo tg   ON tm.cargoid = tg.cargoid ");
                builder.AppendLine("       join igr_igreja ti on ti.igrejaid = ct.igrejaid ");
                builder.AppendLine("       join cad_municipio tci on tci.MunicipioId = ti.municipioid ");
                builder.AppendLine("       left join igr_igreja tid on tid.igrejaid = ct.igrejadestinoid ");
                builder.AppendLine("       left join cad_municipio tcid on tcid.MunicipioId = tid.municipioid ");

                return builder.ToString();
            }
        }
    }
}
