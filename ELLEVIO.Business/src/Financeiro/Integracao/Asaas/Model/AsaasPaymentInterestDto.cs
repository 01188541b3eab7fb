/*
 * Holds the interest block of a payment: an amount and a type string bound to their JSON keys.
 */
using System;
using Newtonsoft.Json;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas.Model
{
    public class AsaasPaymentInterestDto
    {
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public decimal Value { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    }
}
