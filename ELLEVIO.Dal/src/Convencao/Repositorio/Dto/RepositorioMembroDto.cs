/*
 * Lists convention members (convencionais) with their cargo, church, field, municipality and
 * annual-fee balance, mapped into MembroDto. Each query starts from the SqlSelect text and adds
 * WHERE conditions. A where flag decides whether the next condition starts with WHERE or AND, and
 * a parameter dictionary grows alongside it. SqlSelect reads the private AnoLimiteBonificacao
 * property at the moment it is built, so ConsultarInadimplentes sets it before reading the SQL and
 * resets it straight after. Mapear computes amounts owed by multiplying the unpaid-year counts
 * from the SQL by the latest annual fee.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using System.Text;

namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    public class RepositorioMembroDto : RepositorioGenericoBase<MembroDto>
    {
        public RepositorioMembroDto(IDbConnection connection) : base(connection)
        {
        }

        public override MembroDto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE tm.convencionalid=@convencionalid", "@convencionalid", id);
        }

        public override IList<MembroDto> Consultar()
        {
            return ConsultarInterno(SqlSelect + " ORDER BY tm.nome");
        }

        /// <summary>
        /// Active members (situacao 'A') already released (liberado 'S'), ordered by name.
        /// ConsultarParaAprovacao differs only in requiring liberado 'N'.
        /// </summary>
        public IList<MembroDto> ConsultarAtivosEAprovados()
        {
            return ConsultarInterno(SqlSelect + " WHERE tm.situacao = 'A' AND tm.liberado = 'S' ORDER BY tm.nome");
        }

        public IList<MembroDto> ConsultarParaAprovacao()
        {
            return ConsultarInterno(SqlSelect + " WHERE tm.situacao = 'A' AND tm.liberado = 'N' ORDER BY tm.nome");
        }

        public IList<MembroDto> ConsultarInativos()
        {
            return ConsultarInterno(SqlSelect + " WHERE tm.situacao = 'I' ORDER BY tm.nome");
        }

        /// <summary>
        /// CPF is compared exactly as passed, so a formatted value only matches if it is stored in
        /// the same format.
        /// </summary>
        public IList<MembroDto> ConsultarPorCpf(string cpf)
        {
            return ConsultarInterno(SqlSelect + " WHERE tm.cpf = @cpf", "@cpf", cpf);
        }

        /// <summary>
        /// Matches members whose id equals the presidenteid of their own church, which is joined
        /// through tm.igrejaid.
        /// </summary>
        public IList<MembroDto> ConsultarPresidentesDeCampo()
        {
            return ConsultarInterno(SqlSelect + " WHERE tm.convencionalid = ti.presidenteid ORDER BY tm.nome");
        }

        public IList<MembroDto> Consultar(int igrejaId, int cargoId, TipoSituacao situacao)
        {
            var where = false;
            string valorParametroSituacao = string.Empty;
            
            Dictionary<string, object> parametros = new Dictionary<string, object>();

            var sb = new StringBuilder();
            sb.Append(SqlSelect);
            
            if (igrejaId > 0)
            {
                sb.AppendLine(" WHERE tm.igrejaid=@igrejaid ");
                parametros.Add("@igrejaid", igrejaId);
                where = true;
            }

            if (cargoId > 0)
            {
                sb.AppendLine(where ? " AND tm.cargoid=@cargoid " : " WHERE tm.cargoid=@cargoid ");
                parametros.Add("@cargoid", cargoId);
                where = true;
            }

            switch (situacao)
            {
                case TipoSituacao.Ativos: valorParametroSituacao = "A"; break;
                case TipoSituacao.Inativos: valorParametroSituacao = "I"; break;
            }

            if (valorParametroSituacao.Length > 0)
            {
                sb.AppendLine(where ? " AND tm.situacao=@situacao " : " WHERE tm.situacao=@situacao ");
                parametros.Add("@situacao", valorParametroSituacao);
                where = true;

            }

            // With no filters the query runs without parameters and returns every member,
            // unordered.
            if (parametros.Count > 0)
            {
                return ConsultarInterno(sb.ToString(), parametros);
            }
            return ConsultarInterno(sb.ToString());
        }

        /// <summary>
        /// Same pattern as the three-filter overload, with field and municipality filters added.
        /// The field filter uses ti.campoid, the field of the member's church, and is appended
        /// first, so it is the only one that can unconditionally start with WHERE.
        /// </summary>
        public IList<MembroDto> Consultar(int campoId, int igrejaId, int cidadeId, int cargoId, TipoSituacao situacao)
        {
            var where = false;
            string valorParametroSituacao = string.Empty;
            
            Dictionary<string, object> parametros = new Dictionary<string, object>();

            var sb = new StringBuilder();
            sb.Append(SqlSelect);
            
            if (campoId > 0)
            {
                sb.AppendLine(" WHERE ti.campoid = @campoid ");
                parametros.Add("@campoid", campoId);
                where = true;
            }

            if (igrejaId > 0)
            {
                if (where)
                {
                    sb.AppendLine(" AND tm.igrejaid=@igrejaid ");
                }
                else
                {
                    sb.AppendLine(" WHERE tm.igrejaid=@igrejaid ");
                }
                parametros.Add("@igrejaid", igrejaId);
                where = true;
            }

            if (cidadeId > 0)
            {
                sb.AppendLine(where ? " AND tm.municipioid =@municipioid " : " WHERE tm.municipioid=@municipioid ");
                parametros.Add("@municipioid", cidadeId);
                where = true;
            }

            if (cargoId > 0)
            {
                sb.AppendLine(where ? " AND tm.cargoid=@cargoid " : " WHERE tm.cargoid=@cargoid ");
                parametros.Add("@cargoid", cargoId);
                where = true;
            }

            switch (situacao)
            {
                case TipoSituacao.Ativos: valorParametroSituacao = "A"; break;
                case TipoSituacao.Inativos: valorParametroSituacao = "I"; break;
            }

            if (valorParametroSituacao.Length > 0)
            {
                sb.AppendLine(where ? " AND tm.situacao=@situacao " : " WHERE tm.situacao=@situacao ");
                parametros.Add("@situacao", valorParametroSituacao);
                where = true;

            }

            if (parametros.Count > 0)
            {
                return ConsultarInterno(sb.ToString(), parametros);
            }
            return ConsultarInterno(sb.ToString());
        }

        /// <summary>
        /// Read only inside SqlSelect. A positive value adds a lower bound on the years counted as
        /// overdue.
        /// </summary>
        private int AnoLimiteBonificacao {get; set; }

        /// <summary>
        /// Lists active members who owe any fee: either overdue years or the current year unpaid.
        /// Example: with anoLimiteBonificacao 2018 and latest year 2023, only unpaid years 2019 to
        /// 2022 count as overdue. With 0, every unpaid year before 2023 counts.
        /// </summary>
        public IList<MembroDto> ConsultarInadimplentes(int campoId, int igrejaId, int cidadeId, int cargoId, int anoLimiteBonificacao = 0)
        {
            var where = false;
            
            Dictionary<string, object> parametros = new Dictionary<string, object>();

            var sb = new StringBuilder();

            // The property must be set before SqlSelect is read, because the getter builds the
            // overdue-count subquery from it. Resetting it afterwards keeps later queries on this
            // instance from inheriting the bound.
            this.AnoLimiteBonificacao = anoLimiteBonificacao;

            sb.Append(SqlSelect);
            this.AnoLimiteBonificacao = 0;
            
            if (campoId > 0)
            {
                sb.AppendLine(" WHERE ti.campoid = @campoid ");
                parametros.Add("@campoid", campoId);
                where = true;
            }

            if (igrejaId > 0)
            {
                if (where)
                {
                    sb.AppendLine(" AND tm.igrejaid=@igrejaid ");
                }
                else
                {
                    sb.AppendLine(" WHERE tm.igrejaid=@igrejaid ");
                }
                parametros.Add("@igrejaid", igrejaId);
                where = true;
            }

            if (cidadeId > 0)
            {
                sb.AppendLine(where ? " AND tm.municipioid =@municipioid " : " WHERE tm.municipioid=@municipioid ");
                parametros.Add("@municipioid", cidadeId);
                where = true;
            }

            if (cargoId > 0)
            {
                sb.AppendLine(where ? " AND tm.cargoid=@cargoid " : " WHERE tm.cargoid=@cargoid ");
                parametros.Add("@cargoid", cargoId);
                where = true;
            }

         
            // The active-situation condition is always added, so this query never includes
            // inactive members.
            sb.AppendLine(where ? " AND tm.situacao=@situacao " : " WHERE tm.situacao=@situacao ");
            parametros.Add("@situacao", "A");

            // HAVING filters on the qtd_em_atraso and qtd_ano_corrente aliases computed in the
            // select list, which a WHERE clause could not reference. It must come after every
            // WHERE condition.
            sb.AppendLine(" having qtd_em_atraso > 0 or qtd_ano_corrente > 0");

            if (parametros.Count > 0)
            {
                return ConsultarInterno(sb.ToString(), parametros);
            }
            return ConsultarInterno(sb.ToString());
        }
        
        /// <summary>
        /// The situation condition is written first, so the optional filters always start with AND.
        /// Ordering by tm_data_base_aniversario sorts by month and day regardless of birth year,
        /// with name as the tie-breaker.
        /// </summary>
        public IList<MembroDto> ConsultarAniversariantes(int igrejaId, int cargoId)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();

            var sb = new StringBuilder();
            sb.Append(SqlSelect);
            sb.Append(" WHERE tm.situacao = 'A' ");
            if (igrejaId > 0)
            {
                sb.AppendLine(" AND tm.igrejaid=@igrejaid ");
                parametros.Add("@igrejaid", igrejaId);
            }

            if (cargoId > 0)
            {
                sb.AppendLine(" AND tm.cargoid=@cargoid ");
                parametros.Add("@cargoid", cargoId);
            }

            sb.AppendLine(" ORDER BY tm_data_base_aniversario, tm_nome");

            if (parametros.Count > 0)
            {
                return ConsultarInterno(sb.ToString(), parametros);
            }

            return ConsultarInterno(sb.ToString());
        }

        /// <summary>
        /// The column names read here are the aliases defined in SqlSelect. The cargo name arrives
        /// under the plain alias "nome", and the tm_, tc_, tg_, ti_ and tcmp_ prefixes identify the
        /// source table.
        /// </summary>
        protected override MembroDto Mapear(IDataRecord record)
        {
            MembroDto item = new MembroDto();

            item.MembroId = Convert.ToInt32(record["tm_convencionalid"]);
            item.Nome = record["tm_nome"].ToString();
            item.NomeConjuge = record["tm_conjuge"].ToString();
            item.Cargo = record["nome"].ToString();
            item.SiglaCargo = record["tg_sigla"].ToStringOrEmpty();
            item.Endereco = record["tm_endereco"].ToString();
            item.Cidade = record["tc_nome"].ToString();
            item.Bairro = record["tm_bairro"].ToString();
            item.Estado = record["tc_estado"].ToString();
            item.Cep = record["tm_cep"].ToString();
            item.CampoId = record["tcmp_campoid"].ToInt();
            item.NomeCampo = record["tcmp_nome"].ToString();
            item.IgrejaId = record["tm_igrejaid"].ToInt();
            item.IgrejaRazaoSocial = record["ti_razaosocial"].ToString();
            item.TelefoneResidencial = record["tm_telefoneresidencial"].ToStringOrEmpty().FormatarTelefone();
            item.TelefoneCelular = record["tm_telefonecelular"].ToStringOrEmpty().FormatarTelefone();
            item.Email = record["tm_email"].ToStringOrEmpty();
            item.DataNascimento = record["tm_datanascimento"].ToDateTimeOrNull();
            item.Cpf = record["tm_cpf"].ToString();
            // An empty CPF stays empty instead of being passed to FormatarCPF.
            if (item.Cpf.Length == 0)
            {
                item.Cpf = string.Empty;
            }
            else
            {
                item.Cpf = item.Cpf.FormatarCPF();
            }

            item.RegistroRalvavex = record["tm_ralvavex"].ToStringOrEmpty();
            item.Liberado = record["tm_liberado"].ToStringOrEmpty().Equals("S");
            item.LiberadoData = record["tm_liberadodata"].ToDateTimeOrNull();
            item.LiberadoPorUusuario = record["tm_liberadoporusuario"].ToStringOrEmpty();

            // Every row carries the fee of the year with the highest value in cnv_anuidade, so
            // both amounts below use the same price. Example: 3 overdue years at 150.00 give
            // ValorEmAtraso 450.00.
            var valorAnuidade = record["valoranuidade"].ToDecimal();

            item.InformacaoFinanceira.AnoCorrente = record["ano_corrente"].ToInt();
            item.InformacaoFinanceira.ValorEmAtraso = record["qtd_em_atraso"].ToIntOrZero() * valorAnuidade;
            item.InformacaoFinanceira.ValorAnoCorrente = record["qtd_ano_corrente"].ToIntOrZero() * valorAnuidade;

            return item;
        }

        private string SqlSelect
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select tm.convencionalid AS tm_convencionalid,  ");
                sb.AppendLine("       tm.nome as tm_nome, tm.conjuge as tm_conjuge, ");
                sb.AppendLine("       tm.enderecoresidencial as tm_endereco,  ");
                sb.AppendLine("       tm.bairroresidencial as tm_bairro,  ");
                sb.AppendLine("       tm.cepresidencial as tm_cep, ");
                sb.AppendLine("       tm.datanascimento as tm_datanascimento,  ");
                // Puts every birth date into the same fixed year so that sorting compares only
                // month and day.
                sb.AppendLine("       DATE(CONCAT('2016-', month(tm.datanascimento), '-', day(tm.datanascimento))) as tm_data_base_aniversario,  ");
                sb.AppendLine("       tm.cpf as tm_cpf, ");
                sb.AppendLine("       tm.telefoneresidencial as tm_telefoneresidencial, ");
                sb.AppendLine("       tm.telefonecelular as tm_telefonecelular, ");
                sb.AppendLine("       tm.email as tm_email,  ");
                sb.AppendLine("       tm.datafiliacao as tm_datafiliacao,  ");
                sb.AppendLine("       tm.databatismoaguas as tm_databatismoaguas,  ");
                sb.AppendLine("       tm.DataBatismoEspiritoSanto as tm_DataBatismoEspiritoSanto,  ");
                sb.AppendLine("       tm.situacao as tm_situacao, ");
                sb.AppendLine("       tm.liberado             as tm_liberado, ");
                sb.AppendLine("       tm.liberadodata        as tm_liberadodata, ");
                sb.AppendLine("       tm.liberadoporusuario as tm_liberadoporusuario, ");
                sb.AppendLine("       tm.auditoriausuarioinclusao as tm_auditoriausuarioinclusao, ");
                sb.AppendLine("       tm.auditoriadatainclusao as tm_auditoriadatainclusao, ");
                sb.AppendLine("       tm.auditoriausuarioalteracao as tm_auditoriausuarioalteracao, ");
                sb.AppendLine("       tm.auditoriadataalteracao as tm_auditoriadataalteracao, ");
                sb.AppendLine("       tm.ralvavex as tm_ralvavex, ");

                sb.AppendLine("       tc.MunicipioId as tc_municipioid,  ");
                sb.AppendLine("       tc.nome as tc_nome,  ");
                sb.AppendLine("       tc.estado as tc_estado,  ");
                sb.AppendLine("       tc.ceppadrao as tc_ceppadrao,  ");

                sb.AppendLine("       tm.cargoid as tm_cargoid,  ");
                sb.AppendLine("       tg.cargoid as tg_cargoid,  ");
                sb.AppendLine("       tg.nome as nome,  ");
                sb.AppendLine("       tg.sigla as tg_sigla,  ");

                sb.AppendLine("       tm.igrejaid as tm_igrejaid,  ");
                sb.AppendLine("		  ti.razaosocial as ti_razaosocial,  ");
                sb.AppendLine("		  ti.campoid as ti_campoid,  ");
                sb.AppendLine("       tcmp.campoid as tcmp_campoid, tcmp.nome as tcmp_nome, ");

                sb.AppendLine("       tci.MunicipioId as tci_municipioid,  ");
                sb.AppendLine("       tci.nome as tci_nome,  ");
                sb.AppendLine("       tci.estado as tci_estado,  ");
                sb.AppendLine("       tci.ceppadrao as tci_ceppadrao, ");
                // ano_corrente and valoranuidade both come from the cnv_anuidade row with the
                // highest year, which is the reference for "current" in the counts below.
                sb.AppendLine("       (select a.ano from cnv_anuidade a order by a.ano desc limit 1) as ano_corrente, ");

                sb.AppendLine("       (select a.valor from cnv_anuidade a order by a.ano desc limit 1) as valoranuidade, ");
                // Overdue means unpaid (quitado = false) with a year before the latest one. When
                // AnoLimiteBonificacao is positive, it must also be after that year.
                if (this.AnoLimiteBonificacao > 0)
                {
                    sb.AppendLine(string.Format("       (select count(ma.ano) from cnv_movimento_anuidade ma where ma.convencionalid = tm.convencionalid and ma.quitado = false and ma.ano < (select a.ano from cnv_anuidade a order by a.ano desc limit 1)  and ma.ano > {0}) as qtd_em_atraso, ", this.AnoLimiteBonificacao));
                }
                else
                {
                    sb.AppendLine("       (select count(ma.ano) from cnv_movimento_anuidade ma where ma.convencionalid = tm.convencionalid and ma.quitado = false and ma.ano < (select a.ano from cnv_anuidade a order by a.ano desc limit 1)) as qtd_em_atraso, ");
                }
                // Counts unpaid records of the latest year itself. This column is last in the
                // select list, so it has no trailing comma before FROM.
                sb.AppendLine("       (select count(ma.ano) from cnv_movimento_anuidade ma where ma.convencionalid = tm.convencionalid and ma.quitado = false and ma.ano = (select a.ano from cnv_anuidade a order by a.ano desc limit 1)) as qtd_ano_corrente ");
                // All joins are inner, so members lacking a cargo, church, field or either
                // municipality are left out of every query here.
                sb.AppendLine("  from  cnv_convencional tm ");
                sb.AppendLine("       join cnv_cargo tg   ON tm.cargoid = tg.cargoid ");
                sb.AppendLine("       join cnv_igreja ti  ON tm.igrejaid = ti.igrejaid ");
                sb.AppendLine("       join cnv_campo tcmp ON tcmp.campoid = ti.campoid ");
                sb.AppendLine("       join cad_municipio tc  ON tm.municipioid = tc.MunicipioId ");
                sb.AppendLine("       join cad_municipio tci ON ti.municipioid = tci.MunicipioId ");
                
                return sb.ToString();
            }
        }
    }
}
