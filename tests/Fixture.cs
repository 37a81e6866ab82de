using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace photostand.Tests
{
	/// <summary>
	/// Each test gets its own temporary folder and XDG_CONFIG_HOME inside it, so the config, log and
	/// cached pictures (files named "cfg\Lanrera\photostand\..." in that folder) are its own.
	/// </summary>
	public abstract class Fixture : IDisposable
	{
		protected readonly string root = Path.Combine(Path.GetTempPath(), "photostand-test-" + Guid.NewGuid().ToString("N"));
		protected readonly string appData;

		protected Fixture()
		{
			appData = Path.Combine(root, "cfg");
			Directory.CreateDirectory(appData);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
		}

		public void Dispose()
		{
			Directory.Delete(root, true);
		}

		/// <summary>The file that Wallpaper and Webpicture name "name" in their own folder.</summary>
		protected string AppFile(string name)
		{
			return appData + "\\Lanrera\\photostand\\" + name;
		}

		protected string Folder(string name)
		{
			return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
		}

		protected static string Picture(string folder, string name, int width = 40, int height = 30)
		{
			string path = Path.Combine(folder, name);
			using (Bitmap bmp = new Bitmap(width, height)) {
				bmp.Save(path, name.EndsWith(".png") ? ImageFormat.Png : name.EndsWith(".bmp") ? ImageFormat.Bmp : ImageFormat.Jpeg);
			}
			return path;
		}

		/// <summary>The pictures of a folder in the order the program lists them.</summary>
		protected static string[] Listed(string folder)
		{
			return new DirectoryInfo(folder).GetFiles().Select(f => f.FullName).ToArray();
		}

		internal static Wallpaper NewWallpaper(params string[] folders)
		{
			Wallpaper w = new Wallpaper();
			w.dirList.Clear();
			foreach (string f in folders) {
				w.dirList.Add(new DirectoryInfo(f));
			}
			return w;
		}

		protected static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}
	}
}
