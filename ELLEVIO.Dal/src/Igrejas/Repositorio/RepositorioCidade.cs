/*
 * Reads municipalities from cad_municipio, either all rows or one row by MunicipioId. Each row is
 * mapped to a Municipio whose postal code is passed through FormatarCep.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Cadastros;
using System;
using System.Collections.Generic;
using System.Data;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Classe Repositorio de Cidades.
    /// </summary>
    public class RepositorioCidade : RepositorioGenericoBase<Municipio>
    {
        public RepositorioCidade(IDbConnection connection) : base(connection)
        {
        }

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
            return ConsultarPorIdInterno(SqlSelect + " WHERE MunicipioId=@MunicipioId", "@MunicipioId", id);
        }

        public override IList<Municipio> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Column names must match cad_municipio, because SqlSelect returns c.*. ceppadrao is
        /// converted with ToStringOrEmpty before FormatarCep, while nome and estado use plain
        /// ToString.
        /// </summary>
        protected override Municipio Mapear(IDataRecord record)
        {
            return new Municipio()
            {
                MunicipioId = record["MunicipioId"].ToInt(),
                Nome = record["nome"].ToString(),
                Estado = record["estado"].ToString(),
                CepPadrao = record["ceppadrao"].ToStringOrEmpty().FormatarCep()
            };
        }

        private string SqlSelect
        {
            get
            {
                // Callers append their WHERE directly after the trailing space. The filter in
                // ConsultarPorId names MunicipioId without the alias c.
                return "SELECT c.* FROM cad_municipio c ";
            }
        }
    }
}
