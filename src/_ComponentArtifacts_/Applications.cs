/*
 * Keeps the Manager it is built with but exposes no members that use it.
 */
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlFactory;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlTable;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.Common.UnitTesting;
namespace SavePathDemo
{
	/// <summary>
	/// Provides instances of Application classes.
	/// </summary>
	public class Applications
	{
		#region Constructors
		/// <summary>
		/// The manager is stored as given, with no null check.
		/// </summary>
		public Applications(Manager manager)
		{
			_manager = manager;
		}
		#endregion  //Constructors

		#region Private Fields
		private Manager _manager;
		#endregion

	}
}
