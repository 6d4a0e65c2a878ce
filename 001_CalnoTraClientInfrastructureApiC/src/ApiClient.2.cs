using FSH.WebApi.Shared.Authorization;
using FSH.WebApi.Shared.Multitenancy;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using Newtonsoft.Json;
using CalnoTra.Client.Infrastructure.Auth;
using CalnoTra.Client.Infrastructure.Currency;
using CalnoTra.Client.Infrastructure.Localization;
using CalnoTra.Client.Infrastructure.Preferences;
using System;
using System.Collections.Generic;
using System.Net.Http;

#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8603 // Disable "CS8603 Possible null reference return"
#pragma warning disable 8625 // Disable "CS8625 Cannot convert null literal to non-nullable reference type"

namespace CalnoTra.Client.Infrastructure.ApiClient;

#region Results
[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class PaginationResponseOfContractHygieneServiceProductDto
{

    [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<ContractHygieneServiceProductDto> Data { get; set; }

    [JsonProperty("currentPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int CurrentPage { get; set; }

    [JsonProperty("totalPages", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalPages { get; set; }

    [JsonProperty("totalCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalCount { get; set; }

    [JsonProperty("pageSize", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int PageSize { get; set; }

    [JsonProperty("hasPreviousPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool HasPreviousPage { get; set; }

    [JsonProperty("hasNextPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool HasNextPage { get; set; }


}
#endregion

#region Contract-hygiene-service-products
[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class ContractHygieneServiceProductDto
{

    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("contractHygieneServiceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ContractHygieneServiceId { get; set; }

    [JsonProperty("lineNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int LineNumber { get; set; }

    [JsonProperty("productId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ProductId { get; set; }

    [JsonProperty("productTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ProductTitle { get; set; }

    [JsonProperty("productCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ProductCode { get; set; }

    [JsonProperty("unitPrice", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public decimal UnitPrice { get; set; }


}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class SearchContractHygieneServiceProductsRequest : PaginationFilter
{

    [JsonProperty("contractHygieneServiceId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? ContractHygieneServiceId { get; set; }

    [JsonProperty("productId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? ProductId { get; set; }

    [JsonProperty("lineNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int? LineNumber { get; set; }


}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class CreateContractHygieneServiceProductRequest
{

    [JsonProperty("contractHygieneServiceId", Required = Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    public System.Guid ContractHygieneServiceId { get; set; }

    [JsonProperty("lineNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
    public int LineNumber { get; set; }

    [JsonProperty("productId", Required = Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    public System.Guid ProductId { get; set; }

    [JsonProperty("unitPrice", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0.0", "79228162514264337593543950335")]
    public decimal UnitPrice { get; set; }


}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class UpdateContractHygieneServiceProductRequest
{

    [JsonProperty("id", Required = Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    public System.Guid Id { get; set; }

    [JsonProperty("lineNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
    public int LineNumber { get; set; }

    [JsonProperty("productId", Required = Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    public System.Guid ProductId { get; set; }

    [JsonProperty("unitPrice", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0.0", "79228162514264337593543950335")]
    public decimal UnitPrice { get; set; }


}
#endregion

#region Contract-hygiene-services
[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class PaginationResponseOfContractHygieneServiceDto
{

    [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<ContractHygieneServiceDto> Data { get; set; }

    [JsonProperty("currentPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int CurrentPage { get; set; }

    [JsonProperty("totalPages", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalPages { get; set; }

    [JsonProperty("totalCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalCount { get; set; }

    [JsonProperty("pageSize", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int PageSize { get; set; }

    [JsonProperty("hasPreviousPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool HasPreviousPage { get; set; }

    [JsonProperty("hasNextPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool HasNextPage { get; set; }


}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class ContractHygieneServiceDto
{

    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("contractVersionId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ContractVersionId { get; set; }

    [JsonProperty("contractId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ContractId { get; set; }

    [JsonProperty("contractName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ContractName { get; set; }

    [JsonProperty("effectiveDateFrom", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime EffectiveDateFrom { get; set; }

    [JsonProperty("effectiveDateTo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? EffectiveDateTo { get; set; }

    [JsonProperty("isSuppressNonWorking", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsSuppressNonWorking { get; set; }

    [JsonProperty("taskNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TaskNumber { get; set; }

    [JsonProperty("invoiceText", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public string InvoiceText { get; set; }

    [JsonProperty("price", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public decimal Price { get; set; }

    [JsonProperty("basis", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public HygieneServiceBasis Basis { get; set; }

    [JsonProperty("frequencyCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int FrequencyCount { get; set; }

    [JsonProperty("frequencyPeriod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public HygieneServiceFrequencyPeriod FrequencyPeriod { get; set; }

    [JsonProperty("costTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? CostTypeId { get; set; }

    [JsonProperty("costTypeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string CostTypeName { get; set; }

    [JsonProperty("vatCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string VatCode { get; set; }

    [JsonProperty("invoiceRunTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? InvoiceRunTypeId { get; set; }

    [JsonProperty("invoiceRunTypeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string InvoiceRunTypeName { get; set; }

    [JsonProperty("clientPurchaseOrderReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ClientPurchaseOrderReference { get; set; }

    [JsonProperty("lastInvoiceDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? LastInvoiceDate { get; set; }

    [JsonProperty("nextInvoiceDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? NextInvoiceDate { get; set; }

    [JsonProperty("consolidatedInvoiceGroupId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? ConsolidatedInvoiceGroupId { get; set; }

    [JsonProperty("consolidatedInvoiceGroupTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ConsolidatedInvoiceGroupTitle { get; set; }

    [JsonProperty("annualCost", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public decimal AnnualCost { get; set; }

    [JsonProperty("createdOn", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime CreatedOn { get; set; }

    [JsonProperty("products", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<ContractHygieneServiceProductDto> Products { get; set; }

    [JsonProperty("serviceDetails", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<ContractHygieneServiceDetailDto2> ServiceDetails { get; set; }


}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class ContractHygieneServiceDetailDto2
{

    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("contractHygieneServiceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ContractHygieneServiceId { get; set; }

    [JsonProperty("hygieneServiceRouteId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? HygieneServiceRouteId { get; set; }

    [JsonProperty("hygieneServiceRouteName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string HygieneServiceRouteName { get; set; }

    [JsonProperty("hygieneServiceRouteSequence", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int? HygieneServiceRouteSequence { get; set; }

    [JsonProperty("basis", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public HygieneServiceBasis Basis { get; set; }

    [JsonProperty("frequencyCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int FrequencyCount { get; set; }

    [JsonProperty("frequencyPeriod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public HygieneServiceFrequencyPeriod FrequencyPeriod { get; set; }

    [JsonProperty("title", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public string Title { get; set; }

    [JsonProperty("workInstructionText", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public string WorkInstructionText { get; set; }

    [JsonProperty("lastServiceDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? LastServiceDate { get; set; }

    [JsonProperty("nextServiceDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? NextServiceDate { get; set; }

    [JsonProperty("isAwaitConfirmationOfInstall", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsAwaitConfirmationOfInstall { get; set; }

    [JsonProperty("isPendingInstall", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsPendingInstall { get; set; }

    [JsonProperty("detailProducts", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<ContractHygieneServiceDetailProductDto3> DetailProducts { get; set; }


}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class ContractHygieneServiceDetailProductDto3
{

    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid Id { get; set; }

    [JsonProperty("contractHygieneServiceDetailId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ContractHygieneServiceDetailId { get; set; }

    [JsonProperty("productId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid ProductId { get; set; }

    [JsonProperty("productTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ProductTitle { get; set; }

    [JsonProperty("productCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ProductCode { get; set; }

    [JsonProperty("quantity", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int Quantity { get; set; }

    [JsonProperty("isInstallProduct", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsInstallProduct { get; set; }

    [JsonProperty("isRemoveProduct", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsRemoveProduct { get; set; }

    [JsonProperty("isPendingInstall", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsPendingInstall { get; set; }


}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class SearchContractHygieneServicesRequest : PaginationFilter
{

    [JsonProperty("contractVersionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Guid? ContractVersionId { get; set; }

    [JsonProperty("taskNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int? TaskNumber { get; set; }

    [JsonProperty("effectiveDateFrom", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? EffectiveDateFrom { get; set; }

    [JsonProperty("effectiveDateTo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.DateTime? EffectiveDateTo { get; set; }

    [JsonProperty("statuses", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public System.Collections.Generic.List<string> Statuses { get; set; }


}
#endregion
