using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class SearchSalesContractRequest : PaginationFilter
{
    [JsonProperty("customerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? CustomerId { get; set; }

    [JsonProperty("areaManagerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? AreaManagerId { get; set; }

    [JsonProperty("searchTerm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? SearchTerm { get; set; }
}
