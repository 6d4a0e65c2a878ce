using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class CreateContractHygieneServiceRequest
{
    [JsonProperty("contractVersionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? ContractVersionId { get; set; }

    [JsonProperty("effectiveDateFrom", Required = Newtonsoft.Json.Required.Always)]
    [Required(AllowEmptyStrings = true)]
    public DateTime EffectiveDateFrom { get; set; }

    [JsonProperty("effectiveDateTo", Required = Newtonsoft.Json.Required.Always)]
    [Required(AllowEmptyStrings = true)]
    public DateTime EffectiveDateTo { get; set; }

    [JsonProperty("isSuppressNonWorking", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsSuppressNonWorking { get; set; } = false;

    [JsonProperty("taskNumber", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [Range(1, 2147483647)]
    public int TaskNumber { get; set; }

    [JsonProperty("invoiceText", Required = Newtonsoft.Json.Required.Always)]
    [Required(AllowEmptyStrings = true)]
    [StringLength(500)]
    public string? InvoiceText { get; set; }

    [JsonProperty("price", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [Range(typeof(decimal), "0.0", "79228162514264337593543950335")]
    public decimal Price { get; set; }

    [JsonProperty("basis", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public HygieneServiceBasis Basis { get; set; }

    [JsonProperty("frequencyCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [Range(1, 2147483647)]
    public int FrequencyCount { get; set; }

    [JsonProperty("frequencyPeriod", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public HygieneServiceFrequencyPeriod FrequencyPeriod { get; set; }

    [JsonProperty("costTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? CostTypeId { get; set; }

    [JsonProperty("vatCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? VatCode { get; set; }

    // Invoice control
    [JsonProperty("invoiceRunTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? InvoiceRunTypeId { get; set; }

    [JsonProperty("clientPurchaseOrderReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ClientPurchaseOrderReference { get; set; }

    [JsonProperty("consolidatedInvoiceGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? ConsolidatedInvoiceGroupId { get; set; }

    [JsonProperty("consolidationSequence", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int ConsolidationSequence { get; set; }

    [JsonProperty("summaryInvoiceGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? SummaryInvoiceGroupId { get; set; }

    [JsonProperty("addressTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? AddressTo { get; set; }

    [JsonProperty("attentionOf", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? AttentionOf { get; set; }

    // Invoice scheduling
    [JsonProperty("lastInvoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public DateTime? LastInvoiceDate { get; set; }

    [JsonProperty("nextInvoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public DateTime? NextInvoiceDate { get; set; }

    [JsonProperty("arrearsFrequencyCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int ArrearsFrequencyCount { get; set; }

    [JsonProperty("reminderDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ReminderDetails { get; set; }

    [JsonProperty("reminderDays", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int ReminderDays { get; set; } = 0;

    // Inter-company
    [JsonProperty("interCompanySiteId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? InterCompanySiteId { get; set; }
}
