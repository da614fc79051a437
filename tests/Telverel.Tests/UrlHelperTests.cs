/*
 * Checks UrlHelper's static URL functions against fixed inputs: resolving relative links,
 * splitting domain and path, normalising schemes, editing query strings and validating URLs.
 */
using ShopAssis.TextLib;
using Xunit;

namespace Telverel.Tests
{
    public class UrlHelperTests
    {
        [Fact]
        public void AbsoluteAndRelativeUrls()
        {
            // A plain relative link resolves against the page's directory, and one with a leading
            // slash resolves against the domain. An absolute link is returned as given, keeping an
            // uppercase scheme.
            Assert.Equal("http://a.example/x/y.html", UrlHelper.FormatFullPathUrl("http://a.example/x/page.html", "y.html"));
            Assert.Equal("http://a.example/root.html", UrlHelper.FormatFullPathUrl("http://a.example/x/page.html", "/root.html"));
            Assert.Equal("http://b.example/z", UrlHelper.FormatFullPathUrl("http://a.example/x/", "http://b.example/z"));
            Assert.Equal("HTTPS://b.example/z", UrlHelper.FormatFullPathUrl("http://a.example/x/", "HTTPS://b.example/z"));
            Assert.Equal("https://a.example/root.html", UrlHelper.FormatFullPathUrl("https://a.example/x/page.html", "/root.html"));
            Assert.Equal("http://a.example", UrlHelper.GetDomainUrl("http://a.example/x/page.html"));
            Assert.Equal("http://a.example/x", UrlHelper.GetUrlPath("http://a.example/x/page.html"));
            Assert.Equal("a/b", UrlHelper.SimpleCombineUrl("a/", "/b"));
            Assert.Equal("http://a.example", UrlHelper.FormalUrl("a.example"));
            Assert.Equal("https://a.example", UrlHelper.FormalUrl("https://a.example"));
            Assert.Equal("http://a.example/p", UrlHelper.StripUrlAncor("http://a.example/p#top"));
            // Each backslash is doubled.
            Assert.Equal(@"c:\\x", UrlHelper.FileUrlEncode(@"c:\x"));
        }

        [Fact]
        public void QueriesAndUrlChecks()
        {
            // An existing key has its value replaced in place and other parameters keep their
            // order. A URL without a query gets "?" added, and an empty URL stays empty.
            Assert.Equal("http://a.example/p?k=2&o=1", UrlHelper.AddUrlQuery("http://a.example/p?k=1&o=1", "k", "2"));
            Assert.Equal("p?k=1", UrlHelper.AddUrlQuery("p", "k", "1"));
            Assert.Equal("", UrlHelper.AddUrlQuery("", "k", "1"));
            // An uppercase HTTPS scheme is accepted, while javascript: and ftp: URLs are rejected.
            Assert.True(UrlHelper.IsFormalUrl("HTTPS://a.example"));
            Assert.False(UrlHelper.IsFormalUrl("javascript:alert(1)"));
            Assert.False(UrlHelper.IsFormalUrl("ftp://a.example"));
        }
    }
}
