/*
 * Renders a Sunday-to-Saturday week around a selected date and summarizes task counts for each
 * day. The select, previous, next and today actions each set SelectedDate, raise
 * SelectedDateChanged for two-way binding, then call NotifyDateRangeChanged, which reports the
 * week's start and end and re-renders. Header text, the day list and the reported range all derive
 * from GetWeekStart, so they stay on the same week.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Preferences;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;

namespace QualaRix.Components.Shared;

[Authorize]
public partial class RouteCalendarView : ComponentBase
{
    [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    
    [Parameter] public DateTime SelectedDate { get; set; } = DateTime.Today;
    [Parameter] public EventCallback<DateTime> SelectedDateChanged { get; set; }
    [Parameter] public EventCallback<(DateTime start, DateTime end)> OnDateRangeChanged { get; set; }
    [Parameter] public List<UserContractTaskDto>? Tasks { get; set; }

    private string GetHeaderText()
    {
        var weekStart = GetWeekStart(SelectedDate);
        var weekEnd = weekStart.AddDays(6);
        
        if (weekStart.Month == weekEnd.Month)
        {
            // The %d specifier prints only the day number, so a same-month week reads like "Mar 3
            // - 9", while a week crossing months reads "Mar 30 - Apr 5".
            return $"{weekStart:MMM d} - {weekEnd:%d}";
        }
        return $"{weekStart:MMM d} - {weekEnd:MMM d}";
    }

    internal static DateTime GetWeekStart(DateTime date)
    {
        // Sunday = 0, Saturday = 6 in our calendar
        int diff = ((int)date.DayOfWeek - (int)DayOfWeek.Sunday + 7) % 7;
        // A Wednesday gives diff 3 and steps back three days to Sunday; .Date drops the time of
        // day.
        return date.AddDays(-diff).Date;
    }

    private IEnumerable<DateTime> GetWeekDays()
    {
        var start = GetWeekStart(SelectedDate);
        for (int i = 0; i < 7; i++)
        {
            yield return start.AddDays(i);
        }
    }

    private async Task SelectDate(DateTime date)
    {
        SelectedDate = date;
        await SelectedDateChanged.InvokeAsync(date);
        await NotifyDateRangeChanged();
    }

    private async Task PreviousPeriod()
    {
        // Moving seven days keeps the weekday, so the displayed week shifts by exactly one week.
        SelectedDate = SelectedDate.AddDays(-7); // Navigate by full week
        await SelectedDateChanged.InvokeAsync(SelectedDate);
        await NotifyDateRangeChanged();
    }

    private async Task NextPeriod()
    {
        SelectedDate = SelectedDate.AddDays(7); // Navigate by full week
        await SelectedDateChanged.InvokeAsync(SelectedDate);
        await NotifyDateRangeChanged();
    }

    private async Task GoToToday()
    {
        SelectedDate = DateTime.Today;
        await SelectedDateChanged.InvokeAsync(SelectedDate);
        await NotifyDateRangeChanged();
    }

    private async Task NotifyDateRangeChanged()
    {
        if (OnDateRangeChanged.HasDelegate)
        {
            var weekStart = GetWeekStart(SelectedDate);
            // The end is midnight on Saturday, not the end of that day.
            await OnDateRangeChanged.InvokeAsync((weekStart, weekStart.AddDays(6)));
        }
        // Re-rendering happens even when no range listener is attached.
        StateHasChanged();
    }

    private (int total, int completed, int pending, int overdue) GetTaskCountForDate(DateTime date)
    {
        // With no task list, every day shows zero counts.
        if (Tasks == null) return (0, 0, 0, 0);
        
        // Tasks match by calendar day, ignoring their time of day.
        var tasksForDate = Tasks.Where(t => t.Date.Date == date.Date).ToList();
        var total = tasksForDate.Count;
        var completed = tasksForDate.Count(t => t.Status == RouteTaskStatus.Completed);
        var overdue = tasksForDate.Count(t => t.Status == RouteTaskStatus.Overdue);
        // Pending is the remainder, so it covers every status other than Completed and Overdue;
        // five tasks with two completed and one overdue leave two pending.
        var pending = total - completed - overdue;
        return (total, completed, pending, overdue);
    }
}
