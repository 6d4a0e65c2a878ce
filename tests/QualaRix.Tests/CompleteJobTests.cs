/*
 * Tests drive the complete-job page and its attachments tab against a locally started API server.
 * They set up tasks and images in the server's store under its Gate lock, then read the store back
 * to check uploads, notes, deletes and completion. App settings steer the device side:
 * Device:PhotoFile names a temp copy of a PNG that PhotoFile finds by walking up to the solution
 * folder, and Device:PermissionStatus is set to Denied for the refused-permission test. Tasks come
 * from WorkerTask, which only picks tasks without images, so image counts start at zero.
 */
using AngleSharp.Dom;
using CalnoTra.Client.Infrastructure.ApiClient;
using QualaRix.ApiStub;
using QualaRix.Components;
using QualaRix.Components.Dialogs;
using static QualaRix.Tests.UiContext;

namespace QualaRix.Tests;

public class CompleteJobTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    [Fact]
    public async Task The_page_shows_the_task_and_site_and_a_photo_is_uploaded_noted_viewed_and_deleted()
    {
        await using var api = await ApiServer.StartAsync();
        var app = await api.SignedInAppAsync();
        await using var ui = new UiContext(app);
        using var photo = new PhotoFile();
        // Set before the page opens, so taking a photo returns this file's bytes.
        app.Set("Device:PhotoFile", photo.Path);
        var job = PendingJob(api);
        var page = ui.Open($"/complete-job/{job.Id}");

        // This text shows the attachments have loaded, so later clicks find a ready page.
        page.WaitForAssertion(() => Assert.Contains("No attachments yet", page.Markup), Wait);
        var taskCard = page.Find(".mud-card").TextContent;
        Assert.Contains(job.StaffTypeTitle!, taskCard);
        Assert.Contains(job.SiteTitle!, taskCard);
        Assert.Contains(job.SiteLocation!, taskCard);

        await ClickAsync(page, () => Button(page, "Take Photo"));
        page.WaitForAssertion(() => Assert.Single(page.FindAll(".attachment-card")), Wait);
        var image = Assert.Single(Images(api, job.Id));
        // The stored image must hold the file's bytes exactly.
        Assert.Equal(photo.Bytes, image.Bytes);

        await ClickAsync(page, () => Button(page, "Edit Notes", ".attachment-card"));
        // Run through InvokeAsync so the input event is handled on the renderer's dispatcher.
        await page.InvokeAsync(() => page.Find(".attachment-card textarea").Input("Leak under the sink"));
        await ClickAsync(page, () => Button(page, "Save", ".attachment-card"));
        page.WaitForAssertion(() => Assert.Contains("Leak under the sink", page.Find(".attachment-card").TextContent), Wait);
        Assert.Equal("Leak under the sink", Images(api, job.Id).Single().Notes);

        await ClickAsync(page, () => Button(page, "View", ".attachment-card"));
        page.WaitForAssertion(() => Assert.Equal($"data:image/jpeg;base64,{Convert.ToBase64String(photo.Bytes)}", page.Find(".mud-dialog img").GetAttribute("src")), Wait);
        await ClickAsync(page, () => Button(page, "Close", ".mud-dialog"));
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mud-dialog")), Wait);

        await ClickAsync(page, () => Button(page, "Delete", ".attachment-card"));
        page.WaitForAssertion(() => Assert.Contains("Are you sure you want to delete this image?", page.Find(".mud-dialog").TextContent), Wait);
        // Scoped to the dialog so this is the confirmation's Delete, not the card's.
        await ClickAsync(page, () => Button(page, "Delete", ".mud-dialog"));
        page.WaitForAssertion(() => Assert.Contains("No attachments yet", page.Markup), Wait);
        Assert.Empty(Images(api, job.Id));
    }

    [Fact]
    public async Task Complete_Job_completes_the_task_with_its_notes_and_goes_home()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var job = PendingJob(api);
        var page = ui.Open($"/complete-job/{job.Id}");
        page.WaitForAssertion(() => Assert.Contains("No attachments yet", page.Markup), Wait);

        await page.InvokeAsync(() => page.Find("textarea").Change("Washer replaced"));
        await ClickAsync(page, () => Button(page, "Complete Job"));

        // A successful completion navigates to the root path.
        page.WaitForAssertion(() => Assert.Equal("/", new Uri(ui.Navigation.Uri).AbsolutePath), Wait);
        lock (api.Store.Gate)
        {
            Assert.Equal(ContractTaskStatus.Completed, job.Status);
            Assert.Equal("Washer replaced", job.CompletionNotes);
        }
    }

    [Fact]
    public async Task A_failed_completion_keeps_the_page_and_says_why()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var job = PendingJob(api);
        var page = ui.Open($"/complete-job/{job.Id}");
        page.WaitForAssertion(() => Assert.Contains("No attachments yet", page.Markup), Wait);
        lock (api.Store.Gate)
        {
            // Removed after the page has loaded, so only the completion call meets the missing
            // task.
            api.Store.Tasks.RemoveAll(t => t.Dto.Id == job.Id);
        }

        await ClickAsync(page, () => Button(page, "Complete Job"));

        page.WaitForAssertion(() =>
        {
            var toast = page.Find(".mud-snackbar").TextContent;
            Assert.Contains("Could not complete the job", toast);
            Assert.Contains("Task not found.", toast);
        }, Wait);
        // The button is enabled again after the failure, and the address stays the same.
        page.WaitForAssertion(() => Assert.False(Button(page, "Complete Job").HasAttribute("disabled")), Wait);
        Assert.EndsWith($"/complete-job/{job.Id}", ui.Navigation.Uri);
    }

    [Theory]
    [InlineData(ContractTaskStatus.Pending, true, "Before")]
    [InlineData(ContractTaskStatus.Completed, false, "After")]
    public async Task A_photo_is_marked_before_or_after_by_the_tasks_status(ContractTaskStatus status, bool isBefore, string label)
    {
        await using var api = await ApiServer.StartAsync();
        var app = await api.SignedInAppAsync();
        await using var ui = new UiContext(app);
        using var photo = new PhotoFile();
        app.Set("Device:PhotoFile", photo.Path);
        // The inline rows expect before photos for pending tasks and after photos for completed
        // ones.
        var task = WorkerTask(api, t => t.Status == status);
        var page = ui.Open($"/complete-job/{task.Id}");
        page.WaitForAssertion(() => Assert.Contains("No attachments yet", page.Markup), Wait);

        await ClickAsync(page, () => Button(page, "Take Photo"));

        page.WaitForAssertion(() => Assert.Contains(label, page.Find(".attachment-card").TextContent), Wait);
        Assert.Equal(isBefore, Images(api, task.Id).Single().IsBeforeImage);
    }

    [Theory]
    [InlineData("   ", null, "No notes")]
    [InlineData("  Tap washer replaced  ", "Tap washer replaced", "Tap washer replaced")]
    public async Task A_saved_note_is_trimmed_and_a_blank_one_is_stored_as_none(string typed, string? stored, string shown)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var job = PendingJob(api);
        // An existing note must be replaced on save; blank input trims to empty, is stored as null
        // and shown as "No notes".
        AddImage(api, job.Id, "Old note");
        var page = ui.Open($"/complete-job/{job.Id}");
        page.WaitForAssertion(() => Assert.Contains("Old note", page.Find(".attachment-card").TextContent), Wait);

        await ClickAsync(page, () => Button(page, "Edit Notes", ".attachment-card"));
        await page.InvokeAsync(() => page.Find(".attachment-card textarea").Input(typed));
        await ClickAsync(page, () => Button(page, "Save", ".attachment-card"));

        page.WaitForAssertion(() =>
        {
            // The textarea disappearing shows the edit has closed.
            Assert.Empty(page.FindAll(".attachment-card textarea"));
            Assert.Contains(shown, page.Find(".attachment-card").TextContent);
        }, Wait);
        Assert.Equal(stored, Images(api, job.Id).Single().Notes);
    }

    [Theory]
    [InlineData("Take Photo", "Camera permission is required to take photos")]
    [InlineData("Choose from Gallery", "Photo library permission is required to select images")]
    public async Task A_refused_permission_warns_and_uploads_nothing(string button, string warning)
    {
        await using var api = await ApiServer.StartAsync();
        var app = await api.SignedInAppAsync();
        await using var ui = new UiContext(app);
        using var photo = new PhotoFile();
        app.Set("Device:PhotoFile", photo.Path);
        // With permission denied, neither photo button may upload anything.
        app.Set("Device:PermissionStatus", "Denied");
        var job = PendingJob(api);
        var page = ui.Open($"/complete-job/{job.Id}");
        page.WaitForAssertion(() => Assert.Contains("No attachments yet", page.Markup), Wait);

        await ClickAsync(page, () => Button(page, button));

        page.WaitForAssertion(() => Assert.Contains(warning, page.Find(".mud-snackbar").TextContent), Wait);
        Assert.Empty(Images(api, job.Id));
        Assert.Empty(page.FindAll(".attachment-card"));
    }

    [Fact]
    public async Task A_cancelled_delete_keeps_the_image()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var job = PendingJob(api);
        AddImage(api, job.Id, "Keep me");
        var page = ui.Open($"/complete-job/{job.Id}");
        page.WaitForAssertion(() => Assert.Single(page.FindAll(".attachment-card")), Wait);

        await ClickAsync(page, () => Button(page, "Delete", ".attachment-card"));
        page.WaitForAssertion(() => Assert.Single(page.FindAll(".mud-dialog")), Wait);
        // Cancel closes the dialog and leaves the image in the store and on the card.
        await ClickAsync(page, () => Button(page, "Cancel", ".mud-dialog"));

        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mud-dialog")), Wait);
        Assert.Single(Images(api, job.Id));
        Assert.Contains("Keep me", page.Find(".attachment-card").TextContent);
    }

    [Theory]
    [InlineData("not-a-guid", "The task id is not valid.")]
    [InlineData(null, "Task not found.")]
    public async Task A_bad_or_unknown_id_says_so_instead_of_the_form(string? id, string message)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // The null row uses a fresh Guid, which parses but names no task.
        var page = ui.Open($"/complete-job/{id ?? Guid.NewGuid().ToString()}");

        page.WaitForAssertion(() => Assert.Equal(message, page.Find(".mud-alert").TextContent.Trim()), Wait);
        Assert.DoesNotContain("Take Photo", page.Markup);
    }

    /// <summary>
    /// Searches "{within} button", trimmed to "button" when within is empty; Single throws unless
    /// exactly one button has the text, which is why the card's and the dialog's Delete need
    /// different scopes.
    /// </summary>
    private static IElement Button(IRenderedComponent<Routes> page, string text, string within = "") =>
        page.FindAll($"{within} button".Trim()).Single(b => b.TextContent.Trim() == text);

    private static ContractTaskDto PendingJob(ApiServer api) =>
        WorkerTask(api, t => t.TaskType == ContractTaskType.Job && t.Status == ContractTaskStatus.Pending);

    [Fact]
    public async Task The_attachments_follow_a_task_id_changed_while_the_first_load_runs()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var first = WorkerTask(api, t => t.Status == ContractTaskStatus.Pending);
        var second = WorkerTask(api, t => t.Status == ContractTaskStatus.Pending && t.Id != first.Id);
        AddImage(api, first.Id, "First task photo");
        AddImage(api, second.Id, "Second task photo");

        // The stand-in answers no request while its data is locked, so the first load is still running.
        using var held = new ManualResetEventSlim();
        // held signals that the holder thread owns the lock; release lets it go.
        using var release = new ManualResetEventSlim();
        // Holding Gate on another thread keeps the server from answering, so the first load stays
        // running.
        var holder = new Thread(() => { lock (api.Store.Gate) { held.Set(); release.Wait(); } });
        holder.Start();
        // Waits until the lock is taken before rendering.
        held.Wait();
        IRenderedComponent<TaskAttachmentsTab> tab;
        try
        {
            // Rendered directly with the first task id; its load blocks on the held lock.
            tab = ui.Bunit.Render<TaskAttachmentsTab>(p => p.Add(t => t.TaskId, first.Id).Add(t => t.TaskStatus, RouteTaskStatus.Pending));
            // The id changes to the second task before the first load can finish.
            tab.Render(p => p.Add(t => t.TaskId, second.Id));
        }
        finally
        {
            // Released in finally so the thread ends and the server unblocks even if rendering
            // throws.
            release.Set();
            holder.Join();
        }

        tab.WaitForAssertion(() => Assert.Contains("Second task photo", tab.Markup), Wait);
        // The first task's late answer must not appear.
        Assert.DoesNotContain("First task photo", tab.Markup);
    }

    /// <summary>The worker's first task that matches and has no images yet.</summary>
    private static ContractTaskDto WorkerTask(ApiServer api, Func<ContractTaskDto, bool> where)
    {
        // First throws if no task matches; tasks that have any image are skipped.
        lock (api.Store.Gate)
        {
            return api.Store.Tasks
                .Where(t => t.UserId == ApiServer.WorkerId && !api.Store.Images.Any(i => i.TaskId == t.Dto.Id))
                .Select(t => t.Dto).First(where);
        }
    }

    private static List<StoredImage> Images(ApiServer api, Guid taskId)
    {
        lock (api.Store.Gate)
        {
            // Copied into a new list under the lock, so the caller reads it without holding Gate.
            return api.Store.Images.Where(i => i.TaskId == taskId).ToList();
        }
    }

    private static void AddImage(ApiServer api, Guid taskId, string notes)
    {
        lock (api.Store.Gate)
        {
            // Always stored as a before image with the given notes.
            api.Store.Images.Add(new StoredImage { Id = Guid.NewGuid(), TaskId = taskId, Bytes = new byte[] { 1, 2, 3 }, Notes = notes, IsBeforeImage = true });
        }
    }

    /// <summary>A copy of the stand-in host's PNG in a temp file, for the camera and gallery stand-ins to return.</summary>
    private sealed class PhotoFile : IDisposable
    {
        public PhotoFile()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binaries to the folder holding the solution file; at the root
            // dir becomes null and the next lookup throws.
            while (!File.Exists(System.IO.Path.Combine(dir.FullName, "QualaRix.sln")))
            {
                dir = dir.Parent!;
            }

            // Kept so tests can compare uploads against these exact bytes.
            Bytes = File.ReadAllBytes(System.IO.Path.Combine(dir.FullName, "stubs", "Host", "photo.png"));
            File.WriteAllBytes(Path, Bytes);
        }

        /// <summary>
        /// Each instance gets a new temp name; the property initializer runs before the constructor
        /// body, so Path is set when the file is written.
        /// </summary>
        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".png");

        public byte[] Bytes { get; }

        /// <summary>
        /// Removes the temp file when the test ends.
        /// </summary>
        public void Dispose() => File.Delete(Path);
    }
}
