/*
 * Stores the dependents linked to a member in igr_dependente, each tied to a kinship row in
 * igr_parentesco. Reads join the two tables, so Mapear can fill both the kinship code and its
 * description, and ConsultarPorMembro lists one member's dependents. Salvar inserts when
 * DependenteId is zero and updates otherwise. MontarParametros turns sex and marital status into
 * one-letter codes that Mapear turns back.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Classe Repositorio de Dependentes
    /// </summary>
    public class RepositorioDependente : RepositorioGenericoBase<Dependente>
    {
        public RepositorioDependente(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// A zero DependenteId selects SqlInsert; any other value selects SqlUpdate, which finds
        /// the row by dependenteid.
        /// </summary>
        public override void Salvar(Dependente entidade)
        {
            SalvarInterno(entidade.DependenteId == 0 ? SqlInsert : SqlUpdate, entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            ExcluirInterno("DELETE FROM igr_dependente WHERE dependenteid=@cod_dependente", "@cod_dependente", id);
        }

        public override Dependente ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE d.dependenteid=@cod_dependente", "@cod_dependente", id);
        }

        /// <summary>
        /// Returns the member's dependents in the order the database yields them. Because the join
        /// is inner, only dependents whose parentescoid exists in igr_parentesco are returned.
        /// </summary>
        public IList<Dependente> ConsultarPorMembro(int membroId)
        {
            return ConsultarInterno(SqlSelect + " WHERE membroid=@membroid", "@membroid", membroId);
        }

        public override IList<Dependente> Consultar()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// descricao comes from the joined igr_parentesco row, not from igr_dependente. Birth date
        /// may be null via ToDateTimeOrNull. Sex reads "F" as Feminino and anything else as
        /// Masculino. Marital status codes S, C, D and V map to the four values; any other code
        /// leaves EstadoCivil at its default.
        /// </summary>
        protected override Dependente Mapear(IDataRecord record)
        {
            Dependente dependente = new Dependente();
            dependente.DependenteId = record["dependenteid"].ToInt();
            dependente.MembroId = record["membroid"].ToInt();
            dependente.Nome = record["nome"].ToString();

            dependente.Parentesco = new Parentesco();
            dependente.Parentesco.Codigo = record["parentescoid"].ToInt();
            dependente.Parentesco.Descricao = record["descricao"].ToString();

            dependente.DataNascimento = record["datanascimento"].ToDateTimeOrNull();
            dependente.Sexo = record["sexo"].ToString().Equals("F") ? Model.Igrejas.Tipos.Sexo.Feminino : Model.Igrejas.Tipos.Sexo.Masculino;
            dependente.Observacao = record["observacao"].ToString();

            var estadoCivil = record["estadocivil"].ToString();
            if (estadoCivil.Equals("S"))
                dependente.EstadoCivil = EstadoCivil.Solteiro;
            else if (estadoCivil.Equals("C"))
                dependente.EstadoCivil = EstadoCivil.Casado;
            else if (estadoCivil.Equals("D"))
                dependente.EstadoCivil = EstadoCivil.Divorciado;
            else if (estadoCivil.Equals("V"))
                dependente.EstadoCivil = EstadoCivil.Viuvo;

            return dependente;
        }


        private void MontarParametros(IDbCommand command, Dependente entidade)
        {
            // "S" is the fallback, so any EstadoCivil outside the four cases is saved as Solteiro.
            var estadoCivil = "S";

            switch (entidade.EstadoCivil)
            {
                case EstadoCivil.Solteiro:
                    estadoCivil = "S";
                    break;
                case EstadoCivil.Casado:
                    estadoCivil = "C";
                    break;
                case EstadoCivil.Divorciado:
                    estadoCivil = "D";
                    break;
                case EstadoCivil.Viuvo:
                    estadoCivil = "V";
                    break;
                default:
                    break;
            }

            // @cod_dependente fills dependenteid in the insert and the WHERE in the update.
            AdicionarParametro(command, "@cod_dependente", entidade.DependenteId);
            AdicionarParametro(command, "@membroid", entidade.MembroId);
            AdicionarParametro(command, "@nome", entidade.Nome);
            // Parentesco must be set before saving, because its Codigo is read here.
            AdicionarParametro(command, "@parentescoid", entidade.Parentesco.Codigo);
            AdicionarParametro(command, "@datanascimento", entidade.DataNascimento);
            // Feminino is written as "F" and any other value as "M", matching how Mapear reads the
            // column back.
            AdicionarParametro(command, "@sexo", entidade.Sexo == Model.Igrejas.Tipos.Sexo.Feminino ? "F" : "M");
            AdicionarParametro(command, "@estadocivil", estadoCivil);
            AdicionarParametro(command, "@observacao", entidade.Observacao);
        }

        private string SqlSelect
        {
            get
            {
                var sb = new StringBuilder();
                // Both tables contribute a parentescoid column. The inner JOIN drops any dependent
                // whose kinship row is missing from every read, including ConsultarPorId.
                sb.AppendLine("SELECT d.*, p.* FROM igr_dependente d ");
                sb.AppendLine("   JOIN igr_parentesco p ON p.parentescoid = d.parentescoid ");

                return sb.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("INSERT INTO igr_dependente (dependenteid, ");
                sb.AppendLine("      membroid, nome, parentescoid, ");
                sb.AppendLine("      datanascimento, sexo, estadocivil, ");
                sb.AppendLine("      observacao) ");
                sb.AppendLine("   VALUES (@cod_dependente, ");
                sb.AppendLine("      @membroid, @nome, @parentescoid, ");
                sb.AppendLine("      @datanascimento, @sexo, @estadocivil, ");
                sb.AppendLine("      @observacao) ");

                return sb.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sb = new StringBuilder();
                // membroid and dependenteid are not in the SET list, so an update never moves a
                // dependent to another member or changes its key.
                sb.AppendLine("UPDATE igr_dependente  ");
                sb.AppendLine("      SET  nome=@nome, parentescoid=@parentescoid, ");
                sb.AppendLine("      datanascimento=@datanascimento, sexo=@sexo, estadocivil=@estadocivil, ");
                sb.AppendLine("      observacao=@observacao ");
                sb.AppendLine("   WHERE dependenteid=@cod_dependente ");

                return sb.ToString();
            }
        }
    }
}
