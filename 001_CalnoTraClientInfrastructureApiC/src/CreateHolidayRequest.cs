using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CreateHolidayRequest
    {
        [JsonProperty("title", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(75)]
        public string Title { get; set; }

        [JsonProperty("recurrencePatternId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? RecurrencePatternId { get; set; }

        [JsonProperty("date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Date { get; set; }

        [JsonProperty("isFromApi", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsFromApi { get; set; }

        [JsonProperty("recurrence", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public RecurrencePatternDto Recurrence { get; set; }
    }
}
