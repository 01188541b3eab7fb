/*
 * Top-level webhook payload: the event's id, event name, creation text and the payment it carries.
 */
using Newtonsoft.Json;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas.Model
{
    public class AsaasPaymentRootDto
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("event", NullValueHandling = NullValueHandling.Ignore)]
        public string Event { get; set; }

        [JsonProperty("dateCreated", NullValueHandling = NullValueHandling.Ignore)]
        public string DateCreated { get; set; }

        [JsonProperty("payment", NullValueHandling = NullValueHandling.Ignore)]
        public AsaasPaymentDto Payment { get; set; }

        /// <summary>
        /// Unknown JSON keys are ignored by default, and missing keys leave properties at their
        /// defaults. Malformed JSON throws from JsonConvert.
        /// </summary>
        public static AsaasPaymentRootDto FromJson(string json) => JsonConvert.DeserializeObject<AsaasPaymentRootDto>(json);
    }
}
