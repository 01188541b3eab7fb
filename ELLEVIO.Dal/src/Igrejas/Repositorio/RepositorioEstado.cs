/*
 * Lists the 27 Brazilian federative units, each with a two-letter Sigla and an upper-case Nome,
 * from a list built in code rather than read from a database. The class implements IRepositorio
 * directly and takes no connection.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using System;
using System.Collections.Generic;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Classe Repositorio de Estados.
    /// </summary>
    public class RepositorioEstado : IRepositorio<Estado>
    {
        public void Salvar(Estado entidade)
        {
            throw new NotImplementedException();
        }

        public void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public Estado ConsultarPorId(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A new list is built on every call, so callers may sort or change the result without
        /// affecting later calls. Names are upper case with accents, for example "SÃO PAULO", so a
        /// plain equality test against unaccented or mixed-case text will not match.
        /// </summary>
        public IList<Estado> Consultar()
        {
            return new List<Estado>() {
                { new Estado { Sigla="AC", Nome="ACRE" } },
                { new Estado { Sigla="AL", Nome="ALAGOAS" } },
                { new Estado { Sigla="AP", Nome="AMAPÁ" } },
                { new Estado { Sigla="AM", Nome="AMAZONAS" } },
                { new Estado { Sigla="BA", Nome="BAHIA" } },
                { new Estado { Sigla="CE", Nome="CEARÁ" } },
                { new Estado { Sigla="DF", Nome="DISTRITO FEDERAL" } },
                { new Estado { Sigla="ES", Nome="ESPÍRITO SANTO" } },
                { new Estado { Sigla="GO", Nome="GOIÁS" } },
                { new Estado { Sigla="MA", Nome="MARANHÃO" } },
                { new Estado { Sigla="MT", Nome="MATO GROSSO" } },
                { new Estado { Sigla="MS", Nome="MATO GROSSO DO SUL" } },
                { new Estado { Sigla="MG", Nome="MINAS GERAIS" } },
                { new Estado { Sigla="PA", Nome="PARÁ" } },
                { new Estado { Sigla="PB", Nome="PARAÍBA" } },
                { new Estado { Sigla="PR", Nome="PARANÁ" } },
                { new Estado { Sigla="PE", Nome="PERNAMBUCO" } },
                { new Estado { Sigla="PI", Nome="PIAUÍ" } },
                { new Estado { Sigla="RJ", Nome="RIO DE JANEIRO" } },
                { new Estado { Sigla="RS", Nome="RIO GRANDE DO SUL" } },
                { new Estado { Sigla="RN", Nome="RIO GRANDE DO NORTE" } },
                { new Estado { Sigla="RO", Nome="RONDÔNIA" } },
                { new Estado { Sigla="RR", Nome="RORAIMA" } },
                { new Estado { Sigla="SC", Nome="SANTA CATARINA" } },
                { new Estado { Sigla="SP", Nome="SÃO PAULO" } },
                { new Estado { Sigla="SE", Nome="SERGIPE" } },
                { new Estado { Sigla="TO", Nome="TOCANTINS" } },
            };
        }
    }
}
