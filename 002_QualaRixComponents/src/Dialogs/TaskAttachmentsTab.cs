/*
 * Renders the image attachments of one task and lets the user add, view, annotate and delete them.
 * New images come from the device camera or gallery through the MAUI MediaPicker after a
 * permission check. They are base64-encoded and sent through the attachments client, and every
 * successful add, note save or delete then reloads the whole list through LoadAttachments. The
 * list lives in _attachments, while the boolean flags mark running operations so the render tree
 * can disable buttons or show progress during awaits. One _editingNoteId/_editingNoteText pair
 * holds the single note being edited, and the list loads on initialization and again when TaskId
 * changes to a new non-empty value.
 */
#pragma warning disable 1591

namespace QualaRix.Components.Dialogs
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using MudBlazor;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using CalnoTra.Client.Infrastructure.ApiClient;
    using CalnoTra.Client.Infrastructure.Preferences;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System;
    using System.IO;
    using Microsoft.Extensions.Localization;
    using Microsoft.Maui.ApplicationModel;
    using Microsoft.Maui.Media;
    using Microsoft.Maui.Storage;

    [Authorize]
    public class TaskAttachmentsTab : ComponentBase
    {
        /// <summary>
        /// Selects whose images are fetched and which task new uploads are attached to; a change to
        /// a new non-empty id triggers a reload in OnParametersSetAsync.
        /// </summary>
        [Parameter, EditorRequired] public Guid TaskId { get; set; }
        /// <summary>
        /// Read only when an image is uploaded: Completed marks the new image as an after image,
        /// and any other status marks it as a before image.
        /// </summary>
        [Parameter, EditorRequired] public RouteTaskStatus TaskStatus { get; set; }
        /// <summary>
        /// When true, the note text field and the Edit Notes and Delete buttons are not rendered;
        /// the Take Photo and Choose from Gallery buttons do not read this flag.
        /// </summary>
        [Parameter] public bool IsReadOnly { get; set; } = false;

        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private IContractTaskAttachmentsClient ContractTaskAttachmentsClient { get; set; } = default!;
        [Inject] private IStringLocalizer<TaskAttachmentsTab> L { get; set; } = default!;
        [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;

        // State management
        private List<ContractTaskImageFileDto>? _attachments;
        /// <summary>
        /// True while LoadAttachments runs; it stops overlapping loads and decides between the
        /// progress bar, the list and the empty-state panel.
        /// </summary>
        private bool _isLoadingAttachments;
        /// <summary>
        /// Disables both add buttons from the start of UploadImage until its finally block, which
        /// includes the reload that follows the upload.
        /// </summary>
        private bool _isUploadingImage;
        /// <summary>
        /// A single flag shared by all cards, so while one delete runs every Delete button is
        /// disabled.
        /// </summary>
        private bool _isDeletingImage;
        /// <summary>
        /// Disables Cancel and Save and swaps the Save label for a spinner while the note request
        /// is pending.
        /// </summary>
        private bool _isUpdatingNote;
        /// <summary>
        /// Id of the one card in note-edit mode, or null for none; starting an edit on another card
        /// replaces it and drops any unsaved text in the buffer.
        /// </summary>
        private Guid? _editingNoteId;
        /// <summary>
        /// Edit buffer for the note; it is sent only when Save is clicked and never written back
        /// into the attachment itself.
        /// </summary>
        private string _editingNoteText = string.Empty;
        /// <summary>
        /// Last TaskId a load was started for; OnParametersSetAsync compares against it so
        /// parameter sets with the same id do not refetch.
        /// </summary>
        private Guid _previousTaskId = Guid.Empty;

        /// <summary>
        /// Get the count of attachments for the task
        /// </summary>
        public int AttachmentCount => _attachments?.Count ?? 0;

        /// <summary>
        /// Builds, in order, the paper with the two add buttons, the optional progress bar, then
        /// either the heading and one card per attachment or the empty-state panel, and finally a
        /// style block.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each frame gets a literal sequence number that the renderer's diff uses to match
            // frames between renders, so these numbers must stay fixed per source position and
            // never be computed.
            builder.OpenComponent<MudStack>(0);
            builder.AddComponentParameter(1, "Spacing", 3);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Capture / pick buttons
                content.OpenComponent<MudPaper>(3);
                content.AddComponentParameter(4, "Class", "pa-3");
                content.AddComponentParameter(5, "Elevation", 2);
                content.AddAttribute(6, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<MudStack>(7);
                    paper.AddComponentParameter(8, "Row", true);
                    paper.AddComponentParameter(9, "Spacing", 2);
                    paper.AddComponentParameter(10, "Justify", (Justify?)Justify.Center);
                    paper.AddAttribute(11, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<MudButton>(12);
                        // Creating the callback with this as receiver makes Blazor re-render after
                        // the handler, and also at its first incomplete await, so
                        // _isUploadingImage set inside UploadImage shows up while the upload is
                        // still pending.
                        row.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, TakePhoto));
                        row.AddComponentParameter(14, "Variant", Variant.Filled);
                        row.AddComponentParameter(15, "Color", Color.Primary);
                        row.AddComponentParameter(16, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><circle cx=\"12\" cy=\"12\" r=\"3.2\"/><path d=\"M9 2L7.17 4H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h16c1.1 0 2-.9 2-2V6c0-1.1-.9-2-2-2h-3.17L15 2H9zm3 15c-2.76 0-5-2.24-5-5s2.24-5 5-5 5 2.24 5 5-2.24 5-5 5z\"/>");
                        row.AddComponentParameter(17, "Disabled", _isUploadingImage);
                        row.AddAttribute(18, "ChildContent", (RenderFragment)(text => text.AddContent(19, (string)L["Take Photo"])));
                        row.CloseComponent();

                        row.OpenComponent<MudButton>(21);
                        row.AddComponentParameter(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, PickImage));
                        row.AddComponentParameter(23, "Variant", Variant.Filled);
                        row.AddComponentParameter(24, "Color", Color.Secondary);
                        row.AddComponentParameter(25, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M22 16V4c0-1.1-.9-2-2-2H8c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h12c1.1 0 2-.9 2-2zm-11-4l2.03 2.71L16 11l4 5H8l3-4zM2 6v14c0 1.1.9 2 2 2h14v-2H4V6H2z\"/>");
                        row.AddComponentParameter(26, "Disabled", _isUploadingImage);
                        row.AddAttribute(27, "ChildContent", (RenderFragment)(text => text.AddContent(28, (string)L["Choose from Gallery"])));
                        row.CloseComponent();
                    }));
                    paper.CloseComponent();
                }));
                content.CloseComponent();

                // The progress bar appears for every load, including the reload after an add, save
                // or delete, and in that case the current cards stay rendered beneath it.
                if (_isLoadingAttachments)
                {
                    content.OpenComponent<MudProgressLinear>(29);
                    content.AddComponentParameter(30, "Indeterminate", true);
                    content.AddComponentParameter(31, "Color", Color.Primary);
                    content.CloseComponent();

                    content.OpenComponent<MudText>(33);
                    content.AddComponentParameter(34, "Align", Align.Center);
                    content.AddComponentParameter(35, "Typo", Typo.caption);
                    content.AddAttribute(36, "ChildContent", (RenderFragment)(text => text.AddContent(37, (string)L["Loading attachments..."])));
                    content.CloseComponent();
                }

                // Three outcomes: a non-empty list renders cards even during a load; a null or
                // empty list during a load renders only the progress bar; a null or empty list
                // while idle renders the empty-state panel. On first open _attachments is null and
                // a load is running, so only the progress bar shows.
                if (_attachments != null && _attachments.Any())
                {
                    content.OpenComponent<MudText>(38);
                    content.AddComponentParameter(39, "Typo", Typo.h6);
                    content.AddComponentParameter(40, "Class", "mb-2");
                    content.AddAttribute(41, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenComponent<MudIcon>(42);
                        header.AddComponentParameter(43, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M21 19V5c0-1.1-.9-2-2-2H5c-1.1 0-2 .9-2 2v14c0 1.1.9 2 2 2h14c1.1 0 2-.9 2-2zM8.5 13.5l2.5 3.01L14.5 12l4.5 6H5l3.5-4.5z\"/>");
                        header.AddComponentParameter(44, "Size", Size.Small);
                        header.AddComponentParameter(45, "Class", "mr-2");
                        header.CloseComponent();
                        header.AddMarkupContent(46, " ");
                        header.AddContent(47, (string)L["Images"]);
                        header.AddContent(48, " (");
                        // With three attachments the heading reads as the localized word for
                        // Images followed by " (3)".
                        header.AddContent(49, _attachments.Count);
                        header.AddMarkupContent(50, ")");
                    }));
                    content.CloseComponent();

                    // Every card reuses the same sequence numbers, so the diff pairs cards by
                    // position; after a delete, the cards after it are updated in place. The
                    // foreach variable is fresh per iteration, so each lambda below captures its
                    // own attachment.
                    foreach (var attachment in _attachments)
                    {
                        content.OpenComponent<MudCard>(51);
                        content.AddComponentParameter(52, "Elevation", 3);
                        content.AddComponentParameter(53, "Class", "attachment-card");
                        content.AddAttribute(54, "ChildContent", (RenderFragment)(card =>
                        {
                            // Runs on every render of every card and re-encodes the full byte
                            // array each time.
                            var imageSource = GetImageSource(attachment.ImageFile);
                            // An empty source, from missing bytes or a failed encoding, renders a
                            // grey placeholder with no click handler; the View button in the
                            // actions row is rendered either way.
                            if (!string.IsNullOrEmpty(imageSource))
                            {
                                card.OpenElement(55, "div");
                                card.AddAttribute(56, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewImage(attachment)));
                                // position: relative anchors the absolutely positioned overlay to
                                // this wrapper, so it covers exactly the image area.
                                card.AddAttribute(57, "style", "cursor: pointer; position: relative;");

                                card.OpenComponent<MudCardMedia>(58);
                                card.AddComponentParameter(59, "Image", imageSource);
                                card.AddComponentParameter(60, "Height", 200);
                                card.CloseComponent();

                                // Overlay layered over the image; its look and hover behaviour
                                // come from the style block emitted at the end of the render.
                                card.OpenElement(62, "div");
                                card.AddAttribute(63, "class", "image-overlay");
                                card.OpenComponent<MudIcon>(64);
                                card.AddComponentParameter(65, "Icon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/><path d=\"M12 10h-2v2H9v-2H7V9h2V7h1v2h2v1z\"/>");
                                card.AddComponentParameter(66, "Size", Size.Large);
                                card.AddComponentParameter(67, "Color", Color.Surface);
                                card.CloseComponent();
                                card.CloseElement();

                                card.CloseElement();
                            }
                            else
                            {
                                card.OpenComponent<MudPaper>(68);
                                card.AddComponentParameter(69, "Height", "200px");
                                card.AddComponentParameter(70, "Class", "d-flex align-center justify-center");
                                card.AddComponentParameter(71, "Style", "background-color: #f5f5f5;");
                                card.AddAttribute(72, "ChildContent", (RenderFragment)(placeholder =>
                                {
                                    placeholder.OpenComponent<MudIcon>(73);
                                    placeholder.AddComponentParameter(74, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M0 0h24v24H0zm0 0h24v24H0zm21 19c0 1.1-.9 2-2 2H5c-1.1 0-2-.9-2-2V5c0-1.1.9-2 2-2h14c1.1 0 2 .9 2 2\" fill=\"none\"/><path d=\"M21 5v6.59l-3-3.01-4 4.01-4-4-4 4-3-3.01V5c0-1.1.9-2 2-2h14c1.1 0 2 .9 2 2zm-3 6.42l3 3.01V19c0 1.1-.9 2-2 2H5c-1.1 0-2-.9-2-2v-6.58l3 2.99 4-4 4 4 4-3.99z\"/>");
                                    placeholder.AddComponentParameter(75, "Size", Size.Large);
                                    placeholder.AddComponentParameter(76, "Color", Color.Secondary);
                                    placeholder.CloseComponent();
                                }));
                                card.CloseComponent();
                            }

                            card.OpenComponent<MudCardContent>(77);
                            card.AddAttribute(78, "ChildContent", (RenderFragment)(body =>
                            {
                                // The text field appears only on the card being edited and only
                                // when not read-only; otherwise the saved notes or a "No notes"
                                // caption are shown.
                                if (_editingNoteId == attachment.Id && !IsReadOnly)
                                {
                                    body.OpenComponent<MudTextField<string>>(79);
                                    body.AddComponentParameter(80, "Label", (string)L["Notes"]);
                                    body.AddComponentParameter(81, "Variant", Variant.Outlined);
                                    body.AddComponentParameter(82, "Lines", 3);
                                    // MaxLength caps typing at 500 characters and Counter shows
                                    // the count against 500; SaveNote itself does not check the
                                    // length.
                                    body.AddComponentParameter(83, "MaxLength", 500);
                                    body.AddComponentParameter(84, "Counter", (int?)500);
                                    // Immediate makes the field raise ValueChanged on each input
                                    // rather than on blur, so the buffer is current when Save is
                                    // clicked while the field still has focus.
                                    body.AddComponentParameter(85, "Immediate", true);
                                    body.AddComponentParameter(86, "Value", _editingNoteText);
                                    // Value and ValueChanged bind the field to _editingNoteText by
                                    // hand; only the buffer changes, so Cancel leaves the
                                    // displayed notes as they were.
                                    body.AddComponentParameter(87, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _editingNoteText = value));
                                    body.CloseComponent();
                                }
                                else if (!string.IsNullOrEmpty(attachment.Notes))
                                {
                                    body.OpenComponent<MudText>(88);
                                    body.AddComponentParameter(89, "Typo", Typo.body2);
                                    // pre-wrap keeps the line breaks of notes entered in the
                                    // multi-line field.
                                    body.AddComponentParameter(90, "Style", "white-space: pre-wrap;");
                                    body.AddAttribute(91, "ChildContent", (RenderFragment)(notes =>
                                    {
                                        notes.OpenComponent<MudIcon>(92);
                                        notes.AddComponentParameter(93, "Icon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M22 10l-6-6H4c-1.1 0-2 .9-2 2v12.01c0 1.1.9 1.99 2 1.99l16-.01c1.1 0 2-.89 2-1.99v-8zm-7-4.5l5.5 5.5H15V5.5z\"/>");
                                        notes.AddComponentParameter(94, "Size", Size.Small);
                                        notes.AddComponentParameter(95, "Class", "mr-1");
                                        notes.CloseComponent();
                                        notes.AddMarkupContent(96, " ");
                                        notes.AddContent(97, attachment.Notes);
                                    }));
                                    body.CloseComponent();
                                }
                                else
                                {
                                    body.OpenComponent<MudText>(98);
                                    body.AddComponentParameter(99, "Typo", Typo.caption);
                                    body.AddComponentParameter(100, "Color", Color.Secondary);
                                    body.AddAttribute(101, "ChildContent", (RenderFragment)(text => text.AddContent(102, (string)L["No notes"])));
                                    body.CloseComponent();
                                }

                                body.OpenComponent<MudText>(103);
                                body.AddComponentParameter(104, "Typo", Typo.caption);
                                body.AddComponentParameter(105, "Color", Color.Secondary);
                                body.AddComponentParameter(106, "Class", "mt-2");
                                body.AddAttribute(107, "ChildContent", (RenderFragment)(kind =>
                                {
                                    kind.OpenComponent<MudIcon>(108);
                                    // IsBeforeImage picks both the icon and the Before/After
                                    // label; UploadImage sets that value from TaskStatus.
                                    kind.AddComponentParameter(109, "Icon", attachment.IsBeforeImage
                                        ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M11.99 2C6.47 2 2 6.48 2 12s4.47 10 9.99 10C17.52 22 22 17.52 22 12S17.52 2 11.99 2zM12 20c-4.42 0-8-3.58-8-8s3.58-8 8-8 8 3.58 8 8-3.58 8-8 8z\"/><path d=\"M12.5 7H11v6l5.25 3.15.75-1.23-4.5-2.67z\"/>"
                                        : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm-2 15-5-5 1.41-1.41L10 14.17l7.59-7.59L19 8l-9 9z\"/>");
                                    kind.AddComponentParameter(110, "Size", Size.Small);
                                    kind.AddComponentParameter(111, "Class", "mr-1");
                                    kind.CloseComponent();
                                    kind.AddMarkupContent(112, " ");
                                    kind.AddContent(113, attachment.IsBeforeImage ? (string)L["Before"] : (string)L["After"]);
                                }));
                                body.CloseComponent();
                            }));
                            card.CloseComponent();

                            card.OpenComponent<MudCardActions>(115);
                            card.AddAttribute(116, "ChildContent", (RenderFragment)(actions =>
                            {
                                // This branch tests only _editingNoteId, so on the card being
                                // edited Cancel and Save replace the View, Edit Notes and Delete
                                // buttons.
                                if (_editingNoteId == attachment.Id)
                                {
                                    actions.OpenComponent<MudButton>(117);
                                    actions.AddComponentParameter(118, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelEditNote));
                                    actions.AddComponentParameter(119, "Variant", Variant.Text);
                                    actions.AddComponentParameter(120, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.47 2 2 6.47 2 12s4.47 10 10 10 10-4.47 10-10S17.53 2 12 2zm5 13.59L15.59 17 12 13.41 8.41 17 7 15.59 10.59 12 7 8.41 8.41 7 12 10.59 15.59 7 17 8.41 13.41 12 17 15.59z\"/>");
                                    actions.AddComponentParameter(121, "Size", Size.Small);
                                    actions.AddComponentParameter(122, "Disabled", _isUpdatingNote);
                                    actions.AddAttribute(123, "ChildContent", (RenderFragment)(text => text.AddContent(124, (string)L["Cancel"])));
                                    actions.CloseComponent();

                                    actions.OpenComponent<MudButton>(126);
                                    // Only the id is passed; the text is read from the shared
                                    // buffer at the moment Save runs.
                                    actions.AddComponentParameter(127, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SaveNote(attachment.Id)));
                                    actions.AddComponentParameter(128, "Variant", Variant.Filled);
                                    actions.AddComponentParameter(129, "Color", Color.Success);
                                    actions.AddComponentParameter(130, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M17 3H5c-1.11 0-2 .9-2 2v14c0 1.1.89 2 2 2h14c1.1 0 2-.9 2-2V7l-4-4zm-5 16c-1.66 0-3-1.34-3-3s1.34-3 3-3 3 1.34 3 3-1.34 3-3 3zm3-10H5V5h10v4z\"/>");
                                    actions.AddComponentParameter(131, "Size", Size.Small);
                                    actions.AddComponentParameter(132, "Disabled", _isUpdatingNote);
                                    actions.AddAttribute(133, "ChildContent", (RenderFragment)(save =>
                                    {
                                        // While the save is pending the button shows a spinner
                                        // instead of its label.
                                        if (_isUpdatingNote)
                                        {
                                            save.OpenComponent<MudProgressCircular>(134);
                                            save.AddComponentParameter(135, "Size", Size.Small);
                                            save.AddComponentParameter(136, "Indeterminate", true);
                                            save.CloseComponent();
                                        }
                                        else
                                        {
                                            save.AddContent(137, (string)L["Save"]);
                                        }
                                    }));
                                    actions.CloseComponent();
                                }
                                else
                                {
                                    actions.OpenComponent<MudButton>(138);
                                    actions.AddComponentParameter(139, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewImage(attachment)));
                                    actions.AddComponentParameter(140, "Variant", Variant.Text);
                                    actions.AddComponentParameter(141, "StartIcon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/><path d=\"M12 10h-2v2H9v-2H7V9h2V7h1v2h2v1z\"/>");
                                    actions.AddComponentParameter(142, "Size", Size.Small);
                                    actions.AddAttribute(143, "ChildContent", (RenderFragment)(text => text.AddContent(144, (string)L["View"])));
                                    actions.CloseComponent();

                                    // In read-only mode the View button is the only action left on
                                    // each card.
                                    if (!IsReadOnly)
                                    {
                                        actions.OpenComponent<MudButton>(145);
                                        actions.AddComponentParameter(146, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => StartEditNote(attachment)));
                                        actions.AddComponentParameter(147, "Variant", Variant.Text);
                                        actions.AddComponentParameter(148, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M3 17.25V21h3.75L17.81 9.94l-3.75-3.75L3 17.25zM20.71 7.04c.39-.39.39-1.02 0-1.41l-2.34-2.34c-.39-.39-1.02-.39-1.41 0l-1.83 1.83 3.75 3.75 1.83-1.83z\"/>");
                                        actions.AddComponentParameter(149, "Size", Size.Small);
                                        actions.AddAttribute(150, "ChildContent", (RenderFragment)(text => text.AddContent(151, (string)L["Edit Notes"])));
                                        actions.CloseComponent();

                                        actions.OpenComponent<MudButton>(153);
                                        // DeleteImage asks for confirmation before it sets any
                                        // state or calls the client.
                                        actions.AddComponentParameter(154, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteImage(attachment.Id)));
                                        actions.AddComponentParameter(155, "Variant", Variant.Text);
                                        actions.AddComponentParameter(156, "Color", Color.Error);
                                        actions.AddComponentParameter(157, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zM19 4h-3.5l-1-1h-5l-1 1H5v2h14V4z\"/>");
                                        actions.AddComponentParameter(158, "Size", Size.Small);
                                        actions.AddComponentParameter(159, "Disabled", _isDeletingImage);
                                        actions.AddAttribute(160, "ChildContent", (RenderFragment)(text => text.AddContent(161, (string)L["Delete"])));
                                        actions.CloseComponent();
                                    }
                                }
                            }));
                            card.CloseComponent();
                        }));
                        content.CloseComponent();
                    }
                }
                else if (!_isLoadingAttachments)
                {
                    content.OpenComponent<MudPaper>(162);
                    content.AddComponentParameter(163, "Class", "pa-6 text-center");
                    content.AddComponentParameter(164, "Elevation", 0);
                    content.AddAttribute(165, "ChildContent", (RenderFragment)(empty =>
                    {
                        empty.OpenComponent<MudIcon>(166);
                        empty.AddComponentParameter(167, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/><path d=\"M21.9,21.9l-8.49-8.49l0,0L3.59,3.59l0,0L2.1,2.1L0.69,3.51L3,5.83V19c0,1.1,0.9,2,2,2h13.17l2.31,2.31L21.9,21.9z M5,18 l3.5-4.5l2.5,3.01L12.17,15l3,3H5z M21,18.17L5.83,3H19c1.1,0,2,0.9,2,2V18.17z\"/></g>");
                        empty.AddComponentParameter(168, "Size", Size.Large);
                        empty.AddComponentParameter(169, "Color", Color.Secondary);
                        empty.CloseComponent();

                        empty.OpenComponent<MudText>(171);
                        empty.AddComponentParameter(172, "Typo", Typo.body1);
                        empty.AddComponentParameter(173, "Color", Color.Secondary);
                        empty.AddComponentParameter(174, "Class", "mt-2");
                        empty.AddAttribute(175, "ChildContent", (RenderFragment)(text => text.AddContent(176, (string)L["No attachments yet"])));
                        empty.CloseComponent();

                        empty.OpenComponent<MudText>(178);
                        empty.AddComponentParameter(179, "Typo", Typo.caption);
                        empty.AddComponentParameter(180, "Color", Color.Secondary);
                        empty.AddAttribute(181, "ChildContent", (RenderFragment)(text => text.AddContent(182, (string)L["Add images to document your work"])));
                        empty.CloseComponent();
                    }));
                    content.CloseComponent();
                }
            }));
            builder.CloseComponent();

            // Emitted as raw markup after the stack on each render. pointer-events: none lets
            // clicks pass through the overlay to the wrapper div that holds onclick, and the
            // "div:hover .image-overlay" selector darkens the overlay when any div containing it
            // is hovered.
            builder.AddMarkupContent(184, @"<style>
    /* Attachment Card Styles */
    .attachment-card {
        transition: transform 0.2s ease-in-out;
    }

        .attachment-card:hover {
            transform: translateY(-2px);
        }

    /* Image Overlay for zoom indication */
    .image-overlay {
        position: absolute;
        top: 0;
        left: 0;
        width: 100%;
        height: 100%;
        background-color: rgba(0, 0, 0, 0);
        display: flex;
        align-items: center;
        justify-content: center;
        transition: background-color 0.3s ease;
        pointer-events: none;
    }

        .image-overlay .mud-icon-root {
            opacity: 0;
            transition: opacity 0.3s ease;
        }

    div:hover .image-overlay {
        background-color: rgba(0, 0, 0, 0.4);
    }

        div:hover .image-overlay .mud-icon-root {
            opacity: 1;
        }
</style>");
        }

        /// <summary>
        /// The id is recorded before loading so that OnParametersSetAsync, which Blazor runs after
        /// initialization on first render, sees no change and does not fetch a second time; this
        /// first load runs even when TaskId is Guid.Empty.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _previousTaskId = TaskId;
            await LoadAttachments();
        }

        protected override async Task OnParametersSetAsync()
        {
            // Guid.Empty is skipped and leaves the current list in place. Example: TaskId goes A,
            // then Empty, then A; _previousTaskId stays A throughout, so neither change reloads.
            if (TaskId != Guid.Empty && TaskId != _previousTaskId)
            {
                _previousTaskId = TaskId;
                await LoadAttachments();
            }
        }

        /// <summary>
        /// Public so a parent can force a refresh. A call made while a load is running returns at
        /// once without waiting, and the caller gets whatever the running load produces; that load
        /// fetches again when TaskId changed meanwhile.
        /// </summary>
        public async Task LoadAttachments()
        {
            // Returns at once without waiting, so overlapping triggers, such as a parameter change
            // during the reload after an upload, collapse into the load already running.
            if (_isLoadingAttachments) return;

            _isLoadingAttachments = true;
            // Captured before the await so the check at the end can detect a parameter change that
            // arrived while the request was pending.
            var taskId = TaskId;

            try
            {
                // Replaces the whole list reference, and the next render reads the new list.
                _attachments = await ContractTaskAttachmentsClient.GetImagesAsync(TaskId);
            }
            catch (Exception ex)
            {
                // The localizer formats the exception message into the {0} placeholder of the
                // resource string.
                Snackbar.Add(L["Failed to load attachments: {0}", ex.Message], Severity.Error);
                // A failure leaves an empty list rather than null or the previous task's list, so
                // the empty-state panel shows and AttachmentCount reports 0.
                _attachments = new List<ContractTaskImageFileDto>();
            }
            finally
            {
                // Cleared before the TaskId check so that the recursive call below is not stopped
                // by its own guard.
                _isLoadingAttachments = false;
            }

            // Example: a load for A starts, then TaskId becomes B mid-request; the call from
            // OnParametersSetAsync returns at the guard, and here A differs from B, so B is
            // fetched. The recursion stops once TaskId stays the same for a whole load.
            if (taskId != TaskId) await LoadAttachments();
        }

        private string GetImageSource(byte[]? imageBytes)
        {
            // Null or zero-length input returns the empty string, which the card treats as having
            // no image.
            if (imageBytes == null || imageBytes.Length == 0)
            {
                return string.Empty;
            }

            // Example: bytes 01 02 03 encode to "AQID", giving "data:image/jpeg;base64,AQID"; the
            // MIME type is image/jpeg for every input.
            try
            {
                // Convert byte[] to base64 string
                var base64 = Convert.ToBase64String(imageBytes);
                // Return with data URI prefix for image display
                return $"data:image/jpeg;base64,{base64}";
            }
            catch
            {
                // Any exception during encoding gives the same empty result as missing bytes.
                return string.Empty;
            }
        }

        /// <summary>
        /// Re-encodes the bytes and passes the data URI to ImageViewerDialog under the name
        /// "ImageSource"; that name has to match a parameter of the dialog. An attachment without
        /// bytes passes the empty string.
        /// </summary>
        private async Task ViewImage(ContractTaskImageFileDto attachment)
        {
            var parameters = new DialogParameters
            {
                { "ImageSource", GetImageSource(attachment.ImageFile) }
            };

            // Extra-large maximum width with FullWidth lets the image use most of the screen, and
            // CloseButton adds a close control to the dialog.
            var options = new DialogOptions
            {
                MaxWidth = MaxWidth.ExtraLarge,
                FullWidth = true,
                CloseButton = true
            };

            // The dialog reference that ShowAsync returns is discarded.
            await DialogService.ShowAsync<ImageViewerDialog>(L["View Image"], parameters, options);
        }

        // Permission check methods
        private async Task<bool> CheckAndRequestCameraPermission()
        {
            // Checks first and prompts only when the permission is not yet granted, so users who
            // already allowed it see no prompt.
            var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.Camera>();

            if (status != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            {
                status = await Microsoft.Maui.ApplicationModel.Permissions.RequestAsync<Microsoft.Maui.ApplicationModel.Permissions.Camera>();
            }

            // Re-tested after the request, so any status other than Granted, whether from the
            // check or the prompt, ends with a warning snackbar and false.
            if (status != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            {
                Snackbar.Add(L["Camera permission is required to take photos"], Severity.Warning);
                return false;
            }

            return true;
        }

        private async Task<bool> CheckAndRequestPhotoPermission()
        {
            // Same check-then-request flow as the camera helper, applied to the Photos permission.
            var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.Photos>();

            if (status != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            {
                status = await Microsoft.Maui.ApplicationModel.Permissions.RequestAsync<Microsoft.Maui.ApplicationModel.Permissions.Photos>();
            }

            if (status != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            {
                Snackbar.Add(L["Photo library permission is required to select images"], Severity.Warning);
                return false;
            }

            return true;
        }

        // MAUI: Take photo using device camera (with permission check)
        private async Task TakePhoto()
        {
            try
            {
                // The helper has already shown its warning, so a refused permission returns
                // silently here.
                if (!await CheckAndRequestCameraPermission())
                    return;

                var photo = await Microsoft.Maui.Media.MediaPicker.Default.CapturePhotoAsync();
                // A null result, which is what MediaPicker returns when the user cancels, uploads
                // nothing and shows no message.
                if (photo != null)
                {
                    await UploadImage(photo);
                }
            }
            catch (Exception ex)
            {
                // UploadImage catches its own errors, so this catch covers failures in the
                // permission calls and in the capture itself.
                Snackbar.Add(L["Failed to take photo: {0}", ex.Message], Severity.Error);
            }
        }

        // MAUI: Pick image from device gallery (with permission check)
        private async Task PickImage()
        {
            try
            {
                if (!await CheckAndRequestPhotoPermission())
                    return;

                // Same flow as TakePhoto, with the gallery picker in place of the camera.
                var photo = await Microsoft.Maui.Media.MediaPicker.Default.PickPhotoAsync();
                if (photo != null)
                {
                    await UploadImage(photo);
                }
            }
            catch (Exception ex)
            {
                Snackbar.Add(L["Failed to pick image: {0}", ex.Message], Severity.Error);
            }
        }

        // MAUI: Convert image file to base64 and upload
        private async Task UploadImage(Microsoft.Maui.Storage.FileResult photo)
        {
            // Set before the try so the finally always clears it, and the disabled buttons render
            // at the first await.
            _isUploadingImage = true;

            try
            {
                // Convert image to base64
                using var stream = await photo.OpenReadAsync();
                // The whole file is buffered in memory, and base64 then adds a third: a
                // 3,000,000-byte photo becomes a 4,000,000-character string in the request.
                using var memoryStream = new MemoryStream();
                await stream.CopyToAsync(memoryStream);
                var bytes = memoryStream.ToArray();
                var base64String = Convert.ToBase64String(bytes);

                // New images start with no note; notes are added later through Edit Notes.
                var request = new AddContractTaskImageRequest
                {
                    ContractTaskId = TaskId,
                    ImageFile = base64String,
                    Notes = null,
                    IsBeforeImage = TaskStatus != RouteTaskStatus.Completed // Completed = after, others = before
                };

                // The add happens before the reload, so the refreshed list includes the new image
                // with its server-assigned id.
                await ContractTaskAttachmentsClient.AddImageAsync(request);
                Snackbar.Add(L["Image uploaded successfully"], Severity.Success);

                // LoadAttachments catches its own errors, so a failed reload shows a load-error
                // snackbar after the upload success message rather than an upload failure.
                await LoadAttachments();
            }
            catch (Exception ex)
            {
                Snackbar.Add(L["Failed to upload image: {0}", ex.Message], Severity.Error);
            }
            finally
            {
                _isUploadingImage = false;
            }
        }

        // Notes editing
        private void StartEditNote(ContractTaskImageFileDto attachment)
        {
            // Copies the current notes into the buffer, and null becomes empty so the field starts
            // blank.
            _editingNoteId = attachment.Id;
            _editingNoteText = attachment.Notes ?? string.Empty;
        }

        private void CancelEditNote()
        {
            // Clearing the id returns the card to view mode; this runs on Cancel and after a
            // successful save.
            _editingNoteId = null;
            _editingNoteText = string.Empty;
        }

        private async Task SaveNote(Guid imageId)
        {
            _isUpdatingNote = true;

            try
            {
                // Whitespace-only text is sent as null, clearing the note; any other text is
                // trimmed, so "  Leak fixed \n" is sent as "Leak fixed".
                var request = new UpdateContractTaskImageNotesRequest
                {
                    ImageId = imageId,
                    Notes = string.IsNullOrWhiteSpace(_editingNoteText) ? null : _editingNoteText.Trim()
                };

                var result = await ContractTaskAttachmentsClient.UpdateImageNotesAsync(request);

                // A false result keeps the card in edit mode with its text intact, so the user can
                // retry.
                if (result)
                {
                    Snackbar.Add(L["Notes updated successfully"], Severity.Success);
                    // The reload comes before leaving edit mode, so the card keeps the field until
                    // the saved notes have been fetched and then switches straight to them.
                    await LoadAttachments();
                    CancelEditNote();
                }
                else
                {
                    Snackbar.Add(L["Failed to update notes"], Severity.Error);
                }
            }
            catch (Exception ex)
            {
                Snackbar.Add(L["Failed to update notes: {0}", ex.Message], Severity.Error);
            }
            finally
            {
                _isUpdatingNote = false;
            }
        }

        private async Task DeleteImage(Guid imageId)
        {
            // ShowMessageBox yields a nullable bool: true for the yes button, false for cancel,
            // and null when the box is dismissed some other way.
            var confirm = await DialogService.ShowMessageBox(
                L["Delete Image"],
                L["Are you sure you want to delete this image? This action cannot be undone."],
                yesText: L["Delete"],
                cancelText: L["Cancel"]);

            // Comparing with != true treats both cancel and dismissal as "do not delete".
            if (confirm != true) return;

            // Set only after confirmation, so an open confirmation box does not disable the Delete
            // buttons.
            _isDeletingImage = true;

            try
            {
                var result = await ContractTaskAttachmentsClient.DeleteImageAsync(imageId);

                if (result)
                {
                    Snackbar.Add(L["Image deleted successfully"], Severity.Success);
                    // The reload drops the deleted card from the list.
                    await LoadAttachments();
                }
                else
                {
                    // A false result from the client leaves the list unchanged and shows an error.
                    Snackbar.Add(L["Failed to delete image"], Severity.Error);
                }
            }
            catch (Exception ex)
            {
                Snackbar.Add(L["Failed to delete image: {0}", ex.Message], Severity.Error);
            }
            finally
            {
                _isDeletingImage = false;
            }
        }
    }
}
#pragma warning restore 1591
