// Stands in for the blog editor's plug-in API, which comes with the editor program and can't be had here.
namespace WindowsLive.Writer.Api
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public string ImagePath { get; set; }
        public string PublisherUrl { get; set; }
        public string Description { get; set; }
        public bool HasEditableOptions { get; set; }
    }

    public class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            this.MenuText = menuText;
        }

        public string MenuText { get; }
    }

    public abstract class SmartContentSource
    {
        public abstract SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite);

        public abstract DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent);

        public virtual string GenerateEditorHtml(ISmartContent content, IPublishingContext publishingContext)
        {
            return this.GeneratePublishHtml(content, publishingContext);
        }

        public abstract string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext);
    }

    public class SmartContentEditor : UserControl
    {
    }

    public interface ISmartContentEditorSite
    {
    }

    public interface IPublishingContext
    {
    }

    public interface ISmartContent
    {
        SupportingFiles Files { get; }
    }

    // The editor's content object.
    public class SmartContent : ISmartContent
    {
        public SupportingFiles Files { get; } = new SupportingFiles();
    }

    // The files stored with one content, in a temp folder of its own.
    public class SupportingFiles
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public void AddImage(string fileName, Image image, ImageFormat imageFormat)
        {
            Directory.CreateDirectory(this.folder);
            image.Save(this.GetUri(fileName).LocalPath, imageFormat);
        }

        public bool Contains(string fileName)
        {
            return File.Exists(this.GetUri(fileName).LocalPath);
        }

        public Uri GetUri(string fileName)
        {
            return new Uri(Path.Combine(this.folder, fileName));
        }
    }
}
