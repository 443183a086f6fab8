/*
 * Gives typed access to the web pages the tests drive, through a Manager. Each access to
 * TelerikWebUIEditor builds a new page object bound to the active browser's Find. That page can
 * locate its download span either as a reusable find expression or directly as an HtmlSpan.
 */
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlFactory;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlTable;
using ArtOfTest.WebAii.TestTemplates;
namespace SavePathDemo
{
    public class Pages
    {
        #region Constructors

        public Pages(Manager manager)
        {
            _manager = manager;
        }

        #endregion //Constructors

        #region Private Fields
        private Manager _manager;
        #endregion //Private Fields

        /// <summary>
        /// Gets the TelerikWebUIEditor page instance.
        /// </summary>
        public TelerikWebUIEditorPage TelerikWebUIEditor
        {
            get
            {
                // ActiveBrowser is read at each access, so the page follows whichever browser is
                // active at that moment.
                return new TelerikWebUIEditorPage("https://demos.telerik.com/aspnet-ajax/editor/examples/signaturedialog/defaultcs.aspx", _manager.ActiveBrowser.Find);
            }
        }

        #region Pages
        #region TelerikWebUIEditorPage

        /// <summary>
        /// TelerikWebUIEditor page class that defines the pages's 
        /// url and Ui elements
        /// </summary>
        public class TelerikWebUIEditorPage : HtmlPage
        {
            #region Constructors

            public TelerikWebUIEditorPage(string url, Find find) : 
                    base(url, find)
            {

            }

            #endregion //Constructors

            #region Expressions


            public ExpressionDefinitions Expressions
            {
                get
                {
                    // A new definitions object is returned on every read.
                    return new ExpressionDefinitions();
                }
            }

            public class ExpressionDefinitions
            {
                /// <summary>
                /// Matches a span element whose text content starts with the given text, as set by
                /// the caret prefix.
                /// </summary>
                public HtmlFindExpression DownloadDemoSpan = new HtmlFindExpression(new string[] { "TextContent=^Download demo c", "tagname=span" });
            }

            #endregion //Expressions


            public HtmlSpan DownloadDemoSpan
            {
                get
                {
                    // Uses the same two criteria as the expression above and searches the page
                    // each time it is read.
                    return Get<HtmlSpan>(new string[] { "TextContent=^Download demo c", "tagname=span" });
                }
            }

        }
        #endregion //TelerikWebUIEditor
        #endregion //Pages
    }
}
