/*
 * Holds the discount block of a payment as Newtonsoft.Json reads it, with each property bound to
 * its camel-case JSON key.
 */
using System;
using Newtonsoft.Json;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas.Model
{
    public class AsaasDiscountDto
    {
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public decimal Value { get; set; }

        [JsonProperty("limitDate", NullValueHandling = NullValueHandling.Ignore)]
        public object LimitDate { get; set; }

        /// <summary>
        /// A JSON null is skipped because of Ignore, so this non-nullable int stays 0, as it does
        /// when the key is absent.
        /// </summary>
        [JsonProperty("dueDateLimitDays", NullValueHandling = NullValueHandling.Ignore)]
        public int DueDateLimitDays { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    }
}
