/*
 * Serializable person summary. Tipo is initialized to Fisica because TipoPessoa has no zero
 * member, so a bare default would hold an unnamed value.
 */
using System;

namespace ELLEVIO.Model.Cadastros.Dto
{
    [Serializable]
    public class PessoaDto
    {
        public int PessoaId { get; set; }

        public string RazaoSocial { get; set; }

        public string NomeFantasia { get; set; }

        public Municipio Municipio { get; set; }

        public string CpfCnpj { get; set; }

        public TipoPessoa Tipo { get; set; } = TipoPessoa.Fisica;
    }
}
