/*
 * Maintains a three-level chart of accounts in igr_plano: Grupo, SubGrupo and Conta, stored as
 * tipo 1, 2 and 3. Codes are hierarchical strings: two digits for a group, the group's two plus
 * two more for a subgroup, and the subgroup's four plus three more for an account. Salvar checks
 * whether the code already exists. If it does not, it builds a code from the highest one at that
 * level, plus a reduced code for level 3, and inserts; otherwise it updates. Excluir(Conta)
 * deletes only after PodeExcluirConta finds no dependent accounts or igr_caixa entries.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Model.Igrejas.Tipos;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Classe Repositorio de Contas.
    /// </summary>
    public class RepositorioConta : RepositorioGenericoBase<Conta>
    {
        public RepositorioConta(IDbConnection connection) : base(connection)
        {
        }

        public override void Salvar(Conta entidade)
        {
            // Existence is decided by the string code, not an int id. An empty result means no row
            // has this contaid, so the entity is treated as new, and for the three known types its
            // code is replaced below.
            var alterar = ExecutarScalar("SELECT contaid FROM igr_plano WHERE contaid=@contaid", "@contaid", entidade.Codigo).ToStringOrEmpty().Length > 0;
            if (!alterar)
            {
                // Codes are generated before SalvarInterno so that the new Codigo and
                // CodigoReduzido reach MontarParametros. For levels 2 and 3, ContaPai must already
                // hold the parent's code. A Tipo outside the three cases keeps the Codigo it came
                // with.
                switch (entidade.Tipo)
                {
                    case TipoConta.Grupo:
                        entidade.Codigo = GerarCodigoNovaContaNivel1();
                        break;
                    case TipoConta.SubGrupo:
                        entidade.Codigo = GerarCodigoNovaContaNivel2(entidade.ContaPai);
                        break;
                    case TipoConta.Conta:
                        entidade.Codigo = GerarCodigoNovaContaNivel3(entidade.ContaPai);
                        entidade.CodigoReduzido = GerarCodigoReduzido();
                        break;
                    default:
                        break;
                }
            }

            SalvarInterno(alterar ? SqlUpdate : SqlInsert, entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes by the string code, not the int id. When PodeExcluirConta returns false it
        /// throws DependenciaEncontradaException, and no DELETE is sent.
        /// </summary>
        public void Excluir(Conta conta)
        {
            if (!PodeExcluirConta(conta))
                throw new Model.Igrejas.DependenciaEncontradaException("Conta não pode ser excluída");

            ExcluirInterno("DELETE FROM igr_plano WHERE contaid=@contaid", "@contaid", conta.Codigo);
        }

        public override Conta ConsultarPorId(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Looks up a row by its string contaid, the key that Salvar and Excluir(Conta) also use.
        /// </summary>
        public Conta BuscarPorId(string codigo)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE contaid=@contaid", "@contaid", codigo);
        }

        public override IList<Conta> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Returns every group row (tipo 1). Subgroup rows come from ConsultarContasNivel2, which
        /// filters on tipo 2.
        /// </summary>
        public IList<Conta> ConsultarContasNivel1(TipoOperacao operacao)
        {
            return ConsultarInterno(SqlSelect + " WHERE c.tipo = 1");
        }

        public IList<Conta> ConsultarContasNivel2(TipoOperacao operacao)
        {
            return ConsultarInterno(SqlSelect + " WHERE c.tipo = 2");
        }

        /// <summary>
        /// A tipo outside 1 to 3 leaves Tipo at its default. ContaPai and codigoreduzido go through
        /// ToStringOrEmpty, so the NULL parent stored for groups becomes an empty string. Dizimo
        /// and Oferta are true only for an exact "S".
        /// </summary>
        protected override Conta Mapear(IDataRecord record)
        {
            var conta = new Conta();
            conta.Codigo = record["contaid"].ToString();
            conta.CodigoReduzido = record["codigoreduzido"].ToStringOrEmpty();
            conta.ContaPai = record["ContaPai"].ToStringOrEmpty();
            conta.Descricao = record["descricao"].ToString();

            if (record["tipo"].ToInt() == 1)
                conta.Tipo = TipoConta.Grupo;
            else if (record["tipo"].ToInt() == 2)
                conta.Tipo = TipoConta.SubGrupo;
            else if (record["tipo"].ToInt() == 3)
                conta.Tipo = TipoConta.Conta;

            // "C" maps to Credito and "D" to Debito. The empty sign written for levels 1 and
            // 2, or any other value, maps to Nenhuma.
            var sinal = record["sinal"].ToStringOrEmpty();
            if (sinal.Equals("C"))
                conta.Operacao = TipoOperacao.Credito;
            else if (sinal.Equals("D"))
                conta.Operacao = TipoOperacao.Debito;
            else
                conta.Operacao = TipoOperacao.Nenhuma;

            conta.Dizimo = record["dizimo"].ToString().Equals("S");
            conta.Oferta = record["oferta"].ToString().Equals("S");

            return conta;
        }

        private void MontarParametros(IDbCommand command, Conta entidade)
        {
            AdicionarParametro(command, "@contaid", entidade.Codigo);
            if (entidade.Tipo == TipoConta.Grupo)
                AdicionarParametro(command, "@ContaPai", System.DBNull.Value);
            else
                AdicionarParametro(command, "@ContaPai", entidade.ContaPai);

            AdicionarParametro(command, "@codigoreduzido", entidade.CodigoReduzido);
            AdicionarParametro(command, "@descricao", entidade.Descricao);
            AdicionarParametro(command, "@dizimo", entidade.Dizimo ? "S" : "N");
            AdicionarParametro(command, "@oferta", entidade.Oferta ? "S" : "N");

            // Only level 3 carries a sign. Any operation other than Debito is stored as "C".
            switch (entidade.Tipo)
            {
                case TipoConta.Grupo:
                    AdicionarParametro(command, "@tipo", "1");
                    AdicionarParametro(command, "@sinal", "");
                    break;
                case TipoConta.SubGrupo:
                    AdicionarParametro(command, "@tipo", "2");
                    AdicionarParametro(command, "@sinal", "");
                    break;
                case TipoConta.Conta:
                    AdicionarParametro(command, "@tipo", "3");
                    AdicionarParametro(command, "@sinal", entidade.Operacao == TipoOperacao.Debito ? "D" : "C");
                    break;
                default:
                    break;
            }
        }

        private string SqlSelect
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT c.* ");
                sb.AppendLine(" FROM igr_plano c ");

                return sb.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("INSERT INTO igr_plano (contaid, ContaPai, codigoreduzido, descricao, tipo, sinal, dizimo, oferta) ");
                sb.AppendLine(" VALUES (@contaid, @ContaPai, @codigoreduzido, @descricao, @tipo, @sinal, @dizimo, @oferta) ");

                return sb.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sb = new StringBuilder();
                // Only the description and the dizimo and oferta flags change. The code, parent,
                // type, sign and reduced code stay as they were first inserted.
                sb.AppendLine("UPDATE igr_plano SET  ");
                sb.AppendLine(" descricao=@descricao, dizimo = @dizimo, oferta=@oferta ");
                sb.AppendLine(" WHERE contaid=@contaid ");

                return sb.ToString();
            }
        }

        /// <summary>
        /// Takes the first level-1 contaid in descending order and adds one, formatted to two
        /// digits: a highest code of "03" gives "04". A null result converts to 0 through
        /// Convert.ToInt32, so the first group is "01".
        /// </summary>
        private string GerarCodigoNovaContaNivel1()
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT contaid FROM igr_plano ");
            sb.AppendLine(" WHERE tipo = 1 ORDER BY contaid DESC ");
            var codigo = Convert.ToInt32(ExecutarScalar(sb.ToString()));

            return (codigo + 1).ToString("00");
        }

        /// <summary>
        /// Finds the highest level-2 code that starts with the parent code and increments the two
        /// digits after it. Parent "04" with a highest code of "0407" gives "0408"; with no match
        /// it gives "0401". Only the first two characters of codigoContaPai go into the result.
        /// </summary>
        private string GerarCodigoNovaContaNivel2(string codigoContaPai)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT contaid FROM igr_plano ");
            sb.AppendLine(" WHERE tipo = 2  AND contaid LIKE @contapai ");
            sb.AppendLine(" ORDER BY contaid DESC LIMIT 1");
            var codigo = ExecutarScalar(sb.ToString(), "@contapai", codigoContaPai + "%").ToStringOrEmpty();

            if (string.IsNullOrWhiteSpace(codigo))
                codigo = codigoContaPai.Substring(0, 2) + "01";
            else
                codigo = codigoContaPai.Substring(0, 2) + (int.Parse(codigo.Substring(2, 2)) + 1).ToString("00");

            return codigo;
        }

        /// <summary>
        /// Works one level down with three digits. Parent "0408" with a highest code of "0408012"
        /// gives "0408013"; with no match it gives "0408001". Only the first four characters of the
        /// parent code are kept.
        /// </summary>
        private string GerarCodigoNovaContaNivel3(string codigoContaPai)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT contaid FROM igr_plano ");
            sb.AppendLine(" WHERE tipo = 3  AND contaid LIKE @contapai ");
            sb.AppendLine(" ORDER BY contaid DESC LIMIT 1");
            var codigo = ExecutarScalar(sb.ToString(), "@contapai", codigoContaPai + "%").ToStringOrEmpty();

            if (string.IsNullOrWhiteSpace(codigo))
                codigo = codigoContaPai.Substring(0, 4) + "001";
            else
                codigo = codigoContaPai.Substring(0, 4) + (int.Parse(codigo.Substring(4, 3)) + 1).ToString("000");

            return codigo;
        }

        /// <summary>
        /// Reads the first four characters of the highest level-3 reduced code, ordered as text,
        /// and adds one. The result is padded to four digits and followed by ToMod11 of that same
        /// four-digit string. For example, a stored code beginning "0041" yields "0042" plus
        /// ToMod11("0042"). With no level-3 rows it starts from "0001".
        /// </summary>
        private string GerarCodigoReduzido()
        {
            var sqlCodReduzido = "select left(codigoreduzido, 4) from igr_plano where tipo = 3 order by codigoreduzido desc limit 1";
            var codReduzido = ExecutarScalar(sqlCodReduzido).ToStringOrEmpty();
            if (codReduzido.Length == 0)
                codReduzido = "0001" + "0001".ToMod11();
            else
                codReduzido = (codReduzido.ToInt() + 1).ToString("0000") + (codReduzido.ToInt() + 1).ToString("0000").ToMod11();

            return codReduzido;
        }

        /// <summary>
        /// A group or subgroup may be deleted only when no other contaid begins with its code,
        /// which covers all its descendants. A level-3 account may be deleted only when igr_caixa
        /// has no rows with its code. Any other type returns false.
        /// </summary>
        private bool PodeExcluirConta(Conta conta)
        {
            switch (conta.Tipo)
            {
                case TipoConta.Grupo:
                case TipoConta.SubGrupo:
                    var totalContasComConta = ExecutarScalar("SELECT COUNT(contaid) FROM igr_plano WHERE contaid LIKE CONCAT(@contaid, '%') AND contaid <> @contaid", "@contaid", conta.Codigo).ToIntOrZero();
                    var totalContasComPai = ExecutarScalar("SELECT COUNT(contaid) FROM igr_plano WHERE contaid LIKE CONCAT(@contaid, '%') AND contaid <> @contaid", "@contaid", conta.Codigo).ToIntOrZero();
                    return (totalContasComConta + totalContasComPai) == 0;
                case TipoConta.Conta:
                    var totalLancamentosFinanceiro = ExecutarScalar("SELECT COUNT(contaid) FROM igr_caixa WHERE contaid=@contaid", "@contaid", conta.Codigo).ToIntOrZero();
                    var totalLancamento = ExecutarScalar("SELECT COUNT(contaid) FROM igr_caixa WHERE contaid=@contaid", "@contaid", conta.Codigo).ToIntOrZero();
                    return (totalLancamentosFinanceiro + totalLancamento) == 0;
                default:
                    break;
            }
            return false;
        }
    }
}
