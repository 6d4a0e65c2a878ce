// Stand-in for the API server: the api/v1 routes the client library calls, on the in-memory store.
// The caller is the bearer token's name identifier (set by the guard in ApiStub.Build).
using CalnoTra.Client.Infrastructure.ApiClient;

namespace QualaRix.ApiStub;

public static class Endpoints
{
    public static void Map(WebApplication app, StubStore store)
    {
        var v1 = app.MapGroup("api/v1");

        v1.MapPost("timesheets/get-overview", async (HttpContext ctx) =>
        {
            var request = await Http.Body<GetUserTimesheetOverviewRequest>(ctx.Request);
            if (request is null) return Http.Error(400, "A body is required.");
            var from = Local(request.StartDate).Date;
            var to = Local(request.EndDate).Date;
            lock (store.Gate)
            {
                var user = store.FindUser(request.UserId);
                if (user is null) return Http.Error(404, "User not found.");
                var baseUrl = Http.BaseUrl(ctx.Request);
                var jobs = store.Tasks
                    .Where(t => t.UserId == user.Id && t.Dto.Date.Date >= from && t.Dto.Date.Date <= to)
                    .OrderBy(t => t.Dto.Date).ThenBy(t => t.Dto.StartTime)
                    .Select(t => store.TaskDto(t, baseUrl)).ToList();
                var clockIns = store.ClockIns
                    .Where(c => c.UserId == user.Id && c.StartDate.Date >= from && c.StartDate.Date <= to)
                    .OrderBy(c => c.StartDate).ToList();
                var done = clockIns.Where(c => c.EndDate is not null).Aggregate(TimeSpan.Zero, (sum, c) => sum + (c.EndDate!.Value - c.StartDate));
                var ongoing = clockIns.Where(c => c.EndDate is null).Aggregate(TimeSpan.Zero, (sum, c) => sum + (DateTime.Now - c.StartDate));
                return Http.Json(new UserTimesheetOverviewDto
                {
                    UserId = user.Id,
                    UserName = user.UserName,
                    UserEmail = user.Email,
                    UserPhone = user.Phone,
                    Date = from,
                    Jobs = jobs,
                    ClockIns = clockIns,
                    TotalDuration = done,
                    OnGoingDuration = ongoing,
                    TotalOnGoingDurationTicks = (done + ongoing).Ticks,
                });
            }
        });

        v1.MapPost("sites/search", async (HttpContext ctx) =>
        {
            var request = await Http.Body<SearchSitesRequest>(ctx.Request) ?? new SearchSitesRequest();
            var page = Math.Max(1, request.PageNumber);
            var size = request.PageSize < 1 ? 10 : request.PageSize;
            var keyword = request.Keyword?.Trim();
            lock (store.Gate)
            {
                var matches = store.Sites
                    .Where(s => string.IsNullOrEmpty(keyword)
                        || (s.Title ?? "").Contains(keyword, StringComparison.OrdinalIgnoreCase)
                        || (s.Location ?? "").Contains(keyword, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(s => s.Title, StringComparer.OrdinalIgnoreCase).ToList();
                return Http.Json(new PaginationResponseOfSiteDto
                {
                    Data = matches.Skip((page - 1) * size).Take(size).ToList(),
                    CurrentPage = page,
                    PageSize = size,
                    TotalCount = matches.Count,
                    TotalPages = (matches.Count + size - 1) / size,
                });
            }
        });

        v1.MapGet("sites/{id:guid}", (Guid id) =>
        {
            lock (store.Gate)
            {
                var site = store.Sites.FirstOrDefault(s => s.Id == id);
                return site is null ? Http.Error(404, "Site not found.") : Http.Json(site);
            }
        });

        v1.MapGet("contracttasks/{id:guid}", (Guid id, HttpContext ctx) =>
        {
            lock (store.Gate)
            {
                var task = store.FindTask(id);
                return task is null ? Http.Error(404, "Task not found.") : Http.Json(store.TaskDto(task, Http.BaseUrl(ctx.Request)));
            }
        });

        v1.MapPost("contracttasks/complete-contract-task", async (HttpContext ctx) =>
        {
            var request = await Http.Body<CompleteContractTaskRequest>(ctx.Request);
            if (request is null) return Http.Error(400, "A body is required.");
            lock (store.Gate)
            {
                var task = store.FindTask(request.Id);
                if (task is null) return Http.Error(404, "Task not found.");
                task.Dto.Status = ContractTaskStatus.Completed;
                task.Dto.CompletedAt = DateTime.Now;
                task.Dto.CompletedByUserId = Http.UserId(ctx);
                task.Dto.CompletionNotes = request.CompletionNotes;
                return Http.Json(true);
            }
        });

        v1.MapPost("contracttasks/signoff-tasks", async (HttpContext ctx) =>
        {
            var request = await Http.Body<SignoffContractTasksRequest>(ctx.Request);
            if (request?.ContractTaskIds is not { Count: > 0 } || string.IsNullOrWhiteSpace(request.SignoffSignature))
            {
                return Http.Error(400, "Task ids and a signature are required.");
            }
            lock (store.Gate)
            {
                var tasks = request.ContractTaskIds.Distinct().Select(store.FindTask).ToList();
                if (tasks.Any(t => t is null)) return Http.Error(404, "Task not found.");
                var now = DateTime.Now;
                foreach (var task in tasks)
                {
                    task!.Dto.SignoffSignature = request.SignoffSignature;
                    task.Dto.SignoffAt = now;
                    task.Dto.IsSignedoff = true;
                }
                return Http.Json(true);
            }
        });

        v1.MapPost("contracttaskattachments/images", async (HttpContext ctx) =>
        {
            var request = await Http.Body<AddContractTaskImageRequest>(ctx.Request);
            if (request is null) return Http.Error(400, "A body is required.");
            var bytes = new byte[((request.ImageFile?.Length ?? 0) * 3 / 4) + 3];
            if (string.IsNullOrWhiteSpace(request.ImageFile) || !Convert.TryFromBase64String(request.ImageFile.Trim(), bytes, out var length) || length == 0)
            {
                return Http.Error(400, "imageFile must be a non-empty base64 string.");
            }
            lock (store.Gate)
            {
                if (store.FindTask(request.ContractTaskId) is null) return Http.Error(404, "Task not found.");
                var image = new StoredImage
                {
                    Id = Guid.NewGuid(),
                    TaskId = request.ContractTaskId,
                    Bytes = bytes[..length],
                    Notes = Note(request.Notes),
                    IsBeforeImage = request.IsBeforeImage,
                };
                store.Images.Add(image);
                return Http.Json(image.Id);
            }
        });

        v1.MapGet("contracttaskattachments/tasks/{contractTaskId:guid}/images", (Guid contractTaskId) =>
        {
            lock (store.Gate)
            {
                return Http.Json(store.Images.Where(i => i.TaskId == contractTaskId).Select(FileDto).ToList());
            }
        });

        v1.MapPut("contracttaskattachments/images/notes", async (HttpContext ctx) =>
        {
            var request = await Http.Body<UpdateContractTaskImageNotesRequest>(ctx.Request);
            if (request is null) return Http.Error(400, "A body is required.");
            lock (store.Gate)
            {
                var image = store.Images.FirstOrDefault(i => i.Id == request.ImageId);
                if (image is null) return Http.Error(404, "Image not found.");
                image.Notes = Note(request.Notes);
                return Http.Json(true);
            }
        });

        v1.MapDelete("contracttaskattachments/images/{imageId:guid}", (Guid imageId) =>
        {
            lock (store.Gate)
            {
                return store.Images.RemoveAll(i => i.Id == imageId) == 0 ? Http.Error(404, "Image not found.") : Http.Json(true);
            }
        });

        // Served without a token (ApiStub.Build lets it through) so an <img> tag can load it.
        v1.MapGet("contracttaskattachments/images/{imageId:guid}/download", (Guid imageId) =>
        {
            lock (store.Gate)
            {
                var image = store.Images.FirstOrDefault(i => i.Id == imageId);
                if (image is null) return Http.Error(404, "Image not found.");
                var png = image.Bytes.Length >= 4 && image.Bytes[0] == 0x89 && image.Bytes[1] == 0x50 && image.Bytes[2] == 0x4E && image.Bytes[3] == 0x47;
                return Results.File(image.Bytes, png ? "image/png" : "image/jpeg");
            }
        });

        v1.MapPost("userclockin/clock-in", async (HttpContext ctx) =>
        {
            var request = await Http.Body<ClockInRequest>(ctx.Request);
            if (request is null) return Http.Error(400, "A body is required.");
            var userId = Http.UserId(ctx);
            lock (store.Gate)
            {
                if (store.Sites.All(s => s.Id != request.SiteId)) return Http.Error(404, "Site not found.");
                if (store.ClockIns.Any(c => c.UserId == userId && c.EndDate is null)) return Http.Error(400, "Already clocked in.");
                var entry = new UserClockInDto { Id = Guid.NewGuid(), UserId = userId, SiteId = request.SiteId, StartDate = DateTime.Now };
                store.ClockIns.Add(entry);
                return Http.Json(entry.Id);
            }
        });

        v1.MapPost("userclockin/{id:guid}/clockout", (Guid id, HttpContext ctx) =>
        {
            var userId = Http.UserId(ctx);
            lock (store.Gate)
            {
                var entry = store.ClockIns.FirstOrDefault(c => c.Id == id && c.UserId == userId && c.EndDate is null);
                if (entry is null) return Http.Error(404, "No open clock-in with that id.");
                entry.EndDate = DateTime.Now;
                entry.Completed = true;
                return Http.Json(entry.Id);
            }
        });

        v1.MapGet("teamschedule/user-routes", (HttpContext ctx) =>
        {
            var text = ctx.Request.Query["targetDate"].ToString();
            var day = DateTime.Today;
            if (text.Length > 0)
            {
                if (!DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var parsed))
                {
                    return Http.Error(400, "targetDate is not a date.");
                }
                day = DateTime.SpecifyKind(parsed.Date, DateTimeKind.Local);
            }
            var userId = Http.UserId(ctx);
            lock (store.Gate)
            {
                var routes = store.Routes.Select(route => new UserTeamRouteDto
                {
                    Id = route.Id,
                    RouteCode = route.RouteCode,
                    RouteName = route.RouteName,
                    Date = day,
                    Products = route.Products,
                    Tasks = store.Tasks
                        .Where(t => t.RouteId == route.Id && t.UserId == userId && t.Dto.Date.Date == day)
                        .OrderBy(t => t.Dto.StartTime)
                        .Select(t => new UserContractTaskDto
                        {
                            Id = t.Dto.Id,
                            Date = t.Dto.Date,
                            StartTime = t.Dto.StartTime,
                            Status = StubStore.RouteStatus(t.Dto),
                            SiteId = t.Dto.SiteId ?? Guid.Empty,
                            SiteTitle = t.Dto.SiteTitle,
                            SiteLocation = t.Dto.SiteLocation,
                            ServiceTitle = t.Dto.ServiceTitle,
                            IsSignedoff = t.Dto.IsSignedoff,
                            SignoffAt = t.Dto.SignoffAt,
                            SignoffSignature = t.Dto.SignoffSignature,
                        }).ToList(),
                }).Where(r => r.Tasks.Count > 0).ToList();
                return Http.Json(routes);
            }
        });
    }

    private static ContractTaskImageFileDto FileDto(StoredImage image) => new()
    {
        Id = image.Id,
        ImageFile = image.Bytes,
        IsBeforeImage = image.IsBeforeImage,
        Notes = image.Notes,
    };

    private static string? Note(string? text) => string.IsNullOrWhiteSpace(text) ? null : text;

    private static DateTime Local(DateTime value) => value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : value;
}
