/*
 * Checks that the page's Download demo span is the span whose text is exactly Download demo code,
 * and is null when the page has no such span.
 */
using ArtOfTest.WebAii.Core;
using Xunit;

namespace SavePathDemo.Tests
{
    public class PagesTests
    {
        [Fact]
        public void DownloadDemoSpanIsTheDownloadDemoCodeSpanOrNull()
        {
            // Each new Manager becomes Manager.Current; the div and the spans with shorter or
            // longer text only resemble the target.
            new Manager(new Browser("<body><span>Download demo</span><div>Download demo code</div>"
                + "<span>Get Download demo code</span><span>Download demo code</span></body>"));
            Assert.Equal("Download demo code", new WebTest().Pages.TelerikWebUIEditor.DownloadDemoSpan.TextContent);

            new Manager(new Browser("<body><span>Download demo</span></body>"));
            Assert.Null(new WebTest().Pages.TelerikWebUIEditor.DownloadDemoSpan);
        }
    }
}
