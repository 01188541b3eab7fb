/*
 * Reads members, with their cargo, church and municipalities, for listings and reports. Every
 * query starts from SqlSelect, which has no WHERE clause. The fixed-filter methods append their
 * own text. Consultar with filters, ConsultarObreiros and ConsultarAniversariantes instead
 * assemble the WHERE clause piece by piece in a StringBuilder and collect named parameters in a
 * dictionary. Methods ending in ComPermissao, or called with exigePermissaoPorCongregacao true,
 * add the church restriction from ServicoPermissoesIgrejaSingleton.Sql. Mapear builds one
 * MembroDto per record, formatting phones and clearing CPFs whose first three characters read as
 * zero. Saving and deleting throw NotSupportedException.
 */
using ELLEVIO.Dal.Igrejas.Servicos;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio.Dto
{
    public class RepositorioMembroDto : RepositorioGenericoBase<MembroDto>
    {
        public bool MascararCpf { get; set; }

        public RepositorioMembroDto(IDbConnection connection) : base(connection) { }


        public override void Salvar(MembroDto entidade)
        {
            throw new NotSupportedException();
        }

        public override void Excluir(int id)
        {
            throw new NotSupportedException();
        }

        public override MembroDto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(
                $"{SqlSelect} WHERE tm.membroid=@membroid",
                "@membroid", id);
        }

        public override IList<MembroDto> Consultar()
        {
            return ConsultarInterno(
                $"{SqlSelect} ORDER BY tm.nome");
        }

        public IList<MembroDto> ConsultarComPermissao()
        {
            // ServicoPermissoesIgrejaSingleton.Sql is concatenated right after "tm.igrejaid", so
            // it must complete that condition. ORDER BY has to stay after it.
            return ConsultarInterno($@"{SqlSelect} 
WHERE tm.igrejaid {ServicoPermissoesIgrejaSingleton.Sql}
ORDER BY tm.nome");
        }

        public IList<MembroDto> ConsultarAtivos()
        {
            // This method and ConsultarInativos differ only in the situacao letter compared, 'A'
            // here and 'I' there.
            return ConsultarInterno($@"{SqlSelect} WHERE tm.situacao = 'A' ORDER BY tm.nome");
        }

        public IList<MembroDto> ConsultarAtivosComPermissao()
        {
            var sql = $@"{SqlSelect} 
WHERE tm.situacao = 'A' 
AND tm.igrejaid {ServicoPermissoesIgrejaSingleton.Sql} 
ORDER BY tm.nome";

            return ConsultarInterno(sql);
        }

        public IList<MembroDto> ConsultarInativos()
        {
            return ConsultarInterno($@"{SqlSelect} WHERE tm.situacao = 'I' ORDER BY tm.nome");
        }

        public IList<MembroDto> ConsultarInativosComPermissao()
        {
            return ConsultarInterno($@"{SqlSelect} 
WHERE tm.situacao = 'I'
AND tm.igrejaid {ServicoPermissoesIgrejaSingleton.Sql}
ORDER BY tm.nome");
        }

        public IList<MembroDto> ConsultarPorCpf(string cpf)
        {
            // A null cpf is sent as an empty string so the parameter always has a value. It then
            // matches only members whose cpf column equals the empty string.
            return ConsultarInterno($@"{SqlSelect} 
WHERE tm.cpf=@cpf ORDER BY tm.nome", "@cpf", cpf ?? string.Empty);
        }

        public IList<MembroDto> Consultar(
            int igrejaId, int cargoId, TipoSituacao situacao, bool exigePermissaoPorCongregacao)
        {
            var filtrar = false;
            var valorSituacao = string.Empty;
            var parans = new Dictionary<string, object>();
            var sql = new StringBuilder();
            sql.Append(SqlSelect);

            if (igrejaId > 0)
            {
                sql.AppendLine(" WHERE tm.igrejaid=@igrejaid ");
                parans.Add("@igrejaid", igrejaId);
                filtrar = true;
            }

            if (cargoId > 0)
            {
                sql.AppendLine(filtrar
                    ? " AND tm.cargoid=@cargoid "
                    : " WHERE tm.cargoid=@cargoid ");

                parans.Add("@cargoid", cargoId);
                filtrar = true;
            }

            // Any other TipoSituacao value leaves valorSituacao empty, so no situation filter is
            // added.
            switch (situacao)
            {
                case TipoSituacao.Ativos:
                    valorSituacao = "A";
                    break;
                case TipoSituacao.Inativos:
                    valorSituacao = "I";
                    break;
            }

            if (valorSituacao.Length > 0)
            {
                sql.AppendLine(filtrar
                    ? " AND tm.situacao=@situacao "
                    : " WHERE tm.situacao=@situacao ");

                parans.Add("@situacao", valorSituacao);
                filtrar = true;
            }

            if (exigePermissaoPorCongregacao)
            {
                if (filtrar)
                {
                    sql.AppendLine(" AND tm.igrejaid " + ServicoPermissoesIgrejaSingleton.Sql);
                }
                else
                {
                    sql.AppendLine(" WHERE tm.igrejaid " + ServicoPermissoesIgrejaSingleton.Sql);
                }
            }

            // The parameterless ConsultarInterno overload is used when nothing was collected,
            // which includes the case where only the permission fragment was appended.
            if (parans.Count > 0)
            {
                return ConsultarInterno(sql.ToString(), parans);
            }

            return ConsultarInterno(sql.ToString());
        }

        /// <summary>
        /// The WHERE clause always opens with a fixed cargoid list, so every later filter can start
        /// with AND. Setting incluirCooperadores adds cargoid 5 to the list 1 to 4. These ids are
        /// hard-coded here, not read from igr_cargo.
        /// </summary>
        public IList<MembroDto> ConsultarObreiros(
            int igrejaId, TipoSituacao situacao, bool incluirCooperadores, bool exigePermissaoPorCongregacao)
        {
            var valorSituacao = string.Empty;
            var parans = new Dictionary<string, object>();
            var sql = new StringBuilder();
            sql.Append(SqlSelect);

            if (incluirCooperadores)
            {
                sql.AppendLine(" WHERE tm.cargoid IN (1, 2, 3, 4, 5) ");
            }
            else
            {
                sql.AppendLine(" WHERE tm.cargoid IN (1, 2, 3, 4) ");
            }

            if (igrejaId > 0)
            {
                sql.AppendLine(" AND tm.igrejaid=@igrejaid ");
                parans.Add("@igrejaid", igrejaId);
            }

            switch (situacao)
            {
                case TipoSituacao.Ativos:
                    valorSituacao = "A";
                    break;
                case TipoSituacao.Inativos:
                    valorSituacao = "I";
                    break;
            }

            if (valorSituacao.Length > 0)
            {
                sql.AppendLine(" AND tm.situacao=@situacao ");
                parans.Add("@situacao", valorSituacao);
            }

            if (exigePermissaoPorCongregacao)
            {
                sql.AppendLine(" AND tm.igrejaid " + ServicoPermissoesIgrejaSingleton.Sql);
            }

            if (parans.Count > 0)
            {
                return ConsultarInterno(sql.ToString(), parans);
            }

            return ConsultarInterno(sql.ToString());
        }

        public IList<MembroDto> ConsultarAniversariantes(int igrejaId, int cargoId, bool exigePermissaoPorCongregacao)
        {
            var parans = new Dictionary<string, object>();
            var sql = new StringBuilder();
            sql.Append(SqlSelect);
            // Only active members are considered. Opening WHERE here lets every optional filter
            // below start with AND.
            sql.Append(" WHERE tm.situacao = 'A' ");

            if (igrejaId > 0)
            {
                sql.AppendLine(" AND tm.igrejaid=@igrejaid ");
                parans.Add("@igrejaid", igrejaId);
            }

            if (cargoId > 0)
            {
                sql.AppendLine(" AND tm.cargoid=@cargoid ");
                parans.Add("@cargoid", cargoId);
            }

            if (exigePermissaoPorCongregacao)
            {
                sql.AppendLine(" AND tm.igrejaid " + ServicoPermissoesIgrejaSingleton.Sql);
            }

            // Sorts by the birthday alias built in SqlSelect, then by name. Results therefore run
            // through the calendar by month and day, whatever the birth year.
            sql.AppendLine(" ORDER BY tm_data_base_aniversario, tm_nome");

            if (parans.Count > 0)
            {
                return ConsultarInterno(sql.ToString(), parans);
            }

            return ConsultarInterno(sql.ToString());
        }

        protected override MembroDto Mapear(IDataRecord record)
        {
            var membro = new MembroDto();

            membro.MembroId = Convert.ToInt32(record["tm_membroid"]);
            membro.Nome = record["tm_nome"].ToString();
            // The cargo name is selected under the plain alias nome, which is why it is read here
            // without a prefix.
            membro.Cargo = record["nome"].ToString();
            membro.SiglaCargo = record["tg_sigla"].ToString();
            membro.Endereco = record["tm_endereco"].ToString();
            // Cidade and Estado come from the member's own municipality (tc), not from the
            // church's (tci).
            membro.Cidade = record["tc_nome"].ToString();
            membro.Bairro = record["tm_bairro"].ToString();
            membro.Estado = record["tc_estado"].ToString();
            membro.Cep = record["tm_cep"].ToString();
            membro.IgrejaId = record["tm_igrejaid"].ToInt();
            membro.IgrejaRazaoSocial = record["ti_razaosocial"].ToString();

            // Phones are read as an empty string when null before being passed to
            // FormatarTelefone.
            membro.TelefoneResidencial = record["tm_telefoneresidencial"]
                .ToStringOrEmpty().FormatarTelefone();

            membro.TelefoneCelular = record["tm_telefonecelular"]
                .ToStringOrEmpty().FormatarTelefone();

            membro.Email = record["tm_email"].ToStringOrEmpty();
            // DataNascimento is nullable because the birth date may be missing from the record.
            membro.DataNascimento = record["tm_datanascimento"].ToDateTimeOrNull();
            membro.Cpf = record["tm_cpf"].ToString();

            // A CPF whose first three characters convert to zero, such as one beginning "000", is
            // treated as absent and cleared. An empty value is caught by the first test, so
            // Substring is not reached for it.
            if (membro.Cpf.Length == 0 || membro.Cpf.Substring(0, 3).ToIntOrZero() == 0)
            {
                membro.Cpf = string.Empty;
            }

            // Ativo is true only when situacao is exactly "A". Any other value, including "I",
            // gives false.
            membro.Ativo = record["tm_situacao"].ToString().Equals("A");

            return membro;
        }

        private string SqlSelect
        {
            get
            {
                var select = new StringBuilder();
                select.AppendLine("select tm.membroid AS tm_membroid, ");
                select.AppendLine("       tm.nome as tm_nome,");
                select.AppendLine("       tm.endereco as tm_endereco, ");
                select.AppendLine("       tm.bairro as tm_bairro, ");
                select.AppendLine("       tm.cep as tm_cep,");
                select.AppendLine("       tm.datanascimento as tm_datanascimento, ");
                // Moves each birthday into the year 2016 so members can be sorted by month and day
                // alone. Because 2016 is a leap year, a birth on 29 February still yields a valid
                // date. A member born in August therefore sorts before one born in September,
                // whatever their birth years.
                select.AppendLine("       DATE(CONCAT('2016-', month(tm.datanascimento), '-', day(tm.datanascimento))) as tm_data_base_aniversario, ");
                select.AppendLine("       tm.sexo as tm_sexo, ");
                select.AppendLine("       tm.cpf as tm_cpf, ");
                select.AppendLine("       tm.telefoneresidencial as tm_telefoneresidencial,");
                select.AppendLine("       tm.telefonecelular as tm_telefonecelular,");
                select.AppendLine("       tm.email as tm_email, ");
                select.AppendLine("       tm.aceitacaodata as tm_aceitacaodata, ");
                select.AppendLine("       tm.databatismoaguas as tm_databatismoaguas, ");
                select.AppendLine("       tm.DataBatismoEspiritoSanto as tm_DataBatismoEspiritoSanto, ");
                select.AppendLine("       tm.situacao as tm_situacao,");
                select.AppendLine("       tm.auditoriausuarioinclusao as tm_auditoriausuarioinclusao,");
                select.AppendLine("       tm.auditoriadatainclusao as tm_auditoriadatainclusao,");
                select.AppendLine("       tm.auditoriausuarioalteracao as tm_auditoriausuarioalteracao,");
                select.AppendLine("       tm.auditoriadataalteracao as tm_auditoriadataalteracao,");
                select.AppendLine("       tc.MunicipioId as tc_MunicipioId, ");
                select.AppendLine("       tc.nome as tc_nome, ");
                select.AppendLine("       tc.estado as tc_estado, ");
                select.AppendLine("       tc.ceppadrao as tc_ceppadrao, ");
                select.AppendLine("       tm.cargoid as tm_cargoid, ");
                select.AppendLine("       tg.cargoid as tg_cargoid, ");
                select.AppendLine("       tg.nome as nome, ");
                select.AppendLine("       tg.sigla as tg_sigla, ");
                select.AppendLine("       tg.fixo as tg_fixo, ");
                select.AppendLine("       tm.igrejaid as tm_igrejaid, ");
                select.AppendLine("		  ti.razaosocial as ti_razaosocial, ");
                select.AppendLine("       tci.MunicipioId as tci_MunicipioId, ");
                select.AppendLine("       tci.nome as tci_nome, ");
                select.AppendLine("       tci.estado as tci_estado, ");
                select.AppendLine("       tci.ceppadrao as tci_ceppadrao");
                // All four joins are INNER, so a member is not returned if its cargo, church or
                // municipality row is missing, or if its church has no municipality. cad_municipio
                // is joined twice: tc for the member's address and tci for the church's.
                select.AppendLine(" from igr_membro tm");
                select.AppendLine("        join igr_cargo tg   ON tm.cargoid = tg.cargoid");
                select.AppendLine("        join igr_igreja ti  ON tm.igrejaid = ti.igrejaid");
                select.AppendLine("        join cad_municipio tc  ON tm.municipioid = tc.MunicipioId");
                select.AppendLine("        join cad_municipio tci ON ti.municipioid = tci.MunicipioId");

                return select.ToString();
            }
        }
    }
}
