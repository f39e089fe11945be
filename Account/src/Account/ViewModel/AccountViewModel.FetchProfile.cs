using Elrator.Apps;

namespace Account.ViewModel;

public partial class AccountViewModel
{
    /// <summary>
    /// Fetches the profile with the stored access token. A rejected token is refreshed once, under
    /// ProfileFetcher's rules; a session that cannot be recovered ends in SessionExpiredException.
    /// </summary>
    private Profile FetchProfile()
    {
        return ProfileFetcher.Fetch(client.GetAccessToken, client.UpdateProfile, client.TryRefreshToken);
    }
}
