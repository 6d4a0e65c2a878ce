namespace CalnoTra.Client.Infrastructure.ApiClient
{
	using Microsoft.Extensions.DependencyInjection;
	using Newtonsoft.Json;

	using System;
	using System.Collections.Generic;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class ContractSpendingDto 
	{
		[JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid Id { get; set; }
	
		[JsonProperty("contractId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid ContractId { get; set; }
	
		[JsonProperty("contractName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? ContractName { get; set; }
	
		[JsonProperty("siteTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? SiteTitle { get; set; }
	
		[JsonProperty("year", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int Year { get; set; }
	
		[JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int Month { get; set; }
	
		[JsonProperty("inclusiveMaterialSpending", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveMaterialSpending { get; set; }
	
		[JsonProperty("inclusiveConsumableSpending", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveConsumableSpending { get; set; }
	
		[JsonProperty("rechargeableConsumableSpending", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal RechargeableConsumableSpending { get; set; }
	
		[JsonProperty("inclusiveMaterialBudget", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveMaterialBudget { get; set; }
	
		[JsonProperty("inclusiveConsumableBudget", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveConsumableBudget { get; set; }
	
		[JsonProperty("rechargeableConsumableBudget", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal RechargeableConsumableBudget { get; set; }
	
		[JsonProperty("inclusiveMaterialVariance", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveMaterialVariance { get; set; }
	
		[JsonProperty("inclusiveConsumableVariance", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveConsumableVariance { get; set; }
	
		[JsonProperty("rechargeableConsumableVariance", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal RechargeableConsumableVariance { get; set; }
	
		[JsonProperty("isInclusiveMaterialOverBudget", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsInclusiveMaterialOverBudget { get; set; }
	
		[JsonProperty("isInclusiveConsumableOverBudget", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsInclusiveConsumableOverBudget { get; set; }
	
		[JsonProperty("isRechargeableConsumableOverBudget", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsRechargeableConsumableOverBudget { get; set; }
	
		[JsonProperty("isAnyOverBudget", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsAnyOverBudget { get; set; }
	
		[JsonProperty("inclusiveMaterialUtilization", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveMaterialUtilization { get; set; }
	
		[JsonProperty("inclusiveConsumableUtilization", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal InclusiveConsumableUtilization { get; set; }
	
		[JsonProperty("rechargeableConsumableUtilization", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal RechargeableConsumableUtilization { get; set; }
	
		[JsonProperty("lastUpdated", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime LastUpdated { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class SearchContractSpendingRequest : PaginationFilter 
	{
		[JsonProperty("contractId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? ContractId { get; set; }
	
		[JsonProperty("year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Year { get; set; }
	
		[JsonProperty("month", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Month { get; set; }
	
		[JsonProperty("isOverBudget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsOverBudget { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class GetContractCurrentSpendingRequest 
	{
		[JsonProperty("contractId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid ContractId { get; set; }
	
		[JsonProperty("year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Year { get; set; }
	
		[JsonProperty("month", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Month { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class ContractTotalsDto 
	{
		[JsonProperty("totalCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int TotalCount { get; set; }
	
		[JsonProperty("totalWeekly", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal TotalWeekly { get; set; }
	
		[JsonProperty("totalMonthly", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal TotalMonthly { get; set; }
	
		[JsonProperty("totalAnnual", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public decimal TotalAnnual { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class GetContractsTotalsRequest 
	{
		[JsonProperty("customerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? CustomerId { get; set; }
	
		[JsonProperty("isPending", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsPending { get; set; }
	
		[JsonProperty("areaManagerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? AreaManagerId { get; set; }
	
		[JsonProperty("isTerminated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsTerminated { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class ContractPriceGroupDto 
	{
		[JsonProperty("priceGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? PriceGroupId { get; set; }
	
		[JsonProperty("code", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? Code { get; set; }
	
		[JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? Name { get; set; }
	
		[JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? Description { get; set; }
	
		[JsonProperty("isActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsActive { get; set; }
	
		[JsonProperty("defaultMarkup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public decimal? DefaultMarkup { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class PaginationResponseOfContractHygieneServiceDetailProductDto 
	{
		[JsonProperty("data", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.List<ContractHygieneServiceDetailProductDto> Data { get; set; }
	
		[JsonProperty("currentPage", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int CurrentPage { get; set; }
	
		[JsonProperty("totalPages", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int TotalPages { get; set; }
	
		[JsonProperty("totalCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int TotalCount { get; set; }
	
		[JsonProperty("pageSize", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int PageSize { get; set; }
	
		[JsonProperty("hasPreviousPage", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool HasPreviousPage { get; set; }
	
		[JsonProperty("hasNextPage", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool HasNextPage { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class ContractHygieneServiceDetailProductDto 
	{
		[JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid Id { get; set; }
	
		[JsonProperty("contractHygieneServiceDetailId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid ContractHygieneServiceDetailId { get; set; }
	
		[JsonProperty("productId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid ProductId { get; set; }
	
		[JsonProperty("productTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? ProductTitle { get; set; }
	
		[JsonProperty("productCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? ProductCode { get; set; }
	
		[JsonProperty("quantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int Quantity { get; set; }
	
		[JsonProperty("unitPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public decimal? UnitPrice { get; set; }
	
		[JsonProperty("lineNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? LineNumber { get; set; }
	
		[JsonProperty("sourceMasterContractHygieneServiceDetailId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? SourceMasterContractHygieneServiceDetailId { get; set; }
	
		[JsonProperty("sourceProductId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? SourceProductId { get; set; }
	
		[JsonProperty("sourceProductName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string? SourceProductName { get; set; }
	
		[JsonProperty("isInstallProduct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsInstallProduct { get; set; }
	
		[JsonProperty("isRemoveProduct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsRemoveProduct { get; set; }
	
		[JsonProperty("isPendingInstall", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsPendingInstall { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class SearchContractHygieneServiceDetailProductsRequest : PaginationFilter 
	{
		[JsonProperty("contractHygieneServiceDetailId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? ContractHygieneServiceDetailId { get; set; }
	
		[JsonProperty("productId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? ProductId { get; set; }
	
		[JsonProperty("isInstallProduct", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsInstallProduct { get; set; }
	
		[JsonProperty("isRemoveProduct", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsRemoveProduct { get; set; }
	
		[JsonProperty("isPendingInstall", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsPendingInstall { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class DetailProductDto 
	{
		[JsonProperty("contractHygieneServiceDetailProductId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid ContractHygieneServiceDetailProductId { get; set; }
	
		[JsonProperty("contractHygieneServiceDetailId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid ContractHygieneServiceDetailId { get; set; }
	
		[JsonProperty("serviceDetailName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string? ServiceDetailName { get; set; }
	
		[JsonProperty("productId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid ProductId { get; set; }
	
		[JsonProperty("productName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string? ProductName { get; set; }
	
		[JsonProperty("quantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int Quantity { get; set; }
	
		[JsonProperty("unitPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public decimal? UnitPrice { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class GetDetailProductsByContractIdRequest 
	{
		[JsonProperty("contractId", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public System.Guid ContractId { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class CreateContractHygieneServiceDetailProductRequest 
	{
		[JsonProperty("contractHygieneServiceDetailId", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public System.Guid ContractHygieneServiceDetailId { get; set; }
	
		[JsonProperty("productId", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public System.Guid ProductId { get; set; }
	
		[JsonProperty("quantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
		public int Quantity { get; set; }
	
		[JsonProperty("unitPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0.0", "79228162514264337593543950335")]
		public decimal? UnitPrice { get; set; }
	
		[JsonProperty("lineNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
		public int? LineNumber { get; set; }
	
		[JsonProperty("sourceMasterContractHygieneServiceDetailId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? SourceMasterContractHygieneServiceDetailId { get; set; }
	
		[JsonProperty("sourceProductId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? SourceProductId { get; set; }
	
		[JsonProperty("isInstallProduct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsInstallProduct { get; set; }
	
		[JsonProperty("isRemoveProduct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsRemoveProduct { get; set; }
	
		[JsonProperty("isPendingInstall", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsPendingInstall { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial class UpdateContractHygieneServiceDetailProductRequest 
	{
		[JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public System.Guid Id { get; set; }
	
		[JsonProperty("productId", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public System.Guid ProductId { get; set; }
	
		[JsonProperty("quantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
		public int Quantity { get; set; }
	
		[JsonProperty("unitPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0.0", "79228162514264337593543950335")]
		public decimal? UnitPrice { get; set; }
	
		[JsonProperty("lineNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
		public int? LineNumber { get; set; }
	
		[JsonProperty("sourceMasterContractHygieneServiceDetailId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? SourceMasterContractHygieneServiceDetailId { get; set; }
	
		[JsonProperty("sourceProductId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Guid? SourceProductId { get; set; }
	
		[JsonProperty("isInstallProduct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsInstallProduct { get; set; }
	
		[JsonProperty("isRemoveProduct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsRemoveProduct { get; set; }
	
		[JsonProperty("isPendingInstall", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool IsPendingInstall { get; set; }
	}
	
}
