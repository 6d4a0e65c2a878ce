using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient;
[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class GenerateHygieneServiceRunsRequest
{
    /// <summary>
    /// The hygiene service batch run ID to generate service runs for
    /// </summary>
    [JsonProperty("hygieneServiceRunBatchId", Required = Newtonsoft.Json.Required.Always)]
    [Required(AllowEmptyStrings = true)]
    public Guid HygieneServiceRunBatchId { get; set; }
        
    /// <summary>
    /// Optional: Filter by specific team ID (null for all teams)
    /// </summary>
    [JsonProperty("teamId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? TeamId { get; set; }
        
    /// <summary>
    /// Optional: Filter by specific route ID (null for all routes)
    /// </summary>
    [JsonProperty("hygieneServiceRouteId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? HygieneServiceRouteId { get; set; }
        
    /// <summary>
    /// Whether to overwrite existing service runs (default: false)
    /// </summary>
    [JsonProperty("overwriteExisting", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool OverwriteExisting { get; set; } = false;
        
    /// <summary>
    /// Whether to generate runs as drafts (default: false)
    /// </summary>
    [JsonProperty("isDraft", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsDraft { get; set; } = false;
}
