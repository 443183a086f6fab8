/*
 * Declares an empty Threading class in System.Windows with only a parameterless constructor.
 */
namespace System.Windows
{
	public class Threading
	{
		public Threading()
		{
		}
	}
}
