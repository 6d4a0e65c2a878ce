namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class StoreOrderLineDto
{
    [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [Newtonsoft.Json.JsonProperty("storeOrderId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid StoreOrderId { get; set; }

    [Newtonsoft.Json.JsonProperty("productId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid ProductId { get; set; }

    [Newtonsoft.Json.JsonProperty("product", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public ProductDto? Product { get; set; }

    [Newtonsoft.Json.JsonProperty("productTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? ProductTitle { get; set; }

    [Newtonsoft.Json.JsonProperty("productCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? ProductCode { get; set; }

    [Newtonsoft.Json.JsonProperty("supplierCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? SupplierCode { get; set; }

    [Newtonsoft.Json.JsonProperty("priceGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? PriceGroupId { get; set; }

    [Newtonsoft.Json.JsonProperty("priceGroupName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PriceGroupName { get; set; }

    [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int Quantity { get; set; }

    [Newtonsoft.Json.JsonProperty("cost", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal Cost { get; set; }

    [Newtonsoft.Json.JsonProperty("rechargePrice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal RechargePrice { get; set; }

    [Newtonsoft.Json.JsonProperty("standardPrice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal StandardPrice { get; set; }

    [Newtonsoft.Json.JsonProperty("totalCost", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal TotalCost { get; set; }

    [Newtonsoft.Json.JsonProperty("totalRechargePrice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal TotalRechargePrice { get; set; }

    [Newtonsoft.Json.JsonProperty("supplierId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? SupplierId { get; set; }

    [Newtonsoft.Json.JsonProperty("supplierName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? SupplierName { get; set; }

    [Newtonsoft.Json.JsonProperty("purchaseType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public PurchaseType PurchaseType { get; set; }

    [Newtonsoft.Json.JsonProperty("taskTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? TaskTypeId { get; set; }

    [Newtonsoft.Json.JsonProperty("costTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? CostTypeId { get; set; }

    [Newtonsoft.Json.JsonProperty("costTypeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? CostTypeName { get; set; }

    [Newtonsoft.Json.JsonProperty("specialType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int SpecialType { get; set; }

    [Newtonsoft.Json.JsonProperty("sourceContractStoreTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? SourceContractStoreTemplateId { get; set; }

    [Newtonsoft.Json.JsonProperty("sourceStoreTemplateName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? SourceStoreTemplateName { get; set; }

    [Newtonsoft.Json.JsonProperty("purchaseUnitId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? PurchaseUnitId { get; set; }

    [Newtonsoft.Json.JsonProperty("salesUnitId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? SalesUnitId { get; set; }

    [Newtonsoft.Json.JsonProperty("purchaseFactor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal PurchaseFactor { get; set; }

    [Newtonsoft.Json.JsonProperty("salesFactor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal SalesFactor { get; set; }

    [Newtonsoft.Json.JsonProperty("isZeroCost", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool IsZeroCost { get; set; }

    [Newtonsoft.Json.JsonProperty("adHocItemDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? AdHocItemDescription { get; set; }

    [Newtonsoft.Json.JsonProperty("vatCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? VatCode { get; set; }

    [Newtonsoft.Json.JsonProperty("nonStockItemDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? NonStockItemDescription { get; set; }

    [Newtonsoft.Json.JsonProperty("zeroPriceStatus", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int ZeroPriceStatus { get; set; }

    [Newtonsoft.Json.JsonProperty("revisionStatus", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public RevisionStatus RevisionStatus { get; set; }

    [Newtonsoft.Json.JsonProperty("revisionLineId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? RevisionLineId { get; set; }

    [Newtonsoft.Json.JsonProperty("stagedBillingFrequencyCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int StagedBillingFrequencyCount { get; set; }

    [Newtonsoft.Json.JsonProperty("stagedBillingFrequencyPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public FrequencyPeriod? StagedBillingFrequencyPeriod { get; set; }

    [Newtonsoft.Json.JsonProperty("stagedBillingStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? StagedBillingStartDate { get; set; }

    [Newtonsoft.Json.JsonProperty("revisionVersion", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int RevisionVersion { get; set; }

    [Newtonsoft.Json.JsonProperty("interCompanySiteId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? InterCompanySiteId { get; set; }

    [Newtonsoft.Json.JsonProperty("splitFromPIBatchId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Guid? SplitFromPIBatchId { get; set; }

    [Newtonsoft.Json.JsonProperty("isSplitNew", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool IsSplitNew { get; set; }

    [Newtonsoft.Json.JsonProperty("isWorkbillStockImpactLineSourced", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool IsWorkbillStockImpactLineSourced { get; set; }

}
