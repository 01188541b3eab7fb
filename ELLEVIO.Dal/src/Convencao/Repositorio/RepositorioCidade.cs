/*
 * Read-only repository for Municipio rows of cad_municipio, working over an IDbConnection supplied
 * by the caller. ConsultarPorId and Consultar pass SqlSelect, with or without a parameterised
 * WHERE clause, to the base helpers. Mapear turns one data record into a Municipio. Salvar and
 * Excluir throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioCidade : RepositorioGenericoBase<Municipio>
    {
        #region Construtor

        public RepositorioCidade(IDbConnection connection)
            : base(connection)
        { }
        #endregion

        public override void Salvar(Municipio entidade)
        {
            throw new NotImplementedException();
        }
        public override void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public override Municipio ConsultarPorId(int id)
        {
            // The id is bound as parameter @MunicipioId rather than concatenated into the SQL
            // text.
            return ConsultarPorIdInterno(SqlSelect + " WHERE MunicipioId=@MunicipioId", "@MunicipioId", id);
        }

        public override IList<Municipio> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Columns are read by lower-case name, and ceppadrao is passed through FormatarCep before
        /// it is stored in CepPadrao.
        /// </summary>
        protected override Municipio Mapear(IDataRecord record)
        {
            var cidade = new Municipio
            {
                MunicipioId = record["municipioid"].ToInt(),
                Nome = record["nome"].ToString(),
                Estado = record["estado"].ToString(),
                CepPadrao = record["ceppadrao"].ToStringOrEmpty().FormatarCep()
            };

            return cidade;
        }

        /// <summary>
        /// A new string is built on every get. Callers append their WHERE clause to it, so it must
        /// not already contain one.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                StringBuilder sqlString = new StringBuilder();

                sqlString.AppendLine("SELECT c.* FROM cad_municipio c");

                return sqlString.ToString();
            }
        }

    }
}
