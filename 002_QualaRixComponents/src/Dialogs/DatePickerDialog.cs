/*
 * Shows a modal date-selection dialog and returns the chosen date to whatever opened it. A
 * parameter seeds a private nullable date once, when the component initializes. The static
 * calendar picker reads and writes that field through a two-way binding. Three buttons then act on
 * the enclosing dialog instance: Cancel ends it with no result, Today sets today's date and
 * submits, and Select closes it with an OK result carrying the current date if one is set. Cancel
 * and Submit dereference the cascaded dialog instance, so the component must be rendered inside a
 * MudBlazor dialog that supplies it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using CalnoTra.Client.Infrastructure.Preferences;
using System;

namespace QualaRix.Components.Dialogs
{
    [Authorize]
    public class DatePickerDialog : ComponentBase
    {
        [Inject]
        private IClientPreferenceManager ClientPreferences { get; set; } = null!;

        [Inject]
        private IDialogService DialogService { get; set; } = null!;

        [Inject]
        private ISnackbar Snackbar { get; set; } = null!;

        [Inject]
        private NavigationManager Navigation { get; set; } = null!;

        /// <summary>
        /// Supplied by the surrounding dialog. Cancel and Submit use it to end the dialog and hand
        /// back a result.
        /// </summary>
        [CascadingParameter]
        private IMudDialogInstance MudDialog { get; set; }

        /// <summary>
        /// Read only once, in OnInitialized, so later changes from the parent do not move the
        /// picker's current selection.
        /// </summary>
        [Parameter]
        public DateTime SelectedDate { get; set; } = DateTime.Today;

        /// <summary>
        /// Working selection bound to the picker. It is nullable because the picker reports
        /// DateTime? and may clear it, and Submit ignores a null value.
        /// </summary>
        private DateTime? _date;
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The integer arguments are sequence numbers the renderer uses to match frames between
            // renders. Each must stay fixed for its position in this method, so edits should keep
            // them unique and ascending.
            __builder.OpenComponent<MudDialog>(0);
            __builder.AddAttribute(1, "TitleContent", (RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MudText>(2);
                __builder2.AddComponentParameter(3, "Typo", (object)global::MudBlazor.Typo.h6);
                __builder2.AddAttribute(4, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudIcon>(5);
                    __builder3.AddComponentParameter(6, "Icon", (object)"<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 3h-1V1h-2v2H7V1H5v2H4c-1.1 0-2 .9-2 2v16c0 1.1.9 2 2 2h16c1.1 0 2-.9 2-2V5c0-1.1-.9-2-2-2zm0 18H4V8h16v13z\"/>");
                    __builder3.AddComponentParameter(7, "Class", (object)"mr-2");
                    __builder3.AddComponentParameter(8, "Style", (object)"vertical-align: middle;");
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(9, "\n            Select Date\n        ");
                }));
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(10, "DialogContent", (RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MudDatePicker>(11);
                __builder2.AddComponentParameter(12, "PickerVariant", (object)global::MudBlazor.PickerVariant.Static);
                __builder2.AddComponentParameter(13, "Color", (object)global::MudBlazor.Color.Primary);
                __builder2.AddComponentParameter(14, "Elevation", (object)((int?)0));
                __builder2.AddComponentParameter(15, "Class", (object)"mx-auto");
                __builder2.AddComponentParameter(16, "Date", (object)_date);
                // Writes the picker's value back into _date on each change. The component
                // re-renders after an EventCallback handler runs, so the picker then shows the new
                // date.
                __builder2.AddComponentParameter(17, "DateChanged", (object)EventCallback.Factory.Create<DateTime?>((object)this, (__value) => _date = __value));
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(18, "DialogActions", (RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MudButton>(19);
                // Binding the handlers through EventCallback with this component as receiver makes
                // Blazor re-render this component after each click.
                __builder2.AddComponentParameter(20, "OnClick", (object)EventCallback.Factory.Create<MouseEventArgs>((object)this, (Action)Cancel));
                __builder2.AddComponentParameter(21, "Color", (object)global::MudBlazor.Color.Default);
                __builder2.AddAttribute(22, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.AddContent(23, "Cancel");
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(24, "\n        ");
                __builder2.OpenComponent<MudButton>(25);
                __builder2.AddComponentParameter(26, "OnClick", (object)EventCallback.Factory.Create<MouseEventArgs>((object)this, (Action)Today));
                __builder2.AddComponentParameter(27, "Color", (object)global::MudBlazor.Color.Secondary);
                __builder2.AddAttribute(28, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.AddContent(29, "Today");
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(30, "\n        ");
                __builder2.OpenComponent<MudButton>(31);
                __builder2.AddComponentParameter(32, "OnClick", (object)EventCallback.Factory.Create<MouseEventArgs>((object)this, (Action)Submit));
                __builder2.AddComponentParameter(33, "Color", (object)global::MudBlazor.Color.Primary);
                __builder2.AddComponentParameter(34, "Variant", (object)global::MudBlazor.Variant.Filled);
                __builder2.AddAttribute(35, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.AddContent(36, "Select");
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }

        protected override void OnInitialized()
        {

            // Copies the parameter so picker edits change only the local field and never the value
            // the parent passed in.
            _date = SelectedDate;
        }

        private void Cancel()
        {
            MudDialog.Cancel();
        }

        private void Today()
        {
            _date = DateTime.Today;
            // Reuses Submit so Today closes the dialog at once. _date was just set, so Submit's
            // null check always passes here.
            Submit();
        }

        private void Submit()
        {
            // With no date selected, Select does nothing and the dialog stays open.
            if (_date.HasValue)
            {
                // The selected DateTime goes back boxed as the data of an OK DialogResult, which
                // the opener receives when the dialog finishes.
                MudDialog.Close(DialogResult.Ok(_date.Value));
            }
        }
    }
}
