/*
 * Renders a read-only MudBlazor dialog showing the sign-off state of a site's tasks, with the
 * whole UI built through RenderTreeBuilder calls. BuildRenderTree hands two fragments to
 * MudDialog. BuildDialogContent draws a header with SiteName and then looks for the first task
 * whose IsSignedoff is true. When such a task exists, it delegates to BuildSignOffSummary and, if
 * the task carries a signature, to BuildSignature, which uses IsBase64String to choose between an
 * image and styled text. BuildDialogActions offers one button that closes the cascaded dialog
 * instance.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Preferences;

namespace QualaRix.Components.Dialogs
{
    [Authorize]
    public class ViewSignOffDataDialog : ComponentBase
    {
        /// <summary>
        /// SVG inner markup handed to MudIcon's Icon parameter; MudIcon wraps it in its own svg
        /// element, so each string holds only path or rect elements.
        /// </summary>
        private const string VerifiedUserIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 1L3 5v6c0 5.55 3.84 10.74 9 12 5.16-1.26 9-6.45 9-12V5l-9-4zm-2 16l-4-4 1.41-1.41L10 14.17l6.59-6.59L18 9l-8 8z\"/>";
        private const string CheckCircleIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm-2 15-5-5 1.41-1.41L10 14.17l7.59-7.59L19 8l-9 9z\"/>";
        private const string ClockIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M11.99 2C6.47 2 2 6.48 2 12s4.47 10 9.99 10C17.52 22 22 17.52 22 12S17.52 2 11.99 2zM12 20c-4.42 0-8-3.58-8-8s3.58-8 8-8 8 3.58 8 8-3.58 8-8 8z\"/><path d=\"M12.5 7H11v6l5.25 3.15.75-1.23-4.5-2.67z\"/>";
        private const string SignatureIcon = "<rect fill=\"none\" height=\"24\" width=\"24\"/><path d=\"M18.85,10.39l1.06-1.06c0.78-0.78,0.78-2.05,0-2.830L18.5,5.09c-0.78-0.78-2.05-0.78-2.83,0l-1.06,1.06L18.85,10.39z M13.19,7.56L4,16.76V21h4.24l9.19-9.19L13.19,7.56z M19,17.5c0,2.19-2.54,3.5-5,3.5c-0.55,0-1-0.45-1-1s0.45-1,1-1 c1.54,0,3-0.73,3-1.5c0-0.47-0.48-0.87-1.23-1.2l1.48-1.48C18.32,15.45,19,16.29,19,17.5z M4.58,13.35C3.61,12.790,3,12.06,3,11 c0-1.8,1.89-2.63,3.56-3.36C7.59,7.18,9,6.56,9,6c0-0.41-0.78-1-2-1C5.74,5,5.2,5.61,5.17,5.64C4.82,6.05,4.19,6.1,3.77,5.76 C3.36,5.42,3.28,4.81,3.62,4.38C3.73,4.24,4.76,3,7,3c2.24,0,4,1.32,4,3c0,1.87-1.93,2.72-3.64,3.47C6.42,9.88,5,10.5,5,11 c0,0.31,0.43,0.6,1.07,0.86L4.58,13.35z\"/>";

        /// <summary>
        /// Each lookup is cast to string, which yields the localized value, or the key itself when
        /// no resource entry exists.
        /// </summary>
        [Inject] private IStringLocalizer<ViewSignOffDataDialog> L { get; set; } = default!;
        [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;

        /// <summary>
        /// Supplied by the MudDialog host when the component is shown through the dialog service;
        /// Close depends on it, so the component must be opened as a dialog.
        /// </summary>
        [CascadingParameter] private IMudDialogInstance MudDialog { get; set; } = default!;
        [Parameter] public string SiteName { get; set; } = string.Empty;
        /// <summary>
        /// Only the first task with IsSignedoff true is read. A null list, an empty list or a list
        /// with no signed-off task leaves the dialog with just the header and divider.
        /// </summary>
        [Parameter] public List<UserContractTaskDto> Tasks { get; set; } = new();

        /// <summary>
        /// Sequence numbers are fixed per source position so the renderer can match frames between
        /// renders; the content fragments use 2–95 and the actions fragment 96–102, so new frames
        /// need fresh numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddComponentParameter(1, "DialogContent", (RenderFragment)BuildDialogContent);
            builder.AddComponentParameter(96, "DialogActions", (RenderFragment)BuildDialogActions);
            builder.CloseComponent();
        }

        private void BuildDialogContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStack>(2);
            builder.AddComponentParameter(3, "Spacing", 3);
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenElement(5, "div");
                stack.AddAttribute(6, "class", "d-flex align-center");
                stack.OpenComponent<MudIcon>(7);
                stack.AddComponentParameter(8, "Icon", VerifiedUserIcon);
                stack.AddComponentParameter(9, "Color", Color.Success);
                stack.AddComponentParameter(10, "Size", Size.Large);
                stack.AddComponentParameter(11, "Class", "mr-2");
                stack.CloseComponent();
                stack.OpenElement(13, "div");
                stack.OpenComponent<MudText>(14);
                stack.AddComponentParameter(15, "Typo", Typo.h6);
                stack.AddComponentParameter(16, "ChildContent", (RenderFragment)(text => text.AddContent(17, (string)L["Sign-Off Details"])));
                stack.CloseComponent();
                stack.OpenComponent<MudText>(19);
                stack.AddComponentParameter(20, "Typo", Typo.body2);
                stack.AddComponentParameter(21, "Color", Color.Secondary);
                stack.AddComponentParameter(22, "ChildContent", (RenderFragment)(text => text.AddContent(23, SiteName)));
                stack.CloseComponent();
                stack.CloseElement();
                stack.CloseElement();

                stack.OpenComponent<MudDivider>(25);
                stack.CloseComponent();

                // The null-conditional guards against a null Tasks parameter, and
                // GetValueOrDefault treats a null IsSignedoff as false, so only tasks explicitly
                // marked true qualify.
                var firstSignedOffTask = Tasks?.FirstOrDefault(t => t.IsSignedoff.GetValueOrDefault());
                // Returning here ends the stack after the divider, so neither the summary card nor
                // the signature card is rendered.
                if (firstSignedOffTask == null)
                    return;

                // Both the summary and the signature come from this single task; any later
                // signed-off tasks in the list are not shown.
                BuildSignOffSummary(stack, firstSignedOffTask);

                // A null or empty signature skips the signature card. A whitespace-only value
                // passes this check, fails IsBase64String and is rendered as text.
                if (!string.IsNullOrEmpty(firstSignedOffTask.SignoffSignature))
                    BuildSignature(stack, firstSignedOffTask.SignoffSignature);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Draws the green-tinted summary card: a localized heading that is always shown, then a
        /// date row only when SignoffAt has a value.
        /// </summary>
        private void BuildSignOffSummary(RenderTreeBuilder builder, UserContractTaskDto task)
        {
            builder.OpenComponent<MudPaper>(26);
            builder.AddComponentParameter(27, "Class", "pa-3");
            builder.AddComponentParameter(28, "Elevation", 2);
            builder.AddComponentParameter(29, "Style", "background: linear-gradient(135deg, #e8f5e9 0%, #ffffff 100%); border-left: 4px solid var(--mud-palette-success);");
            builder.AddComponentParameter(30, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudStack>(31);
                paper.AddComponentParameter(32, "Spacing", 2);
                paper.AddComponentParameter(33, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenElement(34, "div");
                    stack.AddAttribute(35, "class", "d-flex align-center");
                    stack.OpenComponent<MudIcon>(36);
                    stack.AddComponentParameter(37, "Icon", CheckCircleIcon);
                    stack.AddComponentParameter(38, "Color", Color.Success);
                    stack.AddComponentParameter(39, "Class", "mr-2");
                    stack.CloseComponent();
                    stack.OpenComponent<MudText>(41);
                    stack.AddComponentParameter(42, "Typo", Typo.subtitle1);
                    stack.AddComponentParameter(43, "Class", "font-weight-bold");
                    stack.AddComponentParameter(44, "ChildContent", (RenderFragment)(text => text.AddContent(45, (string)L["All tasks signed off"])));
                    stack.CloseComponent();
                    stack.CloseElement();

                    // This early return skips only the date row; the heading above has already
                    // been emitted.
                    if (!task.SignoffAt.HasValue)
                        return;

                    stack.OpenElement(46, "div");
                    stack.AddAttribute(47, "class", "d-flex align-center");
                    stack.OpenComponent<MudIcon>(48);
                    stack.AddComponentParameter(49, "Icon", ClockIcon);
                    stack.AddComponentParameter(50, "Size", Size.Small);
                    stack.AddComponentParameter(51, "Color", Color.Secondary);
                    stack.AddComponentParameter(52, "Class", "mr-2");
                    stack.CloseComponent();
                    stack.OpenComponent<MudText>(54);
                    stack.AddComponentParameter(55, "Typo", Typo.body2);
                    stack.AddComponentParameter(56, "ChildContent", (RenderFragment)(text =>
                    {
                        text.OpenElement(57, "strong");
                        text.AddContent(58, (string)L["Date & Time"]);
                        text.AddContent(59, ":");
                        text.CloseElement();
                        text.AddContent(60, " ");
                        // The custom format uses the current culture's month abbreviations and
                        // AM/PM designators: abbreviated month, two-digit day, four-digit year and
                        // 12-hour time.
                        text.AddContent(61, task.SignoffAt.Value.ToString("MMM dd, yyyy hh:mm tt"));
                    }));
                    stack.CloseComponent();
                    stack.CloseElement();
                }));
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a titled card for the signature. A value starting with a data:image/ URI is
        /// shown as an img; any other non-empty value is shown as centred text in a script font.
        /// </summary>
        private void BuildSignature(RenderTreeBuilder builder, string signature)
        {
            builder.OpenComponent<MudPaper>(62);
            builder.AddComponentParameter(63, "Class", "pa-3");
            builder.AddComponentParameter(64, "Elevation", 2);
            builder.AddComponentParameter(65, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudText>(66);
                paper.AddComponentParameter(67, "Typo", Typo.subtitle2);
                paper.AddComponentParameter(68, "Class", "mb-2 font-weight-bold");
                paper.AddComponentParameter(69, "ChildContent", (RenderFragment)(text =>
                {
                    text.OpenComponent<MudIcon>(70);
                    text.AddComponentParameter(71, "Icon", SignatureIcon);
                    text.AddComponentParameter(72, "Size", Size.Small);
                    text.AddComponentParameter(73, "Class", "mr-1");
                    text.CloseComponent();
                    text.AddMarkupContent(74, " ");
                    text.AddContent(75, (string)L["Signature"]);
                }));
                paper.CloseComponent();

                // The image branch returns after closing its frame, so the text frame below is not
                // also rendered for the same signature.
                if (IsBase64String(signature))
                {
                    paper.OpenComponent<MudPaper>(76);
                    paper.AddComponentParameter(77, "Class", "pa-2");
                    paper.AddComponentParameter(78, "Elevation", 1);
                    paper.AddComponentParameter(79, "Style", "border: 2px solid var(--mud-palette-primary);");
                    paper.AddComponentParameter(80, "ChildContent", (RenderFragment)(frame =>
                    {
                        frame.OpenElement(81, "img");
                        // The signature is placed directly in src, so it must be a complete data
                        // URI, including its media type and encoding, for the browser to display
                        // it.
                        frame.AddAttribute(82, "src", signature);
                        frame.AddAttribute(83, "alt", "Signature");
                        frame.AddAttribute(84, "style", "max-width: 100%; height: auto; display: block; background: white;");
                        frame.CloseElement();
                    }));
                    paper.CloseComponent();
                    return;
                }

                paper.OpenComponent<MudPaper>(85);
                paper.AddComponentParameter(86, "Class", "pa-4");
                paper.AddComponentParameter(87, "Elevation", 1);
                paper.AddComponentParameter(88, "Style", "border: 2px solid var(--mud-palette-primary); background: #fafafa;");
                paper.AddComponentParameter(89, "ChildContent", (RenderFragment)(frame =>
                {
                    frame.OpenComponent<MudText>(90);
                    frame.AddComponentParameter(91, "Typo", Typo.h5);
                    frame.AddComponentParameter(92, "Align", Align.Center);
                    // Browsers fall back to the generic cursive family when Brush Script MT is not
                    // available.
                    frame.AddComponentParameter(93, "Style", "font-family: 'Brush Script MT', cursive; color: var(--mud-palette-primary);");
                    // AddContent HTML-encodes the text, so any markup in a typed signature is
                    // displayed literally instead of being interpreted.
                    frame.AddComponentParameter(94, "ChildContent", (RenderFragment)(text => text.AddContent(95, signature)));
                    frame.CloseComponent();
                }));
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildDialogActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(97);
            // EventCallback.Factory binds the click to this component, so Blazor re-renders it
            // after Close runs; the mouse event arguments are discarded.
            builder.AddComponentParameter(98, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddComponentParameter(99, "Color", Color.Primary);
            builder.AddComponentParameter(100, "Variant", Variant.Filled);
            builder.AddComponentParameter(101, "ChildContent", (RenderFragment)(text => text.AddContent(102, (string)L["Close"])));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns true only for a non-blank string that starts with data:image/ in any letter
        /// case; for example, "DATA:IMAGE/png;base64,..." gives true, while a bare base64 payload
        /// without the data: prefix gives false.
        /// </summary>
        private bool IsBase64String(string? signature)
        {
            if (string.IsNullOrWhiteSpace(signature))
                return false;

            // Check if it's already a data URI
            if (signature.StartsWith("data:image/", StringComparison.OrdinalIgnoreCase))
                return true;

            return false;
        }

        /// <summary>
        /// Closes the hosting dialog without passing any result data back to the caller.
        /// </summary>
        private void Close() => MudDialog.Close();
    }
}
