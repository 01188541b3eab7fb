/*
 * IEntidade record of a PropriedadeRural that links it to a Filial and a Municipio, each both by
 * object and by id. The object and id properties are set independently, and nothing here keeps
 * them in step. Its audit name is the fixed text "Propriedade rural".
 */
using System.Collections.Generic;

using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Model.Cadastros
{
	public class PropriedadeRural: IEntidade
	{
		public int PropriedadeId { get; set; }
		public Filial Filial { get; set; }
		public Municipio Municipio { get; set; }
        public string CAFIR { get; set; }
        public string CAEPF { get; set; }
        public string InscricaoEstadual { get; set; }
        public string Nome { get; set; }
		public string Endereco { get; set; }
		public string Numero { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public string Cep { get; set; }
		public TipoExploracao TipoExploracao { get; set; }
		public decimal PercentualParticipacao { get; set; }
		public string Roteiro { get; set; }
		public decimal Area { get; set; }
        public string NomeProprietario { get; set; }
        public string CpfProprietario { get; set; }
        public string CpfProprietarioFormatado { 
            // Computed on every read from CpfProprietario by the FormatarCPF extension. It has no
            // setter and stores nothing.
            get 
            {
                return CpfProprietario.FormatarCPF();
            } 
        }
		/// <summary>
		/// Not initialized here, so Areas is null until a caller assigns a list.
		/// </summary>
		public IList<Area> Areas { get; set; }

        public int FilialId { get; set; }
        public int MunicipioId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Propriedade rural";
        }
    }
}
