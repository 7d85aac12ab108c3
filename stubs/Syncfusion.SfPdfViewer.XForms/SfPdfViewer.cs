// Stand-in for Syncfusion SfPdfViewer: holds the PDF from InputFileStream, shows its size and page count, and gives the bytes back from SaveDocument.
using System.IO;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    public class SfPdfViewer : ContentView
    {
        public static readonly BindableProperty InputFileStreamProperty = BindableProperty.Create(nameof(InputFileStream), typeof(Stream), typeof(SfPdfViewer), null, propertyChanged: OnInputChanged);

        byte[] document = new byte[0];

        public Stream InputFileStream
        {
            get { return (Stream)GetValue(InputFileStreamProperty); }
            set { SetValue(InputFileStreamProperty, value); }
        }

        public bool ShowPageNumber { get; set; }

        public Stream SaveDocument()
        {
            return new MemoryStream(document);
        }

        static void OnInputChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = (SfPdfViewer)bindable;
            var copy = new MemoryStream();
            if (newValue is Stream stream)
            {
                if (stream.CanSeek)
                    stream.Position = 0;
                stream.CopyTo(copy);
            }
            viewer.document = copy.ToArray();
            // Pages are counted by matching page objects in the raw bytes, where \b keeps /Type
            // /Pages out; Syncfusion parses the PDF instead.
            int pages = Regex.Matches(System.Text.Encoding.ASCII.GetString(viewer.document), @"/Type\s*/Page\b").Count;
            viewer.Content = new Label { Text = "PDF, " + viewer.document.Length + " bytes" + (viewer.ShowPageNumber ? ", " + pages + " pages" : "") };
        }
    }
}
