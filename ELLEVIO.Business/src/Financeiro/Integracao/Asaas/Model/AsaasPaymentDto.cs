/*
 * Maps the payment object inside a webhook payload, binding each property to its camel-case JSON
 * key. Most dates are kept as strings and parsed later, while loosely typed fields are declared as
 * object. With NullValueHandling.Ignore, a JSON null leaves the property at its default instead of
 * failing on value types.
 */
using System;
using Newtonsoft.Json;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas.Model
{
    public class AsaasPaymentDto
    {
        /// <summary>
        /// Fields declared as object receive whatever JSON token appears, either a primitive value
        /// or a JObject/JArray.
        /// </summary>
        [JsonProperty("object", NullValueHandling = NullValueHandling.Ignore)]
        public string Object { get; set; }

        /// <summary>
        /// The fee routine copies this id into the title's number, history and IdPagamentoStripe.
        /// </summary>
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("dateCreated", NullValueHandling = NullValueHandling.Ignore)]
        public string DateCreated { get; set; }

        [JsonProperty("customer", NullValueHandling = NullValueHandling.Ignore)]
        public string Customer { get; set; }

        [JsonProperty("checkoutSession", NullValueHandling = NullValueHandling.Ignore)]
        public object CheckoutSession { get; set; }

        [JsonProperty("paymentLink", NullValueHandling = NullValueHandling.Ignore)]
        public object PaymentLink { get; set; }

        /// <summary>
        /// Gross amount. The mensalidade fee routine books Value minus NetValue as the fee; for
        /// example, 100.00 and 97.01 give 2.99. Both values are double and are converted with
        /// ToDecimal there.
        /// </summary>
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public double Value { get; set; }

        [JsonProperty("netValue", NullValueHandling = NullValueHandling.Ignore)]
        public double NetValue { get; set; }

        [JsonProperty("originalValue", NullValueHandling = NullValueHandling.Ignore)]
        public object OriginalValue { get; set; }

        [JsonProperty("interestValue", NullValueHandling = NullValueHandling.Ignore)]
        public object InterestValue { get; set; }

        [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
        public object Description { get; set; }

        [JsonProperty("billingType", NullValueHandling = NullValueHandling.Ignore)]
        public string BillingType { get; set; }

        /// <summary>
        /// Bool fields read as false when the key is absent or null.
        /// </summary>
        [JsonProperty("canBePaidAfterDueDate", NullValueHandling = NullValueHandling.Ignore)]
        public bool CanBePaidAfterDueDate { get; set; }

        /// <summary>
        /// Kept as text. The fee routine parses it with ToDateTime and uses it as the emission, due
        /// and write-off date.
        /// </summary>
        [JsonProperty("confirmedDate", NullValueHandling = NullValueHandling.Ignore)]
        public string ConfirmedDate { get; set; }

        [JsonProperty("pixTransaction", NullValueHandling = NullValueHandling.Ignore)]
        public object PixTransaction { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("dueDate", NullValueHandling = NullValueHandling.Ignore)]
        public string DueDate { get; set; }

        [JsonProperty("originalDueDate", NullValueHandling = NullValueHandling.Ignore)]
        public string OriginalDueDate { get; set; }

        [JsonProperty("paymentDate", NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentDate { get; set; }

        [JsonProperty("clientPaymentDate", NullValueHandling = NullValueHandling.Ignore)]
        public string ClientPaymentDate { get; set; }

        [JsonProperty("installmentNumber", NullValueHandling = NullValueHandling.Ignore)]
        public object InstallmentNumber { get; set; }

        [JsonProperty("invoiceUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string InvoiceUrl { get; set; }

        /// <summary>
        /// The fee routine copies this into the title's history text.
        /// </summary>
        [JsonProperty("invoiceNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string InvoiceNumber { get; set; }

        [JsonProperty("externalReference", NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalReference { get; set; }

        [JsonProperty("deleted", NullValueHandling = NullValueHandling.Ignore)]
        public bool Deleted { get; set; }

        [JsonProperty("anticipated", NullValueHandling = NullValueHandling.Ignore)]
        public bool Anticipated { get; set; }

        [JsonProperty("anticipable", NullValueHandling = NullValueHandling.Ignore)]
        public bool Anticipable { get; set; }

        [JsonProperty("creditDate", NullValueHandling = NullValueHandling.Ignore)]
        public string CreditDate { get; set; }

        [JsonProperty("estimatedCreditDate", NullValueHandling = NullValueHandling.Ignore)]
        public string EstimatedCreditDate { get; set; }

        [JsonProperty("transactionReceiptUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string TransactionReceiptUrl { get; set; }

        [JsonProperty("nossoNumero", NullValueHandling = NullValueHandling.Ignore)]
        public string NossoNumero { get; set; }

        [JsonProperty("bankSlipUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string BankSlipUrl { get; set; }

        [JsonProperty("lastInvoiceViewedDate", NullValueHandling = NullValueHandling.Ignore)]
        public object LastInvoiceViewedDate { get; set; }

        /// <summary>
        /// Unlike the other dates, this one is a DateTime, so a missing or null value leaves
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("lastBankSlipViewedDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime LastBankSlipViewedDate { get; set; }

        /// <summary>
        /// The nested discount, fine and interest blocks are null when their keys are absent.
        /// </summary>
        [JsonProperty("discount", NullValueHandling = NullValueHandling.Ignore)]
        public AsaasDiscountDto Discount { get; set; }

        [JsonProperty("fine", NullValueHandling = NullValueHandling.Ignore)]
        public AsaasPaymentFineDto Fine { get; set; }

        [JsonProperty("interest", NullValueHandling = NullValueHandling.Ignore)]
        public AsaasPaymentInterestDto Interest { get; set; }

        [JsonProperty("postalService", NullValueHandling = NullValueHandling.Ignore)]
        public bool PostalService { get; set; }

        [JsonProperty("custody", NullValueHandling = NullValueHandling.Ignore)]
        public object Custody { get; set; }

        [JsonProperty("escrow", NullValueHandling = NullValueHandling.Ignore)]
        public object Escrow { get; set; }

        [JsonProperty("refunds", NullValueHandling = NullValueHandling.Ignore)]
        public object Refunds { get; set; }
    }
}
