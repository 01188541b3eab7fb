/*
 * Bank account entity with agency, number, name and four PIX keys. The JsonIgnore attributes keep
 * the bank and branch objects and the internal fields out of Newtonsoft JSON. Serialized output
 * then carries only ContaId, Agencia, Numero, Nome and the PIX keys.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ELLEVIO.Model.Financeiro
{
    public class ContaBancaria : IEntidade
    {
        public int ContaId { get; set; }
        [JsonIgnore]
        public Banco Banco { get; set; }
        [JsonIgnore]
        public Filial Filial { get; set; }
        public string Agencia { get; set; }
        public string Numero { get; set; }
        public string Nome { get; set; }
        public string ChavePixDocumento { get; set; }
        public string ChavePixCelular { get; set; }
        public string ChavePixEmail { get; set; }
        public string ChavePixAleatoria { get; set; }
        [JsonIgnore]
        public string AgenciaFone { get; set; }
        [JsonIgnore]
        public string AgenciaGerente { get; set; }
        [JsonIgnore]
        public decimal LimiteCredito { get; set; }
        [JsonIgnore]
        public TipoContaLcdpr TipoContaLcdpr { get; set; }
        [JsonIgnore]
        public bool Encerrada { get; set; }
        [JsonIgnore]
        public int BancoId { get; set; }
        [JsonIgnore]
        public int FilialId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Conta bancária";
        }

        /// <summary>
        /// Uses BancoId padded to three digits, not the Banco object. Example: BancoId 1, Agencia
        /// "1234", Numero "5678-9", Nome "Principal" gives "001 - 1234 - 5678-9 - Principal".
        /// </summary>
        public override string ToString()
        {
            return $"{BancoId:000} - {Agencia} - {Numero} - {Nome}";
        }
    }
}
