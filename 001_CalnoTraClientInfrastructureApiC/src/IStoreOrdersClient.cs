namespace CalnoTra.Client.Infrastructure.ApiClient;

#nullable enable
#pragma warning disable 8603 // Possible null reference return.
#pragma warning disable 8625 // Cannot convert null literal to non-nullable reference type.

[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public interface IStoreOrdersClient : IApiService
{
    System.Threading.Tasks.Task<PaginationResponseOfStoreOrderDto> SearchAsync(SearchStoreOrdersRequest request);
    
    System.Threading.Tasks.Task<PaginationResponseOfStoreOrderDto> SearchAsync(SearchStoreOrdersRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<StoreOrderDto> GetAsync(System.Guid id);
    
    System.Threading.Tasks.Task<StoreOrderDto> GetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateStoreOrderRequest request);
    
    System.Threading.Tasks.Task<System.Guid> UpdateAsync(System.Guid id, UpdateStoreOrderRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateStoreOrderRequest request);
    
    System.Threading.Tasks.Task<System.Guid> CreateAsync(CreateStoreOrderRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> MarkAsDeliveredAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> MarkAsDeliveredAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> CancelAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> CancelAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<System.Guid> MarkAsCompleteAsync(System.Guid id);
    
    System.Threading.Tasks.Task<System.Guid> MarkAsCompleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<SendPurchaseOrderRequestResult> SendPurchaseOrdersAsync(SendPurchaseOrderRequest request);
    
    System.Threading.Tasks.Task<SendPurchaseOrderRequestResult> SendPurchaseOrdersAsync(SendPurchaseOrderRequest request, System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<bool> SyncPendingOrdersAsync();
    
    System.Threading.Tasks.Task<bool> SyncPendingOrdersAsync(System.Threading.CancellationToken cancellationToken);
    
    System.Threading.Tasks.Task<FileResponse> ExportToPdfAsync(ExportStoreOrderToPdfRequest request);
    
    System.Threading.Tasks.Task<FileResponse> ExportToPdfAsync(ExportStoreOrderToPdfRequest request, System.Threading.CancellationToken cancellationToken);
}
