using ArtOfTest.WebAii.Controls.DesktopControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ObjectModel;

namespace SavePathDemo
{
	/// <summary>
	/// Provides instances of all desktop applications classes used in this project.
	/// </summary>
	public class DesktopApplications
	{
		#region Constructors
		
		/// <summary>
		/// Instantiates DesktopApplications component.
		/// </summary>
		/// <param name="manager">Manager object to use.</param>
		public DesktopApplications(Manager manager)
		{
			// Keeps the given Manager unchanged. Null is accepted and stored as is.
			_manager = manager;
		}

		#endregion //Constructors
		#region Private Fields
		
		private Manager _manager;

		#endregion //Private Fields
	}
}
