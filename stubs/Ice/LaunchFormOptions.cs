// Stand-in for the host's launch options: the value handed to a screen when it starts.
namespace Ice.Lib.Framework
{
	public class LaunchFormOptions
	{
		public object ValueIn { get; set; }
		public bool IsModal { get; set; }
	}
}
