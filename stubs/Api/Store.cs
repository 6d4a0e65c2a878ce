// Stand-in for the API server: the in-memory store and the shape of seed.json that fills it at start.
// Dates in the seed are day offsets from today and local clock times, so the data is always current.
using System.Globalization;
using CalnoTra.Client.Infrastructure.ApiClient;
using Newtonsoft.Json;

namespace QualaRix.ApiStub;

public sealed class SeedFile
{
    public List<SeedTenant> Tenants { get; set; } = new();
    public List<SeedUser> Users { get; set; } = new();
    public List<SiteDto> Sites { get; set; } = new();
    public List<SeedTask> Tasks { get; set; } = new();
    public List<SeedClockIn> ClockIns { get; set; } = new();
    public List<SeedImage> Images { get; set; } = new();
    public List<SeedRoute> Routes { get; set; } = new();
    public AppUpdateInfo AppUpdate { get; set; } = new();
}

public sealed class SeedTenant
{
    public string Id { get; set; } = "";
    public string? Name { get; set; }
}

public sealed class SeedUser
{
    public Guid Id { get; set; }
    public string Tenant { get; set; } = "";
    public string UserName { get; set; } = "";
    public string Email { get; set; } = "";
    public string Password { get; set; } = "";
    public string? Phone { get; set; }
    public bool IsTeamMember { get; set; }
}

public sealed class SeedTask
{
    public Guid Id { get; set; }
    public Guid UserId { get; set; }
    public int DayOffset { get; set; }
    public string? StartTime { get; set; }
    public string? EndTime { get; set; }
    public ContractTaskType TaskType { get; set; }
    public Guid SiteId { get; set; }
    public ContractTaskStatus Status { get; set; }
    public string? ServiceTitle { get; set; }
    public string? StaffTypeTitle { get; set; }
    public string? CustomTitle { get; set; }
    public string? CalendarColor { get; set; }
    public Guid? RouteId { get; set; }
    public string? CompletionNotes { get; set; }
    public List<SeedInstruction> Instructions { get; set; } = new();
}

public sealed class SeedInstruction
{
    public Guid Id { get; set; }
    public string Title { get; set; } = "";
    public string? Description { get; set; }
    public bool Completed { get; set; }
}

public sealed class SeedClockIn
{
    public Guid Id { get; set; }
    public Guid UserId { get; set; }
    public Guid? SiteId { get; set; }
    public int DayOffset { get; set; }
    public string Start { get; set; } = "";
    public string? End { get; set; }
}

public sealed class SeedImage
{
    public Guid Id { get; set; }
    public Guid TaskId { get; set; }
    public bool IsBeforeImage { get; set; }
    public string? Notes { get; set; }
    public string Base64 { get; set; } = "";
}

public sealed class SeedRoute
{
    public Guid Id { get; set; }
    public Guid UserId { get; set; }
    public string? RouteCode { get; set; }
    public string? RouteName { get; set; }
    public List<RouteProductDto> Products { get; set; } = new();
}

public sealed class AppUpdateInfo
{
    public string StoreVersion { get; set; } = "1.0.0";
    public string? ReleaseNotes { get; set; }
    public string? TrackViewUrl { get; set; }
}

/// <summary>A contract task as stored: the DTO the API answers with, plus its owner and route.</summary>
public sealed class StoredTask
{
    public Guid UserId { get; set; }
    public Guid? RouteId { get; set; }
    public ContractTaskDto Dto { get; set; } = new();
}

public sealed class StoredImage
{
    public Guid Id { get; set; }
    public Guid TaskId { get; set; }
    public byte[] Bytes { get; set; } = Array.Empty<byte>();
    public string? Notes { get; set; }
    public bool IsBeforeImage { get; set; }
}

/// <summary>All data of the stand-in. Handlers lock <see cref="Gate"/> around every read and write.</summary>
public sealed class StubStore
{
    public object Gate { get; } = new();
    public List<SeedTenant> Tenants { get; } = new();
    public List<SeedUser> Users { get; } = new();
    public List<SiteDto> Sites { get; } = new();
    public List<StoredTask> Tasks { get; } = new();
    public List<UserClockInDto> ClockIns { get; } = new();
    public List<StoredImage> Images { get; } = new();
    public List<SeedRoute> Routes { get; } = new();
    public AppUpdateInfo AppUpdate { get; private set; } = new();

