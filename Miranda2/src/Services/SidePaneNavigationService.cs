using Infrastructure.Interfaces;
using Miranda2.Contracts.Services;

namespace Miranda2.Services;

/// <summary>
/// Navigates the side pane's frame (countries, streaming, enhancers, speed test), which the page
/// holding the pane hands in.
/// </summary>
public class SidePaneNavigationService : NavigationService, ISidePaneNavigationService
{
    public SidePaneNavigationService(IPageService pageService) : base(pageService)
    {
    }
}
