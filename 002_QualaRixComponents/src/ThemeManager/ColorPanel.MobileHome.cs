/*
 * Renders a collapsible panel for choosing one colour from a list. The title shows ColorType next
 * to an avatar filled with CurrentColor, and the body lays out one square button per entry in
 * Colors. A click forwards that entry's string unchanged through OnColorClicked, so the parent
 * decides what to do with the choice and must pass a new CurrentColor for the avatar to change.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using CalnoTra.Client.Infrastructure.Preferences;

namespace QualaRix.Components.ThemeManager;


[Authorize]
public class ColorPanel : ComponentBase
{
    [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;


    /// <summary>
    /// Each entry is written straight into a CSS background declaration, so it must be a valid CSS
    /// colour value; an empty list renders an empty grid.
    /// </summary>
    [Parameter] public List<string> Colors { get; set; } = new();
    [Parameter] public string ColorType { get; set; } = string.Empty;
    /// <summary>
    /// This is a MudBlazor palette enum value used by the avatar, not a CSS string like the Colors
    /// entries.
    /// </summary>
    [Parameter] public Color CurrentColor { get; set; } = default!;
    [Parameter] public EventCallback<string> OnColorClicked { get; set; } = default!;


    //This is invoked when a user colors clicked
    protected async Task ColorClicked(string color)
    {
        // Invoking an EventCallback that the parent never assigned completes without doing
        // anything, so the panel also works without a listener.
        await OnColorClicked.InvokeAsync(color);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudExpansionPanel>(0);
        // With the expand arrow hidden, the ml-auto avatar sits at the right edge of the title
        // row.
        builder.AddComponentParameter(1, "HideIcon", true);
        builder.AddComponentParameter(2, "TitleContent", (RenderFragment)(title =>
        {
            title.OpenElement(3, "div");
            title.AddAttribute(4, "class", "d-flex");
            title.OpenComponent<MudText>(5);
            title.AddComponentParameter(6, "Class", "mt-1");
            title.AddComponentParameter(7, "ChildContent", (RenderFragment)(text => text.AddContent(8, ColorType)));
            title.CloseComponent();
            title.OpenComponent<MudAvatar>(10);
            title.AddComponentParameter(11, "Color", CurrentColor);
            title.AddComponentParameter(12, "Class", "d-flex ml-auto");
            title.AddComponentParameter(13, "Style", "width: 30px;height:30px;");
            title.CloseComponent();
            title.CloseElement();
        }));
        builder.AddComponentParameter(14, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudGrid>(15);
            content.AddComponentParameter(16, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(17);
                grid.AddComponentParameter(18, "xs", 12);
                grid.AddComponentParameter(19, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudGrid>(20);
                    // Zero spacing makes neighbouring swatches touch with no gutter between them.
                    item.AddComponentParameter(21, "Spacing", 0);
                    item.AddComponentParameter(22, "ChildContent", (RenderFragment)BuildSwatches);
                    item.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildSwatches(RenderTreeBuilder builder)
    {
        foreach (var color in Colors)
        {
            builder.OpenComponent<MudButton>(23);
            // Each foreach iteration has its own color variable, so every lambda reports the
            // colour of its own button and not the last one in the list.
            builder.AddComponentParameter(24, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ColorClicked(color)));
            // Removing padding and rounding lets the 65px square inside fill the button edge to
            // edge.
            builder.AddComponentParameter(25, "Style", "padding:0px!important;border-radius:0px!important");
            builder.AddComponentParameter(26, "ChildContent", (RenderFragment)(button =>
            {
                button.OpenElement(27, "div");
                button.AddAttribute(28, "style", $"background: {color};;width: 65px;height:65px");
                button.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
