/*
 * Opens a single window that shows a new MainPage.
 */
namespace QualaRix;

public class App : Application
{
    protected override Window CreateWindow(IActivationState? activationState) => new(new MainPage());
}
