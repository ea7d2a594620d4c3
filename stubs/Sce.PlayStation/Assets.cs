// Stand-in for the device's runtime: "/Application/..." is the Application folder next to
// the program; a file that isn't there fails to open, as on the device.
using System.IO;

namespace Sce.PlayStation.Core
{
	static class Assets
	{
		public static void Open(string path)
		{
			string local = path.StartsWith("/Application/")
				? Path.Combine(System.AppContext.BaseDirectory, path.Substring(1))
				: path;
			File.OpenRead(local).Dispose();
		}
	}
}
