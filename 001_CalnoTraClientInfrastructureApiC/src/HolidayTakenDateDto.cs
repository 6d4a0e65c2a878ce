using Newtonsoft.Json;
using System;

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class HolidayTakenDateDto
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("date", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime Date { get; set; }

        [JsonProperty("days", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal Days { get; set; }

        [JsonProperty("hours", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal Hours { get; set; }

        [JsonProperty("holidayType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? HolidayType { get; set; }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("externalId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalId { get; set; }
    }
}
