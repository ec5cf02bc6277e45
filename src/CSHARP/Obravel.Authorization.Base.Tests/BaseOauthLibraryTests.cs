/*
 * Tests a library that registers one int-keyed checker, whose rule accepts a token of "t" plus the
 * login, confirming lookups by key reach it.
 */
using System.Collections.Generic;
using Xunit;

namespace Obravel.Authorization.Base.Tests;
public class BaseOauthLibraryTests
{
    class Oauth : BaseOauth<int>
    {
        public override string AppId { get { return "app"; } }
        public override bool IsAvailable(string deviceId, string loginId, string accessToken, string uuid)
        {
            return accessToken == "t" + loginId;
        }
    }
    class Library : BaseOauthLibrary<int>
    {
        public Library()
        {
            Add<Oauth>(1);
        }
    }
    [Fact]
    public void IsAvailable()
    {
        var library = new Library();
        Assert.True(library.IsAvailable(1, "", "a", "ta", ""));
        Assert.False(library.IsAvailable(1, "", "a", "tb", ""));
        // The rule alone would accept "t" for an empty login, yet the library returns false.
        Assert.False(library.IsAvailable(1, "", "", "t", ""));
        // Key 2 was never registered, so the lookup throws.
        Assert.Throws<KeyNotFoundException>(() => library.IsAvailable(2, "", "a", "ta", ""));
    }
    [Fact]
    public void GetAppId()
    {
        Assert.Equal("app", new Library().GetAppId(1));
    }
}
