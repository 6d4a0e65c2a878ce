using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ExportForecastDataPointDto
    {
        [JsonProperty("period", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Period { get; set; }

        [JsonProperty("periodDateRange", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PeriodDateRange { get; set; }

        [JsonProperty("forecast", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal Forecast { get; set; }

        [JsonProperty("actual", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal Actual { get; set; }

        [JsonProperty("variance", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal Variance { get; set; }

        [JsonProperty("completionPercentage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CompletionPercentage { get; set; }
    }
}
