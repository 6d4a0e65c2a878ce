/*
 * Declares the enums that the contract types use. Each carries Json.NET's StringEnumConverter, so
 * values go over the wire by member name instead of by number. Most have no members; only
 * ContractTaskStatus, ContractTaskType and RouteTaskStatus list values.
 */
namespace CalnoTra.Client.Infrastructure.ApiClient;

using Newtonsoft.Json;

// Contract types that the client interfaces name. A type gets members only where the app or the
// API stand-in reads or sets them.

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum AdjustmentType
{
}

/// <summary>
/// An empty enum has no names to match, so StringEnumConverter cannot read a named value into it.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum BillingStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum BudgetGroupType
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum ContractStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum ContractTaskStatus
{
    /// <summary>
    /// Members take 0, 1 and 2 in order. The names are what travel, so renaming a member changes
    /// the JSON, while the first member is what an unset field of this type holds.
    /// </summary>
    Pending,
    Completed,
    Missed
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum ContractTaskType
{
    /// <summary>
    /// Same layout: Staff is the zero value and the default for an unset field.
    /// </summary>
    Staff,
    Service,
    Job
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum DistributionStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum FrequencyPeriod
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum HygieneServiceBasis
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum HygieneServiceFrequencyPeriod
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum HygieneServiceRunStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum InvoiceRunStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum PayFrequency
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum PostingStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum PurchaseType
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum RecurrenceFrequency
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum RevisionStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum RouteTaskStatus
{
    Pending,
    Completed,
    /// <summary>
    /// Shares Pending and Completed with ContractTaskStatus but has Overdue where that enum has
    /// Missed; UserContractTaskDto.Status uses this enum, so Missed cannot be read into it.
    /// </summary>
    Overdue
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum StoreOrderDeliveryType
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum StoreOrderStatus
{
}

[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum TimeSheetStatus
{
}
