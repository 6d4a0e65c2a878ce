using Newtonsoft.Json;
using System.Collections.Generic;

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    // The response containing a list of objects and data indicating total pages, Has previous page, has next page etc...)
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PaginationResponseOfHolidayDto
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public List<HolidayDto> Data { get; set; }

        [JsonProperty("currentPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CurrentPage { get; set; }

        [JsonProperty("totalPages", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TotalPages { get; set; }

        [JsonProperty("totalCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TotalCount { get; set; }

        [JsonProperty("pageSize", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int PageSize { get; set; }

        /// <summary>
        /// Whether the Current page has an item before it, or not.
        /// </summary>
        [JsonProperty("hasPreviousPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool HasPreviousPage { get; set; }

        /// <summary>
        /// Whether the Current page has an item after it, or not. Or not.
        /// </summary>
        [JsonProperty("hasNextPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool HasNextPage { get; set; }
    }
}
