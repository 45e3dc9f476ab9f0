namespace DotNetKicks.WLW.Plugin.Tests
{
    using System.Windows.Forms;
    using WindowsLive.Writer.Api;
    using Xunit;

    public class PluginTests
    {
        private readonly DotNetKicksContentSource source = new DotNetKicksContentSource();
        private readonly SmartContent content = new SmartContent();

        [Fact]
        public void InsertingStoresTheBadge()
        {
            Assert.Equal(DialogResult.OK, this.source.CreateContent(null, this.content));
            Assert.True(this.content.Files.Contains("KickIt.png"));
        }

        [Fact]
        public void EditorHtmlShowsTheStoredBadge()
        {
            this.source.CreateContent(null, this.content);
            string html = "<img src=\"" + this.content.Files.GetUri("KickIt.png") + "\" />";
            Assert.Equal(html, this.source.GenerateEditorHtml(this.content, null));
        }

        [Fact]
        public void EditorHtmlFallsBackWithoutTheBadge()
        {
            Assert.Equal("<!--dotnetkickit-->", this.source.GenerateEditorHtml(this.content, null));
        }

        [Fact]
        public void PublishingWritesTheMarker()
        {
            Assert.Equal("<!--dotnetkickit-->", this.source.GeneratePublishHtml(this.content, null));
        }

        [Fact]
        public void SidebarSaysThereIsNothingToEdit()
        {
            Assert.Equal("Nothing to edit.", this.source.CreateEditor(null).Controls["labelNoProperties"].Text);
        }
    }
}
