/*
 * A MudBlazor dialog, built by hand in BuildRenderTree, that asks the user to confirm signing off
 * TaskCount tasks at SiteName and to give a signature, either typed as a name or drawn on a
 * canvas. Typed mode keeps the text in a field and shows a cursive preview. Draw mode puts a
 * JavaScript pad object on window through eval and binds it to the rendered canvas, retrying until
 * it succeeds. The pad calls OnSignatureDrawn through a DotNetObjectReference when the first
 * stroke lands or the pad is cleared. Submit is disabled until HasValidSignature passes, and it
 * closes the dialog with either the typed name or a PNG data URL read from the pad. DisposeAsync
 * removes the pad's listeners and then releases the .NET reference.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using CalnoTra.Client.Infrastructure.Preferences;

namespace QualaRix.Components.Dialogs;

[Authorize]
public class SignOffTasksDialog : ComponentBase, IAsyncDisposable
{
    [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
    /// <summary>
    /// The localizer supplies every visible string; each lookup is cast to string so the localized
    /// value is rendered rather than the LocalizedString object.
    /// </summary>
    [Inject] private IStringLocalizer<SignOffTasksDialog> L { get; set; } = null!;
    [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// The dialog host cascades this instance; Close and Cancel on it end the dialog and hand the
    /// result to whoever opened it.
    /// </summary>
    [CascadingParameter] private MudBlazor.IMudDialogInstance MudDialog { get; set; } = null!;

    /// <summary>
    /// TaskCount and SiteName are only shown in the info alert; they affect neither validation nor
    /// the result.
    /// </summary>
    [Parameter] public int TaskCount { get; set; }
    [Parameter] public string SiteName { get; set; } = string.Empty;

    /// <summary>
    /// The mode picks which input block BuildDialogContent renders, which check HasValidSignature
    /// applies, and where Submit reads the signature from.
    /// </summary>
    private enum SignatureMode
    {
        Draw,
        Type
    }

    /// <summary>
    /// Because the dialog starts in Type, the first render has no canvas, so the first-render
    /// branch in OnAfterRenderAsync only initialises the pad if this default is changed to Draw.
    /// </summary>
    private SignatureMode _signatureMode = SignatureMode.Type;
    /// <summary>
    /// Updated through ValueChanged on each input, because the field is Immediate; the value is
    /// kept untrimmed.
    /// </summary>
    private string _typedSignature = string.Empty;

    /// <summary>
    /// Assigned by the element reference capture each time the canvas renders; it only points at a
    /// live element while Draw mode is on screen, and it is what signaturePad.init binds to.
    /// </summary>
    private ElementReference _canvasRef;
    /// <summary>
    /// Mirrors the pad's hasSignature flag. OnSignatureDrawn sets it, and SetSignatureMode and
    /// ClearDrawnSignature reset it; it drives the caption, the Clear button and, in Draw mode,
    /// Submit.
    /// </summary>
    private bool _hasDrawnSignature;
    /// <summary>
    /// Holds the outcome of the most recent init retry loop in InitializeSignaturePad.
    /// </summary>
    private bool _canvasInitialized;
    /// <summary>
    /// Null until the first InitializeSignaturePad call, then reused by later inits so the pad
    /// always calls back into this instance; DisposeAsync disposes it.
    /// </summary>
    private DotNetObjectReference<SignOffTasksDialog> _dotNetRef = null!;

    #region Layout

    /// <summary>
    /// Inline SVG markup strings passed as button and adornment icons.
    /// </summary>
    private const string DrawIcon = "<rect fill=\"none\" height=\"24\" width=\"24\"/><path d=\"M18.85,10.39l1.06-1.06c0.78-0.78,0.78-2.05,0-2.83L18.5,5.09c-0.78-0.78-2.05-0.78-2.83,0l-1.06,1.06L18.85,10.39z M13.19,7.56L4,16.76V21h4.24l9.19-9.19L13.19,7.56z M19,17.5c0,2.19-2.54,3.5-5,3.5c-0.55,0-1-0.45-1-1s0.45-1,1-1 c1.54,0,3-0.73,3-1.5c0-0.47-0.48-0.87-1.23-1.2l1.48-1.48C18.32,15.45,19,16.29,19,17.5z M4.58,13.35C3.61,12.79,3,12.06,3,11 c0-1.8,1.89-2.63,3.56-3.36C7.59,7.18,9,6.56,9,6c0-0.41-0.78-1-2-1C5.74,5,5.2,5.61,5.17,5.64C4.82,6.05,4.19,6.1,3.77,5.76 C3.36,5.42,3.28,4.81,3.62,4.38C3.73,4.24,4.76,3,7,3c2.24,0,4,1.32,4,3c0,1.87-1.93,2.72-3.64,3.47C6.42,9.88,5,10.5,5,11 c0,0.31,0.43,0.6,1.07,0.86L4.58,13.35z\"/>";
    private const string KeyboardIcon = "<path d=\"M20 5H4c-1.1 0-1.99.9-1.99 2L2 17c0 1.1.9 2 2 2h16c1.1 0 2-.9 2-2V7c0-1.1-.9-2-2-2zm-9 3h2v2h-2V8zm0 3h2v2h-2v-2zM8 8h2v2H8V8zm0 3h2v2H8v-2zm-1 2H5v-2h2v2zm0-3H5V8h2v2zm9 7H8v-2h8v2zm0-4h-2v-2h2v2zm0-3h-2V8h2v2zm3 3h-2v-2h2v2zm0-3h-2V8h2v2z\"/><path d=\"M0 0h24v24H0zm0 0h24v24H0z\" fill=\"none\"/>";
    private const string ClearIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>";
    private const string EditIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M3 17.25V21h3.75L17.81 9.94l-3.75-3.75L3 17.25zM20.71 7.04c.39-.39.39-1.02 0-1.41l-2.34-2.34c-.39-.39-1.02-.39-1.41 0l-1.83 1.83 3.75 3.75 1.83-1.83z\"/>";
    private const string CheckIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>";

    /// <summary>
    /// Each RenderFragment gets its own builder, so sequence numbers restart at 0 inside every
    /// fragment without clashing.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddAttribute(1, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddAttribute(2, "DialogActions", (RenderFragment)BuildDialogActions);
        builder.CloseComponent();
    }

    /// <summary>
    /// The toggle and the two input blocks all write into the same content builder, so they use
    /// separate sequence ranges (20s, 40s–70, 80s–100s). Because the Draw and Type ranges differ,
    /// the diff treats a mode switch as new content rather than patching one block into the other.
    /// </summary>
    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddAttribute(1, "Spacing", 3);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudAlert>(3);
            content.AddAttribute(4, "Severity", Severity.Info);
            content.AddAttribute(5, "Dense", true);
            content.AddAttribute(6, "ChildContent", (RenderFragment)(alert =>
            {
                // The sentence is assembled from two localized pieces plus bold values; for
                // example, TaskCount 5 and SiteName "North" render as "You are about to sign off 5
                // tasks at North", with 5 and North in strong tags.
                alert.AddContent(7, (string)L["You are about to sign off"]);
                alert.AddContent(8, " ");
                alert.OpenElement(9, "strong");
                alert.AddContent(10, TaskCount);
                alert.CloseElement();
                alert.AddContent(11, " ");
                alert.AddContent(12, (string)L["tasks at"]);
                alert.AddContent(13, " ");
                alert.OpenElement(14, "strong");
                alert.AddContent(15, SiteName);
                alert.CloseElement();
            }));
            content.CloseComponent();

            BuildSignatureModeToggle(content);

            // Leaving Draw removes the canvas element from the DOM, so returning to Draw renders a
            // new canvas that must be initialised again.
            if (_signatureMode == SignatureMode.Draw)
            {
                BuildDrawSignature(content);
            }
            else
            {
                BuildTypeSignature(content);
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The button for the active mode is Filled and the other is Outlined. Clicking either runs
    /// SetSignatureMode, even for the mode already active.
    /// </summary>
    private void BuildSignatureModeToggle(RenderTreeBuilder builder)
    {
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "d-flex align-center justify-center mb-2");
        builder.OpenComponent<MudButtonGroup>(22);
        builder.AddAttribute(23, "Color", Color.Primary);
        builder.AddAttribute(24, "Variant", Variant.Outlined);
        builder.AddAttribute(25, "Size", Size.Small);
        builder.AddAttribute(26, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<MudButton>(27);
            // Creating the callback with this as receiver makes the component re-render once the
            // handler's task completes.
            group.AddAttribute(28, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSignatureMode(SignatureMode.Draw)));
            group.AddAttribute(29, "Variant", _signatureMode == SignatureMode.Draw ? Variant.Filled : Variant.Outlined);
            group.AddAttribute(30, "StartIcon", DrawIcon);
            group.AddAttribute(31, "ChildContent", (RenderFragment)(button => button.AddContent(32, (string)L["Draw"])));
            group.CloseComponent();

            group.OpenComponent<MudButton>(33);
            group.AddAttribute(34, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSignatureMode(SignatureMode.Type)));
            group.AddAttribute(35, "Variant", _signatureMode == SignatureMode.Type ? Variant.Filled : Variant.Outlined);
            group.AddAttribute(36, "StartIcon", KeyboardIcon);
            group.AddAttribute(37, "ChildContent", (RenderFragment)(button => button.AddContent(38, (string)L["Type"])));
            group.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// The canvas has a fixed id and a 400×200 bitmap, but CSS stretches it to full width. The
    /// pad's init resizes the bitmap to the displayed size times devicePixelRatio and scales the
    /// context to match, so strokes land under the pointer. touch-action none keeps touch drags
    /// from scrolling or zooming the page.
    /// </summary>
    private void BuildDrawSignature(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(40);
        builder.AddAttribute(41, "Typo", Typo.body2);
        builder.AddAttribute(42, "Class", "mb-2");
        builder.AddAttribute(43, "ChildContent", (RenderFragment)(text => text.AddContent(44, (string)L["Please draw your signature below:"])));
        builder.CloseComponent();

        builder.OpenComponent<MudPaper>(45);
        builder.AddAttribute(46, "Elevation", 2);
        builder.AddAttribute(47, "Class", "pa-3");
        builder.AddAttribute(48, "Style", "border: 2px dashed var(--mud-palette-primary);");
        builder.AddAttribute(49, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenElement(50, "canvas");
            paper.AddAttribute(51, "id", "signatureCanvas");
            paper.AddAttribute(52, "width", "400");
            paper.AddAttribute(53, "height", "200");
            paper.AddAttribute(54, "style", "width: 100%; height: 200px; touch-action: none; cursor: crosshair; background: white;");
            // The reference is only captured after this render is applied, which is why pad
            // initialisation happens in OnAfterRenderAsync or after an await in SetSignatureMode,
            // never during rendering.
            paper.AddElementReferenceCapture(55, value => _canvasRef = value);
            paper.CloseElement();
        }));
        builder.CloseComponent();

        builder.OpenElement(56, "div");
        builder.AddAttribute(57, "class", "d-flex justify-space-between align-center");

        builder.OpenComponent<MudText>(58);
        builder.AddAttribute(59, "Typo", Typo.caption);
        builder.AddAttribute(60, "Color", Color.Secondary);
        builder.AddAttribute(61, "ChildContent", (RenderFragment)(text =>
            text.AddContent(62, (string)(_hasDrawnSignature ? L["Signature captured"] : L["Draw your signature above"]))));
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(63);
        builder.AddAttribute(64, "StartIcon", ClearIcon);
        builder.AddAttribute(65, "Color", Color.Secondary);
        builder.AddAttribute(66, "Size", Size.Small);
        builder.AddAttribute(67, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ClearDrawnSignature));
        // Clear stays disabled until the pad has reported a stroke.
        builder.AddAttribute(68, "Disabled", !_hasDrawnSignature);
        builder.AddAttribute(69, "ChildContent", (RenderFragment)(button => button.AddContent(70, (string)L["Clear"])));
        builder.CloseComponent();

        builder.CloseElement();
    }

    /// <summary>
    /// The name is capped at 100 characters with a visible counter. ValueChanged stores each input,
    /// and the key-up handler forces a render so the preview and the Submit button track what was
    /// typed.
    /// </summary>
    private void BuildTypeSignature(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTextField<string>>(80);
        builder.AddAttribute(81, "Label", (string)L["Type your full name"]);
        builder.AddAttribute(82, "Variant", Variant.Outlined);
        builder.AddAttribute(83, "Immediate", true);
        builder.AddAttribute(84, "HelperText", (string)L["Enter your full name as your signature"]);
        builder.AddAttribute(85, "MaxLength", 100);
        builder.AddAttribute(86, "Counter", (int?)100);
        builder.AddAttribute(87, "Adornment", Adornment.Start);
        builder.AddAttribute(88, "AdornmentIcon", EditIcon);
        builder.AddAttribute(89, "OnKeyUp", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnTypedSignatureChanged));
        builder.AddAttribute(90, "Value", _typedSignature);
        builder.AddAttribute(91, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _typedSignature = value));
        builder.CloseComponent();

        // The preview appears only once the name has a non-whitespace character.
        if (!string.IsNullOrWhiteSpace(_typedSignature))
        {
            builder.OpenComponent<MudPaper>(92);
            builder.AddAttribute(93, "Class", "pa-4");
            builder.AddAttribute(94, "Elevation", 2);
            builder.AddAttribute(95, "Style", "border: 2px solid var(--mud-palette-primary); background: linear-gradient(135deg, #f8f9fa 0%, #ffffff 100%);");
            builder.AddAttribute(96, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudText>(97);
                paper.AddAttribute(98, "Typo", Typo.h5);
                paper.AddAttribute(99, "Align", Align.Center);
                paper.AddAttribute(100, "Style", "font-family: 'Brush Script MT', cursive; color: var(--mud-palette-primary);");
                paper.AddAttribute(101, "ChildContent", (RenderFragment)(text => text.AddContent(102, _typedSignature)));
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Submit's Disabled state is worked out from HasValidSignature on every render, so it only
    /// changes when something triggers a re-render after input or a pad callback.
    /// </summary>
    private void BuildDialogActions(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
        builder.AddAttribute(2, "Color", Color.Default);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(button => button.AddContent(4, (string)L["Cancel"])));
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(5);
        builder.AddAttribute(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
        builder.AddAttribute(7, "Color", Color.Primary);
        builder.AddAttribute(8, "Variant", Variant.Filled);
        builder.AddAttribute(9, "Disabled", !HasValidSignature());
        builder.AddAttribute(10, "StartIcon", CheckIcon);
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(button => button.AddContent(12, (string)L["Submit Sign-Off"])));
        builder.CloseComponent();
    }

    #endregion

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Later switches into Draw mode are handled by SetSignatureMode; this branch only covers a
        // dialog that first renders in Draw.
        if (firstRender && _signatureMode == SignatureMode.Draw)
        {
            await InitializeSignaturePad();
        }
    }

    /// <summary>
    /// The first await yields, and the EventCallback pipeline then renders the component. That
    /// render creates the canvas and captures _canvasRef before InitializeSignaturePad runs after
    /// the delay.
    /// </summary>
    private async Task SetSignatureMode(SignatureMode mode)
    {
        _signatureMode = mode;
        if (mode == SignatureMode.Draw)
        {
            // The pad starts blank, on a new canvas or a re-initialised one.
            _hasDrawnSignature = false;
            // wait for layout/paint so canvas has final size
            await Task.Delay(150);
            await InitializeSignaturePad();
        }
        // Requests a render after the pad is ready, so the caption and Submit reflect the reset
        // flag.
        StateHasChanged();
    }

    /// <summary>
    /// Runs on key-up only to force a render; the value itself arrives through ValueChanged.
    /// </summary>
    private void OnTypedSignatureChanged()
    {
        StateHasChanged();
    }

    /// <summary>
    /// Draw mode needs a reported stroke. Type mode needs a value that is not all whitespace and is
    /// at least 2 characters long, untrimmed: "A" fails, "  " fails, " A" passes.
    /// </summary>
    private bool HasValidSignature()
    {
        return _signatureMode switch
        {
            SignatureMode.Draw => _hasDrawnSignature,
            SignatureMode.Type => !string.IsNullOrWhiteSpace(_typedSignature) && _typedSignature.Length >= 2,
            _ => false
        };
    }

    #region Draw Signature

    /// <summary>
    /// The eval script assigns window.signaturePad only if it is not already defined, so the script
    /// text runs once per page load and later calls reuse the existing object. Edits to the script
    /// take effect only after a reload. Any exception outside the retry loop is logged and not
    /// rethrown.
    /// </summary>
    private async Task InitializeSignaturePad()
    {
        try
        {
            if (_dotNetRef == null)
            {
                _dotNetRef = DotNetObjectReference.Create(this);
            }

            // Inject the signaturePad JavaScript
            await JSRuntime.InvokeVoidAsync("eval", @"
                window.signaturePad = window.signaturePad || {
                    canvas: null,
                    ctx: null,
                    isDrawing: false,
                    hasSignature: false,
                    lastX: 0,
                    lastY: 0,
                    dotNetRef: null,

                    // handlers stored so they can be removed later
                    _mousedownHandler: null,
                    _mousemoveHandler: null,
                    _mouseupHandler: null,
                    _mouseoutHandler: null,
                    _touchstartHandler: null,
                    _touchmoveHandler: null,
                    _touchendHandler: null,

                    init: function(canvas, dotNetRef) {
                        try {
                            // remove listeners from previous canvas if present
                            if (this.canvas && this._mousedownHandler) {
                                this.canvas.removeEventListener('mousedown', this._mousedownHandler);
                                this.canvas.removeEventListener('mousemove', this._mousemoveHandler);
                                this.canvas.removeEventListener('mouseup', this._mouseupHandler);
                                this.canvas.removeEventListener('mouseout', this._mouseoutHandler);
                                this.canvas.removeEventListener('touchstart', this._touchstartHandler);
                                this.canvas.removeEventListener('touchmove', this._touchmoveHandler);
                                this.canvas.removeEventListener('touchend', this._touchendHandler);
                            }

                            this.canvas = canvas;
                            if (!this.canvas) return false;

                            var rect = this.canvas.getBoundingClientRect();
                            // if canvas not visible/has zero size, signal caller to retry
                            if (!rect || rect.width === 0 || rect.height === 0) {
                                return false;
                            }

                            this.ctx = canvas.getContext('2d');
                            this.dotNetRef = dotNetRef;
                            this.hasSignature = false;

                            // Set canvas device pixel ratio for clarity
                            const ratio = window.devicePixelRatio || 1;
                            canvas.width = rect.width * ratio;
                            canvas.height = rect.height * ratio;
                            this.ctx.setTransform(ratio, 0, 0, ratio, 0, 0);

                            // Style
                            this.ctx.strokeStyle = '#000000';
                            this.ctx.lineWidth = 2;
                            this.ctx.lineCap = 'round';
                            this.ctx.lineJoin = 'round';

                            // bind handlers once and store references
                            var self = this;
                            this._mousedownHandler = function(e) { self.startDrawing(e); };
                            this._mousemoveHandler = function(e) { self.draw(e); };
                            this._mouseupHandler = function(e) { self.stopDrawing(e); };
                            this._mouseoutHandler = function(e) { self.stopDrawing(e); };
                            this._touchstartHandler = function(e) { self.startDrawingTouch(e); };
                            this._touchmoveHandler = function(e) { self.drawTouch(e); };
                            this._touchendHandler = function(e) { self.stopDrawing(e); };

                            // Mouse events
                            canvas.addEventListener('mousedown', this._mousedownHandler);
                            canvas.addEventListener('mousemove', this._mousemoveHandler);
                            canvas.addEventListener('mouseup', this._mouseupHandler);
                            canvas.addEventListener('mouseout', this._mouseoutHandler);

                            // Touch events
                            canvas.addEventListener('touchstart', this._touchstartHandler, { passive: false });
                            canvas.addEventListener('touchmove', this._touchmoveHandler, { passive: false });
                            canvas.addEventListener('touchend', this._touchendHandler);

                            return true;
                        } catch (err) {
                            console && console.warn && console.warn('signaturePad.init error', err);
                            return false;
                        }
                    },

                    getCoordinates: function(e) {
                        const rect = this.canvas.getBoundingClientRect();
                        const clientX = e.clientX !== undefined ? e.clientX : (e.touches && e.touches[0] && e.touches[0].clientX) || 0;
                        const clientY = e.clientY !== undefined ? e.clientY : (e.touches && e.touches[0] && e.touches[0].clientY) || 0;
                        return {
                            x: clientX - rect.left,
                            y: clientY - rect.top
                        };
                    },

                    startDrawing: function(e) {
                        this.isDrawing = true;
                        const coords = this.getCoordinates(e);
                        this.lastX = coords.x;
                        this.lastY = coords.y;
                    },

                    startDrawingTouch: function(e) {
                        e.preventDefault();
                        this.startDrawing(e.touches[0]);
                    },

                    draw: function(e) {
                        if (!this.isDrawing) return;

                        const coords = this.getCoordinates(e);
                        this.ctx.beginPath();
                        this.ctx.moveTo(this.lastX, this.lastY);
                        this.ctx.lineTo(coords.x, coords.y);
                        this.ctx.stroke();

                        this.lastX = coords.x;
                        this.lastY = coords.y;

                        if (!this.hasSignature) {
                            this.hasSignature = true;
                            if (this.dotNetRef) {
                                this.dotNetRef.invokeMethodAsync('OnSignatureDrawn', true);
                            }
                        }
                    },

                    drawTouch: function(e) {
                        e.preventDefault();
                        this.draw(e.touches[0]);
                    },

                    stopDrawing: function() {
                        this.isDrawing = false;
                    },

                    clear: function() {
                        if (!this.ctx || !this.canvas) return;
                        this.ctx.clearRect(0, 0, this.canvas.width, this.canvas.height);
                        this.hasSignature = false;
                        if (this.dotNetRef) {
                            this.dotNetRef.invokeMethodAsync('OnSignatureDrawn', false);
                        }
                    },

                    getSignature: function() {
                        try {
                            if (!this.canvas) return '';
                            return this.canvas.toDataURL('image/png');
                        } catch (err) {
                            return '';
                        }
                    },

                    destroy: function() {
                        try {
                            if (this.canvas && this._mousedownHandler) {
                                this.canvas.removeEventListener('mousedown', this._mousedownHandler);
                                this.canvas.removeEventListener('mousemove', this._mousemoveHandler);
                                this.canvas.removeEventListener('mouseup', this._mouseupHandler);
                                this.canvas.removeEventListener('mouseout', this._mouseoutHandler);
                                this.canvas.removeEventListener('touchstart', this._touchstartHandler);
                                this.canvas.removeEventListener('touchmove', this._touchmoveHandler);
                                this.canvas.removeEventListener('touchend', this._touchendHandler);
                            }
                        } catch (err) { /* ignore */ }
                        this.canvas = null;
                        this.ctx = null;
                        this.dotNetRef = null;
                        this._mousedownHandler = null;
                        this._mousemoveHandler = null;
                        this._mouseupHandler = null;
                        this._mouseoutHandler = null;
                        this._touchstartHandler = null;
                        this._touchmoveHandler = null;
                        this._touchendHandler = null;
                        this.hasSignature = false;
                        this.isDrawing = false;
                    }
                };
            ");

            // retry init a few times if canvas wasn't ready/visible
            var attempts = 0;
            var success = false;
            // The JS init strips listeners from any previous canvas and returns false when the
            // canvas is missing or has zero width or height. Otherwise it scales the bitmap; for
            // example, a 400×200 CSS box at ratio 2 becomes 800×400. It then attaches mouse and
            // touch listeners. Here it is tried up to 12 times, with a 100 ms wait after each
            // failure, including the last, so about 1.2 s of waiting before giving up.
            while (!success && attempts < 12)
            {
                attempts++;
                try
                {
                    // Any interop exception counts as a failed attempt and is retried like a false
                    // result.
                    success = await JSRuntime.InvokeAsync<bool>("signaturePad.init", _canvasRef, _dotNetRef);
                }
                catch
                {
                    success = false;
                }
                if (!success)
                {
                    await Task.Delay(100);
                }
            }
            // On failure the old listeners are already gone and none are attached to the new
            // canvas, so no stroke can be reported. _hasDrawnSignature stays false and Submit
            // stays disabled in Draw mode.
            _canvasInitialized = success;
            if (!success)
            {
                Console.WriteLine("Warning: signaturePad initialization failed or canvas not visible yet.");
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error initializing signature pad: {ex.Message}");
        }
    }

    /// <summary>
    /// The pad calls this with true on the first line segment drawn after init or clear, but not on
    /// a click with no movement. It calls it with false from clear. It is not an EventCallback, so
    /// it requests the re-render itself to update the caption, Clear and Submit.
    /// </summary>
    [JSInvokable]
    public Task OnSignatureDrawn(bool hasSignature)
    {
        _hasDrawnSignature = hasSignature;
        StateHasChanged();
        return Task.CompletedTask;
    }

    /// <summary>
    /// The pad's clear wipes the whole bitmap and also calls OnSignatureDrawn(false). The flag is
    /// reset here too after the call returns, so it is false whether or not that callback has
    /// already run. If the JS call throws, the flag is left as it was and the error is logged.
    /// </summary>
    private async Task ClearDrawnSignature()
    {
        try
        {
            await JSRuntime.InvokeVoidAsync("signaturePad.clear");
            _hasDrawnSignature = false;
            StateHasChanged();
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error clearing signature: {ex.Message}");
        }
    }

    #endregion

    #region Dialog Actions

    /// <summary>
    /// Any exception escaping the mode branches is logged, and the dialog is then cancelled instead
    /// of closed with a result.
    /// </summary>
    private async Task Submit()
    {
        try
        {
            string signature;

            if (_signatureMode == SignatureMode.Draw)
            {
                // Attempt to retrieve signature image; retry a few times if empty
                var getAttempts = 0;
                signature = string.Empty;
                // getSignature returns an empty string only when the pad has no canvas or
                // toDataURL throws. A blank canvas still yields a data URL. Up to 6 attempts are
                // made 100 ms apart; if all fail, signature stays empty and the dialog still
                // closes with Ok("").
                while (getAttempts < 6)
                {
                    getAttempts++;
                    try
                    {
                        signature = await JSRuntime.InvokeAsync<string>("signaturePad.getSignature");
                        if (!string.IsNullOrEmpty(signature))
                            break;
                    }
                    catch
                    {
                        // ignore and retry
                    }
                    await Task.Delay(100);
                }
            }
            else
            {
                signature = _typedSignature;
            }

            // The caller receives a string in the result's Data: a "data:image/png;base64,..." URL
            // in Draw mode, or the typed name exactly as entered in Type mode.
            MudDialog.Close(DialogResult.Ok(signature));
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error submitting signature: {ex.Message}");
            MudDialog.Cancel();
        }
    }

    private void Cancel()
    {
        // The caller sees a cancelled result, with no data.
        MudDialog.Cancel();
    }

    #endregion

    #region Cleanup

    /// <summary>
    /// destroy removes the canvas listeners and clears the pad's fields, including its .NET
    /// reference, before _dotNetRef is disposed below. Errors are swallowed, which includes the
    /// case where the pad script never ran and signaturePad is undefined.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        try
        {
            await JSRuntime.InvokeVoidAsync("signaturePad.destroy");
        }
        catch
        {
            // Ignore cleanup errors
        }

        // The null-conditional covers dialogs that never entered Draw mode, where no reference was
        // created.
        _dotNetRef?.Dispose();
    }

    #endregion
}
