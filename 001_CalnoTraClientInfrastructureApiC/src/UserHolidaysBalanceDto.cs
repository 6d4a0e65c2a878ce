using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CalnoTra.Client.Infrastructure.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UserHolidaysBalanceDto
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("userId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? UserId { get; set; }

        [JsonProperty("staffTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? StaffTypeId { get; set; }

        [JsonProperty("staffTypeTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StaffTypeTitle { get; set; }

        [JsonProperty("userName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserName { get; set; }

        [JsonProperty("payrollId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PayrollId { get; set; }

        [JsonProperty("siteId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? SiteId { get; set; }

        [JsonProperty("siteTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SiteTitle { get; set; }

        [JsonProperty("holidayMethodId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? HolidayMethodId { get; set; }

        [JsonProperty("holidayMethodTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HolidayMethodTitle { get; set; }

        [JsonProperty("entitledBalance", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal EntitledBalance { get; set; }

        [JsonProperty("entitledBankHolidayBalance", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal EntitledBankHolidayBalance { get; set; }

        [JsonProperty("proRataEntitlement", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal ProRataEntitlement { get; set; }

        [JsonProperty("proRataBankHolidayEntitlement", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal ProRataBankHolidayEntitlement { get; set; }

        [JsonProperty("accruedHoliday", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AccruedHoliday { get; set; }

        [JsonProperty("accruedBankHoliday", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal AccruedBankHoliday { get; set; }

        [JsonProperty("taken", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal Taken { get; set; }

        [JsonProperty("takenHolidays", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal TakenHolidays { get; set; }

        [JsonProperty("takenBankHolidays", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal TakenBankHolidays { get; set; }

        [JsonProperty("remainingHolidays", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal RemainingHolidays { get; set; }

        [JsonProperty("remainingBankHolidays", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal RemainingBankHolidays { get; set; }

        [JsonProperty("remaining", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal Remaining { get; set; }

        [JsonProperty("lastRotaCalculateDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime LastRotaCalculateDate { get; set; }

        [JsonProperty("siteJoinedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SiteJoinedDate { get; set; }

        [JsonProperty("siteLeftDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SiteLeftDate { get; set; }

        [JsonProperty("lastWorkDateProcessed", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? LastWorkDateProcessed { get; set; }

        [JsonProperty("year", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Year { get; set; }

        [JsonProperty("dynamic", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Dynamic { get; set; }

        [JsonProperty("daysPerWeek", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DaysPerWeek { get; set; }

        [JsonProperty("hoursPerDay", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? HoursPerDay { get; set; }

        [JsonProperty("takenDates", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public List<HolidayTakenDateDto> TakenDates { get; set; }
    }
}
