using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateUserHolidayBalanceRequest
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("dynamic", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Dynamic { get; set; }

        [JsonProperty("daysPerWeek", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DaysPerWeek { get; set; }

        [JsonProperty("hoursPerDay", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? HoursPerDay { get; set; }

        [JsonProperty("entitledBalance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? EntitledBalance { get; set; }

        [JsonProperty("entitledBankHolidayBalance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? EntitledBankHolidayBalance { get; set; }

        [JsonProperty("siteJoinedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SiteJoinedDate { get; set; }

        [JsonProperty("siteLeftDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SiteLeftDate { get; set; }

        [JsonProperty("takenDatesToAdd", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<HolidayTakenDateDto> TakenDatesToAdd { get; set; }

        [JsonProperty("takenDatesToRemove", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<Guid> TakenDatesToRemove { get; set; }
    }
}
