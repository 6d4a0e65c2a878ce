/*
 * Holds the layout's sidebar state, which ToggleSidebar flips between open and closed.
 */
using Microsoft.AspNetCore.Authorization;

namespace QualaRix.Components.Layout;

[Authorize]
public partial class BaseLayout
{
    public bool IsSidebarOpen;

    private void ToggleSidebar()
    {
        IsSidebarOpen = !IsSidebarOpen;
    }
} 
