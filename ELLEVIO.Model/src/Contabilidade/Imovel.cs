/*
 * Describes a rural property of a Filial: registry numbers, address, exploration type, ownership
 * share and the third parties that share it in Terceiros.
 */
using ELLEVIO.Model.Cadastros;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ELLEVIO.Model.Contabilidade
{
    public class Imovel
    {
        public int ImovelId { get; set; }

        /// <summary>
        /// Filial and Municipio are left out of Newtonsoft serialization while Pais and Moeda are
        /// written in full; the id fields carry all four.
        /// </summary>
        [JsonIgnore]
        public Filial Filial { get; set; }

        public Pais Pais { get; set; }

        public Moeda Moeda { get; set; }

        [JsonIgnore]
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

        public IList<Terceiro> Terceiros { get; set; }

        public int FilialId { get; set; }
        public int PaisId { get; set; }
        public int MoedaId { get; set; }
        public int MunicipioId { get; set; }
    }
}
