using Newtonsoft.Json;

namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class SalesContractDraftVersionDto : ContractVersionDto
{
    [JsonProperty("contractBusinesses", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public List<ContractBusinessDto> ContractBusinesses { get; set; }

    [JsonProperty("staff", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public List<StaffDto> Staff { get; set; }

    [JsonProperty("workbills", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public List<WorkbillDto> Workbills { get; set; }

    [JsonProperty("machinery", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public List<ContractMachineryDto> Machinery { get; set; }

    [JsonProperty("budgets", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public List<ContractBudgetDto> Budgets { get; set; }
}
