using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class HygieneServiceRunDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("hygieneServiceRouteId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid HygieneServiceRouteId { get; set; }

    [JsonProperty("hygieneServiceRouteName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? HygieneServiceRouteName { get; set; }

    [JsonProperty("teamId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid TeamId { get; set; }

    [JsonProperty("teamName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? TeamName { get; set; }

    [JsonProperty("runDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public DateTime RunDate { get; set; }

    [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public HygieneServiceRunStatus Status { get; set; }

    [JsonProperty("isPendingDistribution", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsPendingDistribution { get; set; }

    [JsonProperty("productSummaryKey", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ProductSummaryKey { get; set; }

    [JsonProperty("isAutoSeqDone", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public bool IsAutoSeqDone { get; set; }

    [JsonProperty("startTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public DateTime? StartTime { get; set; }

    [JsonProperty("endTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public DateTime? EndTime { get; set; }

    [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Notes { get; set; }

    [JsonProperty("assignedUserId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? AssignedUserId { get; set; }

    [JsonProperty("assignedUserName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? AssignedUserName { get; set; }
}
