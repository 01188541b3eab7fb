/*
 * Supplies a fixed catalog of substitution variables, each tied to an entity (Matrícula, Pessoa or
 * Sistema) and a property, with Nome as the key used to find one. The parameterless Executar
 * builds the whole list in memory on every call, and the overload taking a name searches that
 * list. Nothing is read from storage, so changing the catalog means editing this list.
 */
using ELLEVIO.Model.Associacao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Associacao.Comandos
{
    public class ComandoConsultaVariaveis
    {
        /// <summary>
        /// Returns a new list of 25 new objects on each call, so a caller's changes to returned
        /// items don't reach later calls. AsQueryable over an in-memory list runs queries as LINQ
        /// to Objects.
        /// </summary>
        public IQueryable<Variavel> Executar()
        {
            // Propriedade is not unique: the two Matrícula Data entries differ only in Nome and
            // Descrição, and so do the two Sistema entries, so Nome is the field to match on. Only
            // the two Sistema entries set Sistema to true; the rest leave it at its default.
            return new List<Variavel>
            {
                new Variavel { Entidade = "Matrícula" , Propriedade = "Código", Descrição = "Código da matrícula", Nome = "MATRICULA_CODIGO" },
                new Variavel { Entidade = "Matrícula" , Propriedade = "Exercício", Descrição = "Exercício", Nome = "MATRICULA_EXERCICIO" },
                new Variavel { Entidade = "Matrícula" , Propriedade = "Instituição", Descrição = "Nome da instituição", Nome = "MATRICULA_INSTITUICAO" },
                new Variavel { Entidade = "Matrícula" , Propriedade = "Curso", Descrição = "Nome do curso", Nome = "MATRICULA_CURSO" },
                new Variavel { Entidade = "Matrícula" , Propriedade = "Duração", Descrição = "Duração do curso", Nome = "MATRICULA_DURACAO" },
                new Variavel { Entidade = "Matrícula" , Propriedade = "Utilização", Descrição = "Quantidade de dias por semana", Nome = "MATRICULA_ONIBUS_DIAS" },
                new Variavel { Entidade = "Matrícula" , Propriedade = "Data", Descrição = "Data da matrícula", Nome = "MATRICULA_DATA" },
                new Variavel { Entidade = "Matrícula" , Propriedade = "Data", Descrição = "Data da matrícula por extenso", Nome = "MATRICULA_DT_EXTENSO" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Id", Descrição = "Código", Nome = "PESSOA_CODIGO" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Nome", Descrição = "Nome", Nome = "PESSOA_NOME" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Endereço", Descrição = "Endereço", Nome = "PESSOA_ENDERECO" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Bairro", Descrição = "Bairro", Nome = "PESSOA_BAIRRO" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Município", Descrição = "Município", Nome = "PESSOA_MUNICIPIO" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "UF", Descrição = "UF", Nome = "PESSOA_UF" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Cep", Descrição = "Cep", Nome = "PESSOA_CEP" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Rg", Descrição = "RG", Nome = "PESSOA_RG" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Orgao emissor", Descrição = "Orgão emissor", Nome = "PESSOA_ORGAO_EMISSOR" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "CPF", Descrição = "CPF", Nome = "PESSOA_CPF" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Telefone", Descrição = "Telefone", Nome = "PESSOA_TELEFONE" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Estado civil", Descrição = "Estado Civil", Nome = "PESSOA_ESTADO_CIVIL" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Data de nascimento", Descrição = "Data de nascimento", Nome = "PESSOA_DT_NASCIMENTO" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Celular", Descrição = "Nº  do telefone celular", Nome = "PESSOA_FONE_CELULAR" },
                new Variavel { Entidade = "Pessoa" , Propriedade = "Email", Descrição = "E-mail", Nome = "PESSOA_EMAIL" },
                new Variavel { Entidade = "Sistema" , Propriedade = "Data", Descrição = "Data", Nome = "SIS_DATA", Sistema=true },
                new Variavel { Entidade = "Sistema" , Propriedade = "Data", Descrição = "Data por extenso", Nome = "SIS_DATA_EXTENSO", Sistema=true },
            }.AsQueryable();

        }

        public Variavel Executar(string nome)
        {
            // Matches Nome with a case-sensitive ordinal comparison, so matricula_codigo finds
            // nothing. Returns null when no entry matches, including when nome is null. Each
            // lookup rebuilds the whole catalog.
            return Executar().Where(x => x.Nome.Equals(nome)).FirstOrDefault();
        }
    }
}
