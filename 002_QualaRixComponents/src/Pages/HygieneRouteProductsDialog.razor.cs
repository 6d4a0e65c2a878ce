/*
 * Shows a read-only MudBlazor dialog that lists the products of one route. The caller supplies the
 * route code and a product list as parameters, and OnInitializedAsync points _products at that
 * list. The hand-written BuildRenderTree passes three fragments to MudDialog: a title, the content
 * and the actions. RenderContent shows a spinner, a scrolling stack of cards built by
 * RenderProductCard, or an info alert, and RenderActions wires a Close button to the cascaded
 * dialog instance.
 */
namespace QualaRix.Components.Pages
{
    using System.Linq;
    using System.Threading.Tasks;
    using FSH.WebApi.Shared.Authorization;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.Extensions.Localization;
    using MudBlazor;
    using CalnoTra.Client.Infrastructure.ApiClient;
    using CalnoTra.Client.Infrastructure.Preferences;
    using QualaRix.Components.Common;

    /// <summary>
    /// The component builds its UI directly with RenderTreeBuilder calls instead of Razor markup,
    /// so every element, attribute and sequence number below is placed by hand.
    /// </summary>
    [Authorize]
    public class HygieneRouteProductsDialog : ComponentBase
    {
        /// <summary>
        /// These are SVG markup strings handed to MudIcon and MudChip as their Icon parameter; the
        /// markup is used as given and is not read by this class.
        /// </summary>
        private const string InventoryIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><path d=\"M20,2H4C3,2,2,2.9,2,4v3.01C2,7.73,2.43,8.35,3,8.7V20c0,1.1,1.1,2,2,2h14c0.9,0,2-0.9,2-2V8.7c0.57-0.35,1-0.97,1-1.69V4 C22,2.9,21,2,20,2z M15,14H9v-2h6V14z M20,7H4V4h16V7z\"/></g>";
        private const string CodeIcon = "<path d=\"M20 10V8h-4V4h-2v4h-4V4H8v4H4v2h4v4H4v2h4v4h2v-4h4v4h2v-4h4v-2h-4v-4h4zm-6 4h-4v-4h4v4z\"/>";
        private const string ServiceIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><path d=\"M14.17,13.71l1.4-2.42c0.09-0.15,0.05-0.34-0.08-0.45l-1.48-1.16c0.03-0.22,0.05-0.45,0.05-0.68s-0.02-0.46-0.05-0.69 l1.48-1.16c0.13-0.11,0.17-0.3,0.08-0.45l-1.4-2.42c-0.09-0.15-0.27-0.21-0.43-0.15L12,4.83c-0.36-0.28-0.75-0.51-1.18-0.69 l-0.26-1.85C10.53,2.13,10.38,2,10.21,2h-2.8C7.24,2,7.09,2.13,7.06,2.3L6.8,4.15C6.38,4.33,5.98,4.56,5.62,4.84l-1.74-0.7 c-0.16-0.06-0.34,0-0.43,0.15l-1.4,2.42C1.96,6.86,2,7.05,2.13,7.16l1.48,1.16C3.58,8.54,3.56,8.77,3.56,9s0.02,0.46,0.05,0.69 l-1.48,1.16C2,10.96,1.96,11.15,2.05,11.3l1.4,2.42c0.09,0.15,0.27,0.21,0.43,0.15l1.74-0.7c0.36,0.28,0.75,0.51,1.18,0.69 l0.26,1.85C7.09,15.87,7.24,16,7.41,16h2.8c0.17,0,0.32-0.13,0.35-0.3l0.26-1.85c0.42-0.18,0.82-0.41,1.18-0.69l1.74,0.7 C13.9,13.92,14.08,13.86,14.17,13.71z M8.81,11c-1.1,0-2-0.9-2-2c0-1.1,0.9-2,2-2s2,0.9,2,2C10.81,10.1,9.91,11,8.81,11z\"/><path d=\"M21.92,18.67l-0.96-0.74c0.02-0.14,0.04-0.29,0.04-0.44c0-0.15-0.01-0.3-0.04-0.44l0.95-0.74 c0.08-0.07,0.11-0.19,0.05-0.29l-0.9-1.55c-0.05-0.1-0.17-0.13-0.28-0.1l-1.11,0.45c-0.23-0.18-0.48-0.33-0.76-0.44l-0.17-1.18 C18.73,13.08,18.63,13,18.53,13h-1.79c-0.11,0-0.21,0.08-0.22,0.19l-0.17,1.18c-0.27,0.12-0.53,0.26-0.76,0.44l-1.11-0.45 c-0.1-0.04-0.22,0-0.28,0.1l-0.9,1.55c-0.05,0.1-0.04,0.22,0.05,0.29l0.95,0.74c-0.02,0.14-0.03,0.29-0.03,0.44 c0,0.15,0.01,0.3,0.03,0.44l-0.95,0.74c-0.08,0.07-0.11,0.19-0.05,0.29l0.9,1.55c0.05,0.1,0.17,0.13,0.28,0.1l1.11-0.45 c0.23,0.18,0.48,0.33,0.76,0.44l0.17,1.18c0.02,0.11,0.11,0.19,0.22,0.19h1.79c0.11,0,0.21-0.08,0.22-0.19l0.17-1.18 c0.27-0.12,0.53-0.26,0.75-0.44l1.12,0.45c0.1,0.04,0.22,0,0.28-0.1l0.9-1.55C22.03,18.86,22,18.74,21.92,18.67z M17.63,18.83 c-0.74,0-1.35-0.6-1.35-1.35s0.6-1.35,1.35-1.35s1.35,0.6,1.35,1.35S18.37,18.83,17.63,18.83z\"/></g></g>";
        private const string CategoryIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2l-5.5 9h11z\"/><circle cx=\"17.5\" cy=\"17.5\" r=\"4.5\"/><path d=\"M3 13.5h8v8H3z\"/>";

