/*
 * JSON shapes for search filters: the keyword is left out when null, and paging defaults to page 1
 * with 10 items.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

using Newtonsoft.Json;

public partial class BaseFilter
{
    [JsonProperty("keyword", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Keyword { get; set; }
}

public partial class PaginationFilter : BaseFilter
{
    /// <summary>
    /// An int is never null, so both paging fields always reach the JSON.
    /// </summary>
    [JsonProperty("pageNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int PageNumber { get; set; } = 1;

    [JsonProperty("pageSize", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int PageSize { get; set; } = 10;
}
