using Utils;
using Xunit;

namespace Tests.AppViews;

// The sign-in page (LoginOneTimeCodeViewModel.RequestOneTimeCode) asks the server for a one-time
// code only when the typed address passes Utils' IsValidEmailAddress; otherwise it shows
// StatusBadEmail.
public class LoginRulesTests
{
    [Theory]
    [InlineData("user@example.com", true)]
    [InlineData("first.last+tag@mail.example.org", true)]
    [InlineData("", false)]
    [InlineData(null, false)]
    [InlineData("user.example.com", false)]
    [InlineData("user@localhost", false)]
    [InlineData("user@@example.com", false)]
    [InlineData("us er@example.com", false)]
    [InlineData("user@example.c0m", false)]
    public void OneTimeCodeRequestNeedsWellFormedEmail(string email, bool sent)
    {
        Assert.Equal(sent, email.IsValidEmailAddress());
    }

    [Fact]
    public void OneTimeCodeRequestRefusesOverlongEmail()
    {
        Assert.False((new string('a', 65) + "@example.com").IsValidEmailAddress());
        Assert.True((new string('a', 64) + "@example.com").IsValidEmailAddress());
        Assert.False(("a@" + new string('b', 250) + ".com").IsValidEmailAddress());
    }
}
