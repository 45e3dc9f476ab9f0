// Stand-in for the blog editor's plug-in API, which comes with the editor program.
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
        public string ImagePath;
        public string PublisherUrl;
        public string Description;
        public bool HasEditableOptions;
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

    public class SmartContent : ISmartContent
    {
        public SupportingFiles Files { get; } = new SupportingFiles();
    }

    public class SupportingFiles
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void AddImage(string fileName, Image image, ImageFormat imageFormat)
        {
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
