/*
 * Gives the NotFound layout's markup a NavigationManager through injection.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
namespace QualaRix.Components.Layout;

[Authorize]
public sealed partial class NotFound
{
    [Inject]
    public NavigationManager Navigation { get; set; } = default!;
} 