        /// <summary>
        /// When true, RenderContent shows only a progress spinner and skips both the product list
        /// and the empty-list alert.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Cascaded by the MudBlazor dialog host; if the component is rendered outside a dialog
        /// this stays null and Close would throw a NullReferenceException.
        /// </summary>
        [CascadingParameter]
        private MudBlazor.IMudDialogInstance MudDialog { get; set; } = default!;

        [Parameter]
        public System.Guid RouteId { get; set; }

        [Parameter]
        public string RouteCode { get; set; } = string.Empty;

        /// <summary>
        /// Products comes from whoever opens the dialog and is the only data source for the cards;
        /// nothing in this class fetches products itself.
        /// </summary>
        [Parameter]
        public System.Collections.Generic.List<RouteProductDto> Products { get; set; } = new();

        private System.Collections.Generic.List<RouteProductDto> _products = new();

        protected override async Task OnInitializedAsync()
        {
            // Copies the reference, not the items, so _products and Products are the same List
            // object. This runs once per component instance, so if the parent later passes a
            // different list object, _products still points at the first one.
            _products = Products;
        }

        /// <summary>
        /// Closes the dialog without a result value, so a caller awaiting the dialog result gets a
        /// plain close.
        /// </summary>
        private void Close() => MudDialog.Close();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers must stay fixed for each source position so Blazor's diffing can
            // match frames between renders. This class numbers the title 2–11, the content 13–87
            // and the actions 89–92, so new frames need numbers that are not already used.
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "TitleContent", (RenderFragment)RenderTitle);
            builder.AddAttribute(12, "DialogContent", (RenderFragment)RenderContent);
            builder.AddAttribute(88, "DialogActions", (RenderFragment)RenderActions);
            builder.CloseComponent();
        }

        private void RenderTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudText>(2);
            builder.AddComponentParameter(3, "Typo", Typo.h6);
            // The title reads as the icon, a space, the localized "Route Products", a dash and the
            // code; with RouteCode "R-12" it renders as "Route Products - R-12" after the icon.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(title =>
            {
                title.OpenComponent<MudIcon>(5);
                title.AddComponentParameter(6, "Icon", InventoryIcon);
                title.AddComponentParameter(7, "Class", "mr-3");
                title.CloseComponent();
                title.AddMarkupContent(8, " ");
                title.AddContent(9, L["Route Products"]);
                title.AddContent(10, " - ");
                title.AddContent(11, RouteCode);
            }));
            builder.CloseComponent();
        }

        private void RenderContent(RenderTreeBuilder builder)
        {
            // The early return keeps the spinner exclusive, so a loading state never shows stale
            // cards or the empty alert underneath.
            if (_isLoading)
            {
                builder.OpenElement(13, "div");
                builder.AddAttribute(14, "class", "d-flex justify-center pa-4");
                builder.OpenComponent<MudProgressCircular>(15);
                builder.AddComponentParameter(16, "Indeterminate", true);
                builder.CloseComponent();
                builder.CloseElement();
                return;
            }

            // The null-conditional test treats a null list and an empty list alike: for null,
            // `_products?.Any()` is null, `null == true` is false, and control falls through to
            // the alert.
            if (_products?.Any() == true)
            {
                builder.OpenElement(17, "div");
                // The height is capped at 70% of the viewport, so a long product list scrolls
                // inside the dialog instead of stretching it.
                builder.AddAttribute(18, "style", "max-height: 70vh; overflow-y: auto; overflow-x: hidden;");
                builder.OpenComponent<MudStack>(19);
                builder.AddComponentParameter(20, "Spacing", 2);
                builder.AddComponentParameter(21, "Class", "pa-2");
                builder.AddAttribute(22, "ChildContent", (RenderFragment)(list =>
                {
                    // Every card reuses sequence number 23 because they all come from the same
                    // source position; no key is set, so on re-render cards are matched by their
                    // position in the list.
                    foreach (var product in _products)
                    {
                        list.OpenComponent<MudCard>(23);
                        list.AddComponentParameter(24, "Elevation", 1);
                        // The lambda captures the foreach variable, which C# creates fresh on each
                        // iteration, so each card renders its own product even though the fragment
                        // runs later.
                        list.AddAttribute(25, "ChildContent", (RenderFragment)(card => RenderProductCard(card, product)));
                        list.CloseComponent();
                    }
                }));
                builder.CloseComponent();
                builder.CloseElement();
                return;
            }

            // This is reached only when the list is null or has no items, because the two branches
            // above both return.
            builder.OpenComponent<MudAlert>(83);
            builder.AddComponentParameter(84, "Severity", Severity.Info);
            builder.AddComponentParameter(85, "Class", "ma-4");
            builder.AddAttribute(86, "ChildContent", (RenderFragment)(alert =>
            {
                alert.AddContent(87, L["No products found for this route."]);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out one card as a row, with the bold title and optional chips on the left, growing
        /// to fill the space, and the quantity chip right-aligned on the right.
        /// </summary>
        private void RenderProductCard(RenderTreeBuilder builder, RouteProductDto product)
        {
            builder.OpenComponent<MudCardContent>(26);
            builder.AddComponentParameter(27, "Class", "pa-3");
            builder.AddAttribute(28, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(29, "div");
                content.AddAttribute(30, "class", "d-flex align-center justify-space-between");

                content.OpenElement(31, "div");
                content.AddAttribute(32, "class", "flex-grow-1");
                content.OpenComponent<MudText>(33);
                content.AddComponentParameter(34, "Typo", Typo.subtitle2);
                content.AddComponentParameter(35, "Class", "font-weight-bold");
                content.AddAttribute(36, "ChildContent", (RenderFragment)(text => text.AddContent(37, product.Title)));
                content.CloseComponent();
                content.AddMarkupContent(38, " ");
                content.OpenComponent<MudStack>(39);
                content.AddComponentParameter(40, "Row", true);
                content.AddComponentParameter(41, "Spacing", 1);
                content.AddComponentParameter(42, "Class", "mb-2");
                content.AddComponentParameter(43, "Wrap", (Wrap?)Wrap.Wrap);
                content.AddAttribute(44, "ChildContent", (RenderFragment)(chips =>
                {
                    // IsNullOrEmpty hides the chip only for null or "". A whitespace value such as
                    // " " still produces a chip showing "Code:  ". The Service and Category chips
                    // below follow the same rule.
                    if (!string.IsNullOrEmpty(product.Code))
                    {
                        chips.OpenComponent<MudChip<string>>(45);
                        chips.AddComponentParameter(46, "Color", (Color?)Color.Info);
                        chips.AddComponentParameter(47, "Size", (Size?)Size.Small);
                        chips.AddComponentParameter(48, "Variant", (Variant?)Variant.Outlined);
                        chips.AddComponentParameter(49, "Icon", CodeIcon);
                        chips.AddAttribute(50, "ChildContent", (RenderFragment)(chip =>
                        {
                            chip.AddContent(51, L["Code"]);
                            chip.AddContent(52, ": ");
                            chip.AddContent(53, product.Code);
                        }));
                        chips.CloseComponent();
                    }

                    if (!string.IsNullOrEmpty(product.ServiceTitle))
                    {
                        chips.OpenComponent<MudChip<string>>(54);
                        chips.AddComponentParameter(55, "Color", (Color?)Color.Secondary);
                        chips.AddComponentParameter(56, "Size", (Size?)Size.Small);
                        chips.AddComponentParameter(57, "Variant", (Variant?)Variant.Outlined);
                        chips.AddComponentParameter(58, "Icon", ServiceIcon);
                        chips.AddAttribute(59, "ChildContent", (RenderFragment)(chip =>
                        {
                            chip.AddContent(60, L["Service"]);
                            chip.AddContent(61, ": ");
                            chip.AddContent(62, product.ServiceTitle);
                        }));
                        chips.CloseComponent();
                    }

                    // If Code, ServiceTitle and ProductCategoryTitle are all empty, the wrapping
                    // row stays in place with no chips, but its bottom margin still applies.
                    if (!string.IsNullOrEmpty(product.ProductCategoryTitle))
                    {
                        chips.OpenComponent<MudChip<string>>(63);
                        chips.AddComponentParameter(64, "Color", (Color?)Color.Tertiary);
                        chips.AddComponentParameter(65, "Size", (Size?)Size.Small);
                        chips.AddComponentParameter(66, "Variant", (Variant?)Variant.Outlined);
                        chips.AddComponentParameter(67, "Icon", CategoryIcon);
                        chips.AddAttribute(68, "ChildContent", (RenderFragment)(chip =>
                        {
                            chip.AddContent(69, L["Category"]);
                            chip.AddContent(70, ": ");
                            chip.AddContent(71, product.ProductCategoryTitle);
                        }));
                        chips.CloseComponent();
                    }
                }));
                content.CloseComponent();
                content.CloseElement();

                content.AddMarkupContent(72, " ");

                content.OpenElement(73, "div");
                content.AddAttribute(74, "class", "text-right");
                // The quantity chip is not conditional, so it appears on every card, including
                // when the quantity is zero.
                content.OpenComponent<MudChip<string>>(75);
                content.AddComponentParameter(76, "Color", (Color?)Color.Primary);
                content.AddComponentParameter(77, "Size", (Size?)Size.Small);
                content.AddComponentParameter(78, "Class", "mb-1");
                content.AddAttribute(79, "ChildContent", (RenderFragment)(chip =>
                {
                    chip.AddContent(80, L["Qty"]);
                    chip.AddContent(81, ": ");
                    // The cast to object selects the object overload of AddContent, which renders
                    // the value's text form; the other AddContent calls pass strings directly.
                    chip.AddContent(82, (object)product.Quantity);
                }));
                content.CloseComponent();
                content.CloseElement();

                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void RenderActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(89);
            // Passing this as the receiver makes the component re-render after the handler runs;
            // the click ends in Close, which dismisses the cascaded dialog.
            builder.AddComponentParameter(90, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddAttribute(91, "ChildContent", (RenderFragment)(button =>
            {
                button.AddContent(92, L["Close"]);
            }));
            builder.CloseComponent();
        }

        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private ITeamScheduleClient TeamScheduleClient { get; set; } = default!;
        /// <summary>
        /// L supplies every user-visible label here: the title, the empty message, the chip
        /// captions and the button text. Each key is looked up as its literal English text.
        /// </summary>
        [Inject] private IStringLocalizer<HygieneRouteProductsDialog> L { get; set; } = default!;
        [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;
    }
}
