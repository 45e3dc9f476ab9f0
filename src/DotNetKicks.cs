/*
 * Implements a Windows Live Writer smart-content plugin that puts a Kick It image into the post
 * being edited and swaps it for an HTML comment marker when the post is published. CreateContent
 * stores the image in the content's file store under a fixed name. GenerateEditorHtml looks up
 * that name to draw an img tag in the editor, while GeneratePublishHtml never reads the stored
 * files. The editor panel shows only a single label.
 */
namespace DotNetKicks.WLW.Plugin
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using WindowsLive.Writer.Api;
    using DotNetKicks.WLW.Plugin.Properties;
    using System.Drawing.Imaging;

    [WriterPlugin("C16BAC14-9A3D-4c50-9394-FBFEF7A93539",
        "DotNetKicks Kick It",
        ImagePath = "DotNetKicksLogo.png",
        PublisherUrl = "http://www.publisher.example/",
        Description = "Embeds a placeholder for a DotNetKicks 'Kick It' tag to be inserted by your blog engine",
        HasEditableOptions = false)]
    [InsertableContentSource("Kick It Counter")]
    public class DotNetKicksContentSource : SmartContentSource
    {
        private static Image KickItImage = Resources.KickItImage;
        private static readonly string KickItFileName = "KickIt.png";
        private static readonly string ImageHtmlFormat = "<img src=\"{0}\" />";
        
        public override SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite)
        {
            return new DotNetKicksSmartContentEditor();
        }

        public override DialogResult CreateContent(System.Windows.Forms.IWin32Window dialogOwner, ISmartContent newContent)
        {
            // GenerateEditorHtml finds the image only through KickItFileName, so both methods must
            // use this same name.
            newContent.Files.AddImage(KickItFileName, KickItImage, ImageFormat.Png);
            return DialogResult.OK;
        }

        public override string GenerateEditorHtml(ISmartContent content, IPublishingContext publishingContext)
        {
            try
            {
                // If no file is stored under that name, rendering falls back to the base
                // implementation.
                if (content.Files.Contains(KickItFileName))
                {
                    Uri uri = content.Files.GetUri(KickItFileName);
                    return string.Format(ImageHtmlFormat, uri);
                }
                else
                {
                    return base.GenerateEditorHtml(content, publishingContext);
                }
            }
            catch (FormatException ex)
            {
                return "<p>Oops, an error occurred: " + ex.Message + "</p>";
            }
        }

        public override string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext)
        {
            // The pieces join into one HTML comment, so the published post carries this marker and
            // not the image.
            return "<!-" + "-dotnetkickit-" + "->";
        }
    }

    public class DotNetKicksSmartContentEditor : SmartContentEditor
    {
        private System.Windows.Forms.Label labelNoProperties;
        public DotNetKicksSmartContentEditor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The label's text and layout come from the resource entries keyed "labelNoProperties",
        /// not from code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DotNetKicksSmartContentEditor));
            this.labelNoProperties = new System.Windows.Forms.Label();
            this.SuspendLayout();
            resources.ApplyResources(this.labelNoProperties, "labelNoProperties");
            this.labelNoProperties.Name = "labelNoProperties";
            this.Controls.Add(this.labelNoProperties);
            this.Name = "DotNetKicksSmartContentEditor";
            this.ResumeLayout(false);
        }
    }
}
