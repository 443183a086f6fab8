using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using System;
using System.IO;

namespace SavePathDemo.Example
{
    /// <summary>
    /// Does Test Studio's part: opens PAGE in the stand-in browser and runs the named coded steps of WebTest in order.
    /// Usage: dotnet run --project example -- PAGE STEP...
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Constructing the Manager makes it Manager.Current, through which its browser is
            // reached; the object itself is not kept.
            new Manager(new Browser(File.ReadAllText(args[0])));
            WebTest test = new WebTest();
            for (int i = 1; i < args.Length; i++)
            {
                // Steps run in argument order on one test object, so values one step extracts
                // reach later steps. A name with no public method makes GetMethod return null, and
                // Invoke then throws.
                typeof(WebTest).GetMethod(args[i]).Invoke(test, null);
            }

            // This is null when no step set the key, and then nothing is printed.
            object downloadFilePath = test.GetExtractedValue("DownloadFilePath");
            if (downloadFilePath != null)
            {
                Console.WriteLine("DownloadFilePath: " + downloadFilePath);
            }
            HtmlSpan span = test.Pages.TelerikWebUIEditor.DownloadDemoSpan;
            Console.WriteLine(span == null ? "The page has no Download demo span." : "DownloadDemoSpan: " + span.TextContent);
        }
    }
}
