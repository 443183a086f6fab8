// Stand-in for Telerik's ArtOfTest framework, which Test Studio runs this test with; not Telerik's code.
// It holds only the members this project calls: a Browser holds one page read from its XHTML markup
// (its url is never fetched) and finds elements in it by find expressions.
using ArtOfTest.WebAii.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ArtOfTest.Common.UnitTesting { }
namespace ArtOfTest.WebAii.ObjectModel { }
namespace ArtOfTest.WebAii.Controls.DesktopControls { }
namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts { }
namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlFactory { }
namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlTable { }

namespace ArtOfTest.WebAii.Core
{
    /// <summary>
    /// Drives the active browser; the last one made is the current one.
    /// </summary>
    public class Manager
    {
        public Manager(Browser activeBrowser)
        {
            ActiveBrowser = activeBrowser;
            Current = this;
        }

        public static Manager Current { get; private set; }

        public Browser ActiveBrowser { get; private set; }
    }

    /// <summary>
    /// A browser with one page open, read from its XHTML markup.
    /// </summary>
    public class Browser
    {
        public Browser(string markup)
        {
            Find = new Find(XDocument.Parse(markup));
        }

        public Find Find { get; private set; }
    }

    /// <summary>
    /// Finds the elements of a page that match find expressions.
    /// </summary>
    public class Find
    {
        private XDocument _document;

        public Find(XDocument document)
        {
            _document = document;
        }

        /// <summary>
        /// Gets the first element of the page that matches all the clauses of the expression, or null.
        /// </summary>
        public XElement First(HtmlFindExpression expression)
        {
            return _document.Descendants().FirstOrDefault(element => expression.Clauses.All(clause => Matches(element, clause)));
        }

        /// <summary>
        /// A clause name=value compares tagname, TextContent or else the attribute of that name;
        /// a value that starts with ^ matches by starts-with, else by equality.
        /// </summary>
        private static bool Matches(XElement element, string clause)
        {
            int separator = clause.IndexOf('=');
            string name = clause.Substring(0, separator);
            string value = clause.Substring(separator + 1);
            string actual = name == "tagname" ? element.Name.LocalName
                : name == "TextContent" ? element.Value
                : (string)element.Attribute(name);
            if (actual == null)
            {
                return false;
            }
            return value.StartsWith("^") ? actual.StartsWith(value.Substring(1), StringComparison.Ordinal) : actual == value;
        }
    }

    /// <summary>
    /// A find expression: clauses of the form name=value, all of which must match.
    /// </summary>
    public class HtmlFindExpression
    {
        public HtmlFindExpression(string[] clauses)
        {
            Clauses = clauses;
        }

        public string[] Clauses { get; private set; }
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    /// <summary>
    /// A page whose controls are found through the browser's Find.
    /// </summary>
    public class HtmlPage
    {
        private Find _find;

        public HtmlPage(string url, Find find)
        {
            _find = find;
        }

        /// <summary>
        /// Gets the control bound to the first element that matches the clauses, or null.
        /// </summary>
        public T Get<T>(string[] clauses) where T : class
        {
            XElement element = _find.First(new HtmlFindExpression(clauses));
            return element == null ? null : (T)Activator.CreateInstance(typeof(T), element);
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    /// <summary>
    /// A span element of the page.
    /// </summary>
    public class HtmlSpan
    {
        private XElement _element;

        public HtmlSpan(XElement element)
        {
            _element = element;
        }

        public string TextContent
        {
            get
            {
                return _element.Value;
            }
        }
    }
}

namespace ArtOfTest.WebAii.Design
{
    public class CodedTestAttribute : Attribute
    {
        public CodedTestAttribute(string description)
        {
        }
    }

    public class CodedStepAttribute : Attribute
    {
        public CodedStepAttribute(string description)
        {
        }
    }
}

namespace ArtOfTest.WebAii.Design.Execution
{
    /// <summary>
    /// Base of a coded web test; holds the values its steps extract for the steps after them.
    /// </summary>
    public class BaseWebAiiTest
    {
        private Dictionary<string, object> _extractedValues = new Dictionary<string, object>();

        public void SetExtractedValue(string key, object value)
        {
            _extractedValues[key] = value;
        }

        public object GetExtractedValue(string key)
        {
            object value;
            _extractedValues.TryGetValue(key, out value);
            return value;
        }
    }
}
