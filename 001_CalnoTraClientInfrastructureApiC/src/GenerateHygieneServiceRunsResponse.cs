using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class GenerateHygieneServiceRunsResponse
{
    [JsonProperty("totalGenerated", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalGenerated { get; set; }

    [JsonProperty("totalSkipped", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalSkipped { get; set; }

    [JsonProperty("totalErrors", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalErrors { get; set; }

    [JsonProperty("errorMessages", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public List<string> ErrorMessages { get; set; }

    [JsonProperty("generatedRuns", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public List<HygieneServiceRunDto> GeneratedRuns { get; set; }
}