    public static StubStore Load(string seedPath)
    {
        var seed = JsonConvert.DeserializeObject<SeedFile>(File.ReadAllText(seedPath))
            ?? throw new InvalidDataException("Empty seed file: " + seedPath);
        var store = new StubStore { AppUpdate = seed.AppUpdate };
        store.Tenants.AddRange(seed.Tenants);
        store.Users.AddRange(seed.Users);
        store.Sites.AddRange(seed.Sites);
        store.Routes.AddRange(seed.Routes);
        var today = DateTime.Today;

        foreach (var t in seed.Tasks)
        {
            var site = store.Sites.FirstOrDefault(s => s.Id == t.SiteId);
            var user = store.Users.FirstOrDefault(u => u.Id == t.UserId);
            var date = today.AddDays(t.DayOffset);
            var end = Time(t.EndTime) ?? Time(t.StartTime);
            var completed = t.Status == ContractTaskStatus.Completed;
            store.Tasks.Add(new StoredTask
            {
                UserId = t.UserId,
                RouteId = t.RouteId,
                Dto = new ContractTaskDto
                {
                    Id = t.Id,
                    Date = date,
                    StartTime = Time(t.StartTime),
                    EndTime = Time(t.EndTime),
                    TaskType = t.TaskType,
                    SiteId = t.SiteId,
                    SiteTitle = site?.Title,
                    SiteLocation = site?.Location,
                    SiteLatitude = site?.Latitude ?? 0,
                    SiteLongitude = site?.Longitude ?? 0,
                    HygieneServiceRouteId = t.RouteId,
                    ServiceTitle = t.ServiceTitle,
                    StaffTypeTitle = t.StaffTypeTitle,
                    CustomTitle = t.CustomTitle,
                    CalendarColor = t.CalendarColor,
                    RequiredAmount = 1,
                    Status = t.Status,
                    CompletionNotes = t.CompletionNotes,
                    CompletedByUserId = completed ? t.UserId : null,
                    CompletedAt = completed ? date + (end ?? TimeSpan.FromHours(12)) : null,
                    Instructions = t.Instructions.Select(i => new ContractTaskInstructionDto
                    {
                        Id = i.Id,
                        Title = i.Title,
                        Description = i.Description,
                        ContractTaskId = t.Id,
                        InstructionItemId = i.Id,
                        Completed = i.Completed,
                        CompletedByUserId = i.Completed ? t.UserId : null,
                        CompletedByName = i.Completed ? user?.UserName : null,
                        CompletionDate = i.Completed ? date + (end ?? TimeSpan.Zero) : null,
                    }).ToList(),
                    Images = new List<ContractTaskImageDto>(),
                },
            });
        }

        foreach (var c in seed.ClockIns)
        {
            var day = today.AddDays(c.DayOffset);
            var end = Time(c.End);
            store.ClockIns.Add(new UserClockInDto
            {
                Id = c.Id,
                UserId = c.UserId,
                SiteId = c.SiteId,
                StartDate = day + Time(c.Start)!.Value,
                EndDate = end is null ? null : day + end.Value,
                Completed = end is not null,
            });
        }

        foreach (var i in seed.Images)
        {
            store.Images.Add(new StoredImage
            {
                Id = i.Id,
                TaskId = i.TaskId,
                Bytes = Convert.FromBase64String(i.Base64),
                Notes = i.Notes,
                IsBeforeImage = i.IsBeforeImage,
            });
        }

        return store;
    }

    public SeedUser? FindUser(Guid id) => Users.FirstOrDefault(u => u.Id == id);

    public StoredTask? FindTask(Guid id) => Tasks.FirstOrDefault(t => t.Dto.Id == id);

    /// <summary>The task's DTO with its image list rebuilt from the stored images; image URLs use <paramref name="baseUrl"/>.</summary>
    public ContractTaskDto TaskDto(StoredTask task, string baseUrl)
    {
        task.Dto.Images = Images.Where(i => i.TaskId == task.Dto.Id).Select(i => new ContractTaskImageDto
        {
            Id = i.Id,
            IsBeforeImage = i.IsBeforeImage,
            Url = $"{baseUrl}/api/v1/contracttaskattachments/images/{i.Id}/download",
        }).ToList();
        return task.Dto;
    }

    public static RouteTaskStatus RouteStatus(ContractTaskDto task) =>
        task.Status == ContractTaskStatus.Completed ? RouteTaskStatus.Completed
        : task.Status == ContractTaskStatus.Pending && task.Date.Date < DateTime.Today ? RouteTaskStatus.Overdue
        : RouteTaskStatus.Pending;

    private static TimeSpan? Time(string? text) =>
        string.IsNullOrWhiteSpace(text) ? null : TimeSpan.ParseExact(text, new[] { @"hh\:mm", @"hh\:mm\:ss" }, CultureInfo.InvariantCulture);
}
