/*
 * Resolves a string page key to the page Type to show.
 */
namespace Miranda2.Contracts.Services;

public interface IPageService
{
    Type GetPageType(string key);
}
