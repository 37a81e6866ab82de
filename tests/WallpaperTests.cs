/*
 * Checks how Wallpaper picks, places and records pictures, each test in its own temporary folder
 * from Fixture. The cases cover local folders, sequential order, subfolders, direct choice,
 * picture sizing, a stub picture service and saved settings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace photostand.Tests
{
	public class WallpaperTests : Fixture
	{
		[Fact]
		public void LocalChangeSetsAListedPictureAndLogsIt()
		{
			string pics = Folder("pics");
			string[] pictures = { Picture(pics, "a.jpg"), Picture(pics, "b.png") };
			// The text file sits in the folder but must never be chosen.
			File.WriteAllText(Path.Combine(pics, "notes.txt"), "not a picture");
			Wallpaper w = NewWallpaper(pics);

			Assert.Equal(0, w.RandomSetWallpaper());
			Assert.Contains(w.pictureFile, pictures);
			Assert.Contains(w.pictureFile, File.ReadAllText(AppFile("phstdlog.xml")));

			// A folder with no pictures gives -1.
			Assert.Equal(-1, NewWallpaper(Folder("empty")).RandomSetWallpaper());
		}

		[Fact]
		public void SequentialOrderWrapsAndSurvivesARestart()
		{
			string pics = Folder("pics");
			Picture(pics, "a.jpg"); Picture(pics, "b.jpg"); Picture(pics, "c.bmp");
			// The expected order is the one that DirectoryInfo.GetFiles lists.
			string[] order = Listed(pics);
			Wallpaper w = NewWallpaper(pics);
			w.sequentialMode = 1;

			// The fourth change wraps around from the third picture back to the first.
			foreach (int i in new[] { 0, 1, 2, 0 }) {
				Assert.Equal(0, w.RandomSetWallpaper());
				Assert.Equal(order[i], w.pictureFile);
			}

			// The first Wallpaper last set order[0], so a new one is expected to go on with
			// order[1].
			Wallpaper next = NewWallpaper(pics);
			next.sequentialMode = 1;
			next.RandomSetWallpaper();
			Assert.Equal(order[1], next.pictureFile);
		}

		[Fact]
		public void SubfolderPicturesOnlyWhenRecursive()
		{
			string pics = Folder("pics");
			string inner = Picture(Folder("pics/sub"), "inner.jpg");
			Wallpaper w = NewWallpaper(pics);

			// With folderRecursive at 0, the subfolder's picture is not found, so the folder
			// counts as empty.
			Assert.Equal(-1, w.RandomSetWallpaper());
			w.folderRecursive = 1;
			Assert.Equal(0, w.RandomSetWallpaper());
			Assert.Equal(inner, w.pictureFile);
		}

		[Fact]
		public void ChosenPictureContinuesTheSequence()
		{
			string pics = Folder("pics");
			Picture(pics, "a.jpg"); Picture(pics, "b.jpg"); Picture(pics, "c.jpg");
			string[] order = Listed(pics);
			Wallpaper w = NewWallpaper(pics);
			w.sequentialMode = 1;
			w.continueAfterDirectChange = 1;

			// Choosing order[1] directly, with continueAfterDirectChange set, makes the next
			// sequential change take order[2].
			Assert.Equal(0, w.ChangeDirectWallpaper(order[1]));
			w.RandomSetWallpaper();
			Assert.Equal(order[2], w.pictureFile);

			Assert.NotEqual(0, w.ChangeDirectWallpaper(Path.Combine(pics, "missing.jpg")));
		}

		[Fact]
		public void ClipFitsAWidePictureToTheScreenWidthAndFillKeepsItsSize()
		{
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			string pics = Folder("pics");
			Wallpaper w = NewWallpaper();

			w.dispositionStyle = 3;
			// Style 3 with a picture twice the screen width must produce a saved bitmap exactly as
			// wide as the screen.
			Assert.Equal(0, w.ChangeDirectWallpaper(Picture(pics, "wide.png", screen.Width * 2, screen.Height)));
			using (Bitmap saved = new Bitmap(AppFile("_phsttmp.bmp"))) {
				Assert.Equal(screen.Width, saved.Width);
			}

			w.dispositionStyle = 0;
			// Style 0 keeps a 300 by 200 picture at its own size.
			Assert.Equal(0, w.ChangeDirectWallpaper(Picture(pics, "small.jpg", 300, 200)));
			using (Bitmap saved = new Bitmap(AppFile("_phsttmp.bmp"))) {
				Assert.Equal(new Size(300, 200), saved.Size);
			}
		}

		[Fact]
		public void WebPictureIsDownloadedAndNoMatchFallsBackToLocal()
		{
			string web = Folder("web");
			string landscape = Picture(web, "Landscape_1.jpg");
			Picture(web, "city.png");
			string local = Picture(Folder("pics"), "local.jpg");

			string here = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test output folder until it reaches the one that holds the stubs
			// folder.
			while (!Directory.Exists(Path.Combine(here, "stubs"))) {
				here = Path.GetDirectoryName(here);
			}
			ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Path.Combine(here, "stubs/picture-service/server.py") + "\" \"" + web + "\" 0");
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			using (Process service = Process.Start(psi)) {
				try {
					// The third space-separated word of the stub's first output line is used as
					// the host part of the address.
					string baseURI = "http://" + service.StandardOutput.ReadLine().Split(' ')[2] + "/cgi-bin/photostandweb.cgi";

					Wallpaper w = NewWallpaper(Path.GetDirectoryName(local));
					w.webpicture.baseURI = baseURI;
					// The ratio is at its maximum of 4, and the keyword matches Landscape_1.jpg,
					// so the downloaded bytes must equal that file.
					w.webLocalRatio = 4;
					w.keywordList.Add("landscape");
					Assert.Equal(0, w.RandomSetWallpaper());
					Assert.EndsWith("/pictures/Landscape_1.jpg", w.displayNameOfPictureFile);
					Assert.Equal(File.ReadAllBytes(landscape), File.ReadAllBytes(AppFile("_wwwtmp.jpg")));

					w = NewWallpaper(Path.GetDirectoryName(local));
					w.webpicture.baseURI = baseURI;
					w.webLocalRatio = 4;
					// No web picture matches this keyword, so the change still succeeds, using the
					// local picture.
					w.keywordList.Add("mountain");
					Assert.Equal(0, w.RandomSetWallpaper());
					Assert.Equal(local, w.pictureFile);
				} finally {
					// The stub is killed in finally, so it stops even when an assertion fails.
					service.Kill();
				}
			}
		}

		[Fact]
		public void SavedSettingsComeBackAndResetRestoresDefaults()
		{
			string kept = Folder("kept"), gone = Folder("gone");
			Wallpaper w = NewWallpaper(kept, gone);
			w.timePeriod = 60; w.dispositionStyle = 1; w.webLocalRatio = 2; w.sequentialMode = 1;
			w.continueAfterDirectChange = 1; w.folderRecursive = 1; w.folderRoot = 1;
			w.keywordList.AddRange(new[] { "City", "Art" });
			w.configIsChanged = true;
			// Saving clears configIsChanged.
			w.SaveConfig();
			Assert.False(w.configIsChanged);
			// The folder is deleted after saving, so the reloaded dirList keeps only the one that
			// still exists.
			Directory.Delete(gone);

			Wallpaper back = new Wallpaper();
			Assert.Equal(new[] { 60, 1, 2, 1, 1, 1, 1 }, new[] { back.timePeriod, back.dispositionStyle, back.webLocalRatio,
				back.sequentialMode, back.continueAfterDirectChange, back.folderRecursive, back.folderRoot });
			Assert.Equal(new[] { kept }, back.dirList.ConvertAll(d => d.FullName));
			Assert.Equal(new[] { "City", "Art" }, back.keywordList);

			// SaveLog makes sure a log file exists, so the check below shows that ResetConfig
			// removes both files.
			back.SaveLog();
			back.ResetConfig();
			Assert.False(File.Exists(AppFile("phstdcfg.xml")) || File.Exists(AppFile("phstdlog.xml")));
			Wallpaper reset = new Wallpaper();
			// The defaults: 3 minutes, style 4 and 0 for everything else.
			Assert.Equal(new[] { 3, 4, 0, 0, 0, 0, 0 }, new[] { reset.timePeriod, reset.dispositionStyle, reset.webLocalRatio,
				reset.sequentialMode, reset.continueAfterDirectChange, reset.folderRecursive, reset.folderRoot });
			Assert.Empty(reset.keywordList);
		}
	}
}
