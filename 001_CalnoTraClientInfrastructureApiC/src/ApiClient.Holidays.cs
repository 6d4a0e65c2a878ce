namespace CalnoTra.Client.Infrastructure.ApiClient;

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IHolidaysClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfHolidayDto> SearchAsync(SearchHolidaysRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfHolidayDto> SearchAsync(SearchHolidaysRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<HolidayDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<HolidayDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHolidayRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHolidayRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHolidayRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHolidayRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportHolidaysRequest filter);
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportHolidaysRequest filter, System.Threading.CancellationToken cancellationToken);
}

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IHolidayBalanceClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfUserHolidaysBalanceDto> SearchHolidayBalancesAsync(SearchUserHolidayBalanceRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfUserHolidaysBalanceDto> SearchHolidayBalancesAsync(SearchUserHolidayBalanceRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<UserHolidaysBalanceDto> GetHolidayBalanceAsync(System.Guid id);
    System.Threading.Tasks.Task<UserHolidaysBalanceDto> GetHolidayBalanceAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteHolidayBalanceAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteHolidayBalanceAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task UpdateHolidayBalanceAsync(UpdateUserHolidayBalanceRequest request);
    System.Threading.Tasks.Task UpdateHolidayBalanceAsync(UpdateUserHolidayBalanceRequest request, System.Threading.CancellationToken cancellationToken);
}

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IHolidayMethodsClient : IApiService
{
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHolidayMethodRequest request);
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateHolidayMethodRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHolidayMethodRequest request);
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateHolidayMethodRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id);
    System.Threading.Tasks.Task<System.Guid> DeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<HolidayMethodDto> GetAsync(System.Guid id);
    System.Threading.Tasks.Task<HolidayMethodDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<PaginationResponseOfHolidayMethodDto> SearchAsync(SearchHolidayMethodsRequest request);
    System.Threading.Tasks.Task<PaginationResponseOfHolidayMethodDto> SearchAsync(SearchHolidayMethodsRequest request, System.Threading.CancellationToken cancellationToken);
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportHolidayMethodsRequest filter);
    System.Threading.Tasks.Task<FileResponse> ExportAsync(ExportHolidayMethodsRequest filter, System.Threading.CancellationToken cancellationToken);
}
