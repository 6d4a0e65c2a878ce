using Newtonsoft.Json;
using System;

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SearchUserHolidayBalanceRequest : PaginationFilter
    {
        [JsonProperty("userId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? UserId { get; set; }

        [JsonProperty("siteId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? SiteId { get; set; }

        [JsonProperty("staffTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? StaffTypeId { get; set; }

        [JsonProperty("year", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Year { get; set; }

        [JsonProperty("dynamic", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Dynamic { get; set; }

        [JsonProperty("holidayMethodId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? HolidayMethodId { get; set; }

        [JsonProperty("payrollId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PayrollId { get; set; }

        [JsonProperty("searchTerm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SearchTerm { get; set; }
    }
}
