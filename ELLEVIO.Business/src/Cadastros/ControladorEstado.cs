/*
 * Serves the fixed list of 27 Brazilian states, each a two-letter Sigla and an uppercase Nome, as
 * an in-memory query with no database access. Saving and deleting are rejected. Validating a code
 * searches the same list that Consultar builds.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    public class ControladorEstado : IControlador<Estado>
    {
        /// <summary>
        /// Builds a new list on every call. AsQueryable over a List runs LINQ to Objects, so any
        /// filter a caller adds is evaluated in memory, not translated to SQL.
        /// </summary>
        public IQueryable<Estado> Consultar()
        {
            // Lista de estados brasileiros a serem carregados.
            var estados = new List<Estado>()
            {
                new Estado() { Sigla="AC", Nome = "ACRE" },
                new Estado() { Sigla="AL", Nome = "ALAGOAS" },
                new Estado() { Sigla="AP", Nome = "AMAPÁ" },
                new Estado() { Sigla="AM", Nome = "AMAZONAS" },
                new Estado() { Sigla="BA", Nome = "BAHIA" },
                new Estado() { Sigla="CE", Nome = "CEARÁ" },
                new Estado() { Sigla="DF", Nome = "DISTRITO FEDERAL" },
                new Estado() { Sigla="ES", Nome = "ESPÍRITO SANTO" },
                new Estado() { Sigla="GO", Nome = "GOIÁS" },
                new Estado() { Sigla="MA", Nome = "MARANHÃO" },
                new Estado() { Sigla="MT", Nome = "MATO GROSSO" },
                new Estado() { Sigla="MS", Nome = "MATO GROSSO DO SUL" },
                new Estado() { Sigla="MG", Nome = "MINAS GERAIS" },
                new Estado() { Sigla="PA", Nome = "PARÁ" },
                new Estado() { Sigla="PB", Nome = "PARAÍBA" },
                new Estado() { Sigla="PR", Nome = "PARANÁ" },
                new Estado() { Sigla="PE", Nome = "PERNAMBUCO" },
                new Estado() { Sigla="PI", Nome = "PIAUÍ" },
                new Estado() { Sigla="RJ", Nome = "RIO DE JANEIRO" },
                new Estado() { Sigla="RS", Nome = "RIO GRANDE DO SUL" },
                new Estado() { Sigla="RN", Nome = "RIO GRANDE DO NORTE" },
                new Estado() { Sigla="RO", Nome = "RONDÔNIA" },
                new Estado() { Sigla="RR", Nome = "RORAIMA" },
                new Estado() { Sigla="SC", Nome = "SANTA CATARINA" },
                new Estado() { Sigla="SP", Nome = "SÃO PAULO" },
                new Estado() { Sigla="SE", Nome = "SERGIPE" },
                new Estado() { Sigla="TO", Nome = "TOCANTINS" }
            };

            return estados.AsQueryable();
        }

        /// <summary>
        /// The states exist only in this code, so there is nothing to delete, and every call
        /// throws.
        /// </summary>
        public void Excluir(Estado entidade)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Every call throws, so no state can be added or changed.
        /// </summary>
        public void Salvar(Estado entidade)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// True when any entry's Sigla equals the argument under case-sensitive ordinal comparison:
        /// "SP" matches, while "sp" and " SP" do not. A null argument gives false, because
        /// string.Equals(null) returns false. Each call rebuilds the 27-entry list.
        /// </summary>
        public bool EhValido(string estado)
        {
            return this.Consultar().Where(x => x.Sigla.Equals(estado)).Count() > 0;
        }
    }
}
