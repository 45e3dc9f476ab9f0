// Does the blog editor's part for the plug-in.
namespace DotNetKicks.WLW.Plugin.Example
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using WindowsLive.Writer.Api;

    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the form that Application.Run shows
        /// at the end.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Type type = typeof(DotNetKicksContentSource);
            WriterPluginAttribute plugin = type.GetCustomAttribute<WriterPluginAttribute>();
            Console.WriteLine(plugin.Name);
            Console.WriteLine(type.GetCustomAttribute<InsertableContentSourceAttribute>().MenuText);
            // The Bitmap constructor reads an embedded resource named by ImagePath, looked up
            // beside the plug-in type, so this fails if the listing image is not embedded there.
            Console.WriteLine(new Bitmap(type, plugin.ImagePath).Size);
            SmartContentSource source = new DotNetKicksContentSource();
            // Each pass makes a new SmartContent with its own empty temporary folder, so the
            // second pass stores the badge again instead of finding the first one.
            for (int i = 0; i < 2; i++)
            {
                SmartContent content = new SmartContent();
                Console.WriteLine(source.CreateContent(null, content) + " " + source.GenerateEditorHtml(content, null));
            }

            // CreateContent never ran for this content, and the tests expect only the marker
            // comment here.
            Console.WriteLine(source.GenerateEditorHtml(new SmartContent(), null));
            Console.WriteLine(source.GeneratePublishHtml(new SmartContent(), null));
            Form sidebar = new Form();
            // The editor control is placed in a plain form, and Run blocks until that form closes.
            sidebar.Controls.Add(source.CreateEditor(null));
            Application.Run(sidebar);
        }
    }
}
