/*
 * Checks the DotNetKicks content source against the stubbed editor API: the embedded listing
 * image, storing KickIt.png on insert, editor HTML that shows the stored badge as an img tag or
 * falls back to the marker comment, the published marker, and the sidebar's placeholder label.
 * xUnit builds a new class instance for each test, so the source and content fields start fresh
 * each time, and a badge stored in one test is never seen by another.
 */
namespace DotNetKicks.WLW.Plugin.Tests
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using WindowsLive.Writer.Api;
    using Xunit;

    public class PluginTests
    {
        private readonly DotNetKicksContentSource source = new DotNetKicksContentSource();
        private readonly SmartContent content = new SmartContent();

        [Fact]
        public void ListingFindsTheImage()
        {
            Type type = typeof(DotNetKicksContentSource);
            Assert.NotNull(new Bitmap(type, type.GetCustomAttribute<WriterPluginAttribute>().ImagePath));
        }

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
            // GetUri gives a file URI for the content's temporary folder, so the expected tag
            // points at the badge stored by the line above.
            Assert.Equal("<img src=\"" + this.content.Files.GetUri("KickIt.png") + "\" />", this.source.GenerateEditorHtml(this.content, null));
        }

        [Fact]
        public void EditorHtmlFallsBackWithoutTheBadge()
        {
            // This content never went through CreateContent, so it holds no badge file.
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
            // The indexer finds the child control by its Name and gives null if no label has that
            // name.
            Assert.Equal("Nothing to edit.", this.source.CreateEditor(null).Controls["labelNoProperties"].Text);
        }
    }
}
