/*
 * Keeps the wallpaper settings and applies one picture at a time to the desktop. The constructor
 * builds paths under the user's application-data folder, assigns defaults and then calls
 * LoadConfig and LoadLog, so saved values replace the defaults. RandomSetWallpaper picks the web
 * or local source by webLocalRatio, chooses a file randomly or in sequence, and hands it to
 * ChangeWallpaper; ChangeDirectWallpaper does the same for a named file. ChangeWallpaper rotates
 * and scales the image into a temporary bitmap when needed, writes the registry style, calls
 * SystemParametersInfo and, on success, SaveLog. SaveConfig writes the settings file, while the
 * log file keeps the last change time, the sequence number and the picture path.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace photostand
{
    /// <summary>
    /// Wallpaper Class
    ///  - Configration file of Wallpaper
    /// </summary>
    class Wallpaper
    {
        /// <summary>
        /// Picture File Name
        /// </summary>
        public  string pictureFile;
        /// <summary>
        /// Text for the current picture: the same path as pictureFile for a local file, but the web
        /// picture's pictureUri when pictureFile holds the downloaded file.
        /// </summary>
        public  string displayNameOfPictureFile;


        /// <summary>
        /// time period (min) for wallalaper to be changed
        /// </summary>
        public  int timePeriod;


        /// <summary>
        /// how to disposition a picture of wallpaper
        ///   0 : FILL
        ///   1 : FIT
        ///   2 : STRETCH
        ///   3 : CLIP
        ///   4 : TILE
        /// </summary>
        public  int dispositionStyle;


        /// <summary>
        /// Last time date to change the wallpaper
        /// </summary>
        public  DateTime dateLastChanged;


        /// <summary>
        /// WEB wallpapercount/Local wallpapercount
        /// 
        /// 0 : Local
        /// 1 : 1 : 3
        /// 2 : 2 : 2
        /// 3 : 3 : 1
        /// 4 : Web
        /// </summary>
        public int webLocalRatio;


        /// <summary>
        /// Directory list to choice a picture file
        /// </summary>
        public List<DirectoryInfo> dirList;

        /// <summary>
        /// Keyword list to search pictures on the web
        /// </summary>
        public List<string> keywordList;

        /// <summary>
        /// webPicture class object
        /// </summary>
        public Webpicture webpicture;


        /// <summary>
        /// Display wallpaper sequentially (0:not 1:yes)
        /// </summary>
        public int sequentialMode;


        /// <summary>
        /// Where pictures are used (0:pluralOneFolder, 1:wholeFolder, 2:oneFolder)
        /// </summary>
        public int folderRoot;


        /// <summary>
        /// Recursive search folder (0:not 1:yes)
        /// </summary>
        public int folderRecursive;


        /// <summary>
        /// continue sequential number after a direct changed (0:no change nubmer 1: change number)
        /// </summary>
        public int continueAfterDirectChange;

        /// <summary>
        /// Set to false by the constructor and again after SaveConfig completes; nothing in this
        /// class sets it to true.
        /// </summary>
        public  bool configIsChanged;


        /// <summary>
        /// Path of the settings XML, written by SaveConfig, read by LoadConfig and deleted by
        /// ResetConfig.
        /// </summary>
        private string configFile;
        /// <summary>
        /// Path of the state XML (last change time, sequence number, picture path), written by
        /// SaveLog after each successful change and read by LoadLog.
        /// </summary>
        private string logFile;
        /// <summary>
        /// Bitmap that ChangeWallpaper writes rotated, scaled or converted images to; it is
        /// overwritten on each change, so the desktop can point at this file rather than at the
        /// source picture.
        /// </summary>
        private string tmpPicFile;
        private Random random;
        /// <summary>
        /// True when the current picture came from a local folder and false for a web download;
        /// only the false case allows the top-75% crop in ChangeWallpaper.
        /// </summary>
        private bool isLocalPicture;
        /// <summary>
        /// Index into the local file list of the next picture in sequential mode, or -1 when none
        /// is set yet; it is saved to and restored from the log.
        /// </summary>
        private int pictureSequenceNumber;


        /// <summary>
        /// Defaults are assigned before LoadConfig and LoadLog run, so any value found in the files
        /// wins and a missing file leaves the default in place.
        /// </summary>
        public Wallpaper()
        {
            //int random number seed by current time
            Int32 seed = (int)DateTime.Now.ToBinary();
            // Seeded from the current time, so random picks differ between runs.
            random = new Random(seed);
            // If building the paths, creating the folder or creating webpicture throws, the
            // constructor returns here, leaving dirList and keywordList null and skipping
            // LoadConfig and LoadLog.
            try
            {
                // Both XML files and the temporary bitmap share this per-user folder under the
                // application-data path.
                string confPath = string.Format("{0}\\{1}\\{2}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lanrera", "photostand");

                // ディレクトリが存在しなければ新規作成
                // ディレクトリ作成はput_shortcut.exeと重複しているが、
                // 起動順序が保証されていないため、入れておくことにしました
                if (!Directory.Exists(confPath))
                {
                    Directory.CreateDirectory(confPath);
                }

                configFile = string.Format("{0}\\{1}", confPath, "phstdcfg.xml");
                logFile = string.Format("{0}\\{1}", confPath, "phstdlog.xml");
                tmpPicFile = string.Format("{0}\\{1}", confPath, "_phsttmp.bmp");

                webpicture = new Webpicture();
            }
            catch (Exception e)
            {
                return;
            }

            // make directory list 
            dirList = new List<DirectoryInfo>();
            keywordList = new List<string>();

            // Initialize member value
            pictureFile = displayNameOfPictureFile = null;
            folderRoot = 0;
            sequentialMode = 0;
            // Stays -1 unless LoadLog restores a number; RandomSetLocalWallpaper treats -1 as a
            // start from index 0.
            pictureSequenceNumber = -1;
            timePeriod = 3;     // 3 minute
            dispositionStyle = 4;   // TILE
            dateLastChanged = DateTime.Now;
            webLocalRatio = 0;
            folderRecursive = 0;
            continueAfterDirectChange = 0;

            configIsChanged = false;	// 変更が無ければexeがMinize時に保存しないためにFalseで初期化

            // pictureFile ends up empty rather than null, so ChangeWallpaper passes its null
            // check; if the log supplies no picture, loading the empty path throws and the method
            // returns 1.
            pictureFile = string.Empty;

            // When the settings file can't be read and no folder was loaded, LoadConfig also fills
            // dirList with default picture folders.
            LoadConfig();
            LoadLog();


        }


        /// <summary>
        /// Draws r in 0..99 and tries the web only when r is below 25 × webLocalRatio. Ratio 0
        /// gives a limit of 0, so local is always chosen; ratio 1 sends r 0-24 (25%) to the web;
        /// ratio 4 gives 100, so the web is always tried, though a failed download still falls back
        /// to local. Returns the chosen path's result code.
        /// </summary>
        public int RandomSetWallpaper()
        {
            int r = random.Next(100);

            // Total is 100%
            if (r >= (25 * webLocalRatio))
            {
                // Local : 75%, 50%, 25%, 0%
                return RandomSetLocalWallpaper();
            }
            else
            {
                // Web : 25%, 50%, 75%, 100%
                return RandomSetWebWallpaper();
            }
        }


        /// <summary>
        /// Collects the .bmp, .jpg and .png files from each folder in dirList, plus all subfolders
        /// when folderRecursive is 1, picks one randomly or by pictureSequenceNumber and applies
        /// it. Returns -1 when no file is found, otherwise ChangeWallpaper's code.
        /// </summary>
        private int RandomSetLocalWallpaper()
        {
            List<FileInfo> fileList = new List<FileInfo>();

            foreach (DirectoryInfo d in dirList)
            {
                // A folder that can't be read is skipped; files gathered from it before the error
                // stay in the list.
                try
                {
                    // 該当ディレクトリに展開する
                    FileInfo[] fileInfoList = d.GetFiles();
                    foreach (var f in fileInfoList)
                    {
                        // The extension test is case-sensitive, so a file ending in .JPG is not
                        // collected.
                        if (f.Extension == ".bmp" || f.Extension == ".jpg" || f.Extension == ".png")
                        {
                            fileList.Add(f);
                        }
                    }
                    // Top-level files come first, then the files of every subfolder;
                    // ChangeDirectWallpaper counts in the same order so that its number indexes
                    // this list.
                    if (folderRecursive == 1)
                    {
                        // 該当ディレクトリのサブディレクトリに展開する
                        DirectoryInfo[] dirInfoList = d.GetDirectories("*", SearchOption.AllDirectories);
                        foreach (var di in dirInfoList)
                        {
                            FileInfo[] fileInfoList2 = di.GetFiles();
                            foreach (var f in fileInfoList2)
                            {
                                if (f.Extension == ".bmp" || f.Extension == ".jpg" || f.Extension == ".png")
                                {
                                    fileList.Add(f);
                                }
                            }
                        }
                    }
                } catch (Exception e3)
                {
                }
            }

            if (fileList.Count <= 0)
            {
                return -1;      // no picture files
            }

            if (sequentialMode == 0)
            {
                // Random
                int n = random.Next(fileList.Count);

                pictureFile = displayNameOfPictureFile = fileList[n].FullName;
            }
            else
            {
                // sequential
                if (pictureSequenceNumber == -1 || pictureSequenceNumber >= fileList.Count)
                {
                    // Restarts at 0 on the first run or once the index reaches the list size; with
                    // 5 files, a stored index of 5 resets to 0, as does a larger one left after
                    // files were removed.
                    pictureSequenceNumber = 0;
                }

                // The post-increment stores the index of the file after this one, which SaveLog
                // then persists.
                pictureFile = displayNameOfPictureFile = fileList[pictureSequenceNumber++].FullName;
            }

            // Set before ChangeWallpaper, which reads it to decide whether a web picture may be
            // cropped.
            isLocalPicture = true;

            return ChangeWallpaper();
        }



        /// <summary>
        /// Picks a random keyword for webpicture when there are any, then downloads a picture. On
        /// success the downloaded file is applied; on failure the local path is tried instead, so
        /// its result (-1, 0 or 1) is returned.
        /// </summary>
        private int RandomSetWebWallpaper()
        {
            int r;
            int keywordCount = keywordList.Count;
            // With no keywords, webpicture keeps whatever keyword it already holds.
            if (keywordCount > 0)
            {
                int n = random.Next(keywordCount);
                webpicture.keyword = keywordList[n];
            }

            r = webpicture.WebGetPicture();
            if (r == 0)
            {
                pictureFile = webpicture.webPictureFile;
                displayNameOfPictureFile = webpicture.pictureUri;
                isLocalPicture = false;
                r = ChangeWallpaper();
            }
            else
            {
                // Webアクセスに失敗したときは、ローカルから再挑戦する

                r = RandomSetLocalWallpaper();
            }

            return r;
        }




        // Get Orientation from BMP file
        private ushort GetPictureOrientation(Bitmap bmp)
        {
            // Returns the EXIF orientation value, read from the first two bytes of that property,
            // or 0 when the bitmap is null or has no such tag; ChangeWallpaper leaves the image
            // unturned for 0.
            if (bmp == null)
            {
                return 0;
            }

            const int EXIF_ORIENTATION_ID = 0x112;
            foreach (PropertyItem pi in bmp.PropertyItems)
            {
                if (pi.Id == EXIF_ORIENTATION_ID)
                {
                    return BitConverter.ToUInt16(pi.Value, 0);
                }
            }

            return 0;
        }


        /// <summary>
        /// Change Wallpaper
        /// </summary>
        public int ChangeWallpaper()
        {
            // Returns -1 when pictureFile is null, 1 when anything in the try block throws
            // (unreadable image, registry or API failure), and 0 once the desktop is set and the
            // log is saved. wimg is declared outside the try so the finally block can dispose it.
            Bitmap wimg = null;
            string picFile;
            string style;
            string tile;


            if (pictureFile == null)
            {
                return -1;
            }

            // picFile starts as the source path and switches to tmpPicFile whenever a converted
            // copy is written; disp can be changed to 0 below, which changes the registry style
            // chosen later.
            picFile = pictureFile;
            int disp = dispositionStyle;

            // Call SystemParametersInfo() to set the wallpaper image

            try
            {

                // Styles 0-2 only correct the orientation; every other value, including 3 and 4,
                // also scales the image against the primary screen.
                switch (disp)
                {
                    case 0: //FILL
                    case 1: //FIT
                    case 2: //STRETCH
                        wimg = new Bitmap(pictureFile);
                        uint oriV = GetPictureOrientation(wimg);
                        // Each EXIF orientation from 2 to 8 maps to a RotateFlip that turns the
                        // image upright; 1, 0 and any other value leave it as loaded.
                        switch (oriV)
                        {
                            case 2:
                                wimg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                break;
                            case 3:
                                wimg.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                break;
                            case 4:
                                wimg.RotateFlip(RotateFlipType.Rotate180FlipX);
                                break;
                            case 5:
                                wimg.RotateFlip(RotateFlipType.Rotate90FlipX);
                                break;
                            case 6:
                                wimg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                break;
                            case 7:
                                wimg.RotateFlip(RotateFlipType.Rotate270FlipX);
                                break;
                            case 8:
                                wimg.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                break;
                            default:
                                break;
                        }

                        // Saved as BMP to tmpPicFile even when nothing was rotated, so in these
                        // styles the API always receives the temporary copy.
                        picFile = tmpPicFile;
                        wimg.Save(picFile, ImageFormat.Bmp);

                        break;

                    default:

                        // EXIF情報から画像の回転情報を読込
                        wimg = new Bitmap(pictureFile);
                        oriV = GetPictureOrientation(wimg);
                        switch (oriV)
                        {
                            case 2:
                                wimg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                break;
                            case 3:
                                wimg.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                break;
                            case 4:
                                wimg.RotateFlip(RotateFlipType.Rotate180FlipX);
                                break;
                            case 5:
                                wimg.RotateFlip(RotateFlipType.Rotate90FlipX);
                                break;
                            case 6:
                                wimg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                break;
                            case 7:
                                wimg.RotateFlip(RotateFlipType.Rotate270FlipX);
                                break;
                            case 8:
                                wimg.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                break;
                            default:
                                break;
                        }



                        // Only the primary screen's size is used for the scaling below.
                        Rectangle rect = Screen.PrimaryScreen.Bounds;

                        int newWidth;
                        int newHeight;
                        // Width the image would have when scaled to the screen height, in integer
                        // arithmetic. On a 1920×1080 screen a 4000×1000 image gives 4320, wider
                        // than the screen, and a 4000×3000 image gives 1440, narrower.
                        int newWidthOnHight = wimg.Width * rect.Height / wimg.Height;
                        if (newWidthOnHight > rect.Width)
                        {
                            // Too wide: style 3 fits the width, so 4000×1000 becomes 1920×480; the
                            // other styles fit the height, giving 4320×1080.
                            if (dispositionStyle == 3)	// CROP
                            {
                                newWidth = rect.Width;
                                newHeight = wimg.Height * rect.Width / wimg.Width;
                            }
                            else
                            {
                                newWidth = wimg.Width * rect.Height / wimg.Height;
                                newHeight = rect.Height;
                            }
                        }
                        else if (newWidthOnHight < rect.Width)
                        {
                            // Too narrow: style 3 fits the height, so 4000×3000 becomes 1440×1080;
                            // the other styles fit the width, giving 1920×1440.
                            if (dispositionStyle == 3)
                            {
                                newWidth = wimg.Width * rect.Height / wimg.Height;
                                newHeight = rect.Height;
                            }
                            else
                            {
                                // Worked example on 1920×1080: a 3000×4000 web image gives
                                // 3000*1080/3000 = 1080, below 1920, so it is cut to its top
                                // 3000×3000 and scaled to 1920×1920. A 4000×3000 image gives
                                // exactly 1920 and is not cut.
                                Bitmap tmpImage = wimg;
                                // Web画像は上部75%で判定し、それでも幅が足りなければ上部75%で切り取る
                                if (!this.isLocalPicture && (wimg.Width * rect.Height / (wimg.Height * 75 / 100)) < rect.Width)
                                {
                                    Rectangle rect2 = new Rectangle(0, 0, wimg.Width, wimg.Height * 75 / 100);
                                    tmpImage = wimg.Clone(rect2, wimg.PixelFormat);
                                    // The uncropped original is disposed here; wimg now holds the
                                    // clone, which the finally block disposes.
                                    wimg.Dispose();
                                    wimg = tmpImage;
                                }
                                newWidth = rect.Width;
                                newHeight = tmpImage.Height * rect.Width / tmpImage.Width;
                            }
                        }
                        else
                        {
                            // The aspect ratio already matches the screen, so nothing is resized
                            // and disp becomes 0, which selects the registry style of case 0.
                            newWidth = -1;
                            newHeight = -1;
                            disp = 0;
                        }


                        // A resized copy always goes to tmpPicFile; with no resize, a non-BMP
                        // source is converted there, while a .bmp source path is passed on
                        // unchanged.
                        if (newWidth > 0)
                        {
                            Bitmap dimg = new Bitmap(wimg, newWidth, newHeight);

                            picFile = tmpPicFile;
                            dimg.Save(picFile, ImageFormat.Bmp);
                            dimg.Dispose();
                        }
                        else if (Path.GetExtension(pictureFile).ToLower() != ".bmp")
                        {
                            picFile = tmpPicFile;
                            wimg.Save(picFile, ImageFormat.Bmp);
                        }

                        break;

                }

                // 以後SystemParametersInfo()を実行
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);

                // disp selects the WallpaperStyle and TileWallpaper strings under the current
                // user's Control Panel\Desktop key: 0 and unlisted values give "2" and "0", 1, 3
                // and 4 give "1" and "0", and 2 gives "1" and "1".
                switch (disp)
                {
                    case 0:
                        style = "2";
                        tile = "0";
                        break;
                    case 1:
                    case 3:
                    case 4:
                        style = "1";
                        tile = "0";
                        break;
                    case 2:
                        style = "1";
                        tile = "1";
                        break;
                    default:
                        style = "2";
                        tile = "0";
                        break;
                }

                string currentStyle = (string)rKey.GetValue("WallpaperStyle");
                string currentTile = (string)rKey.GetValue("TileWallpaper");

                // Each value is written only when it differs from the stored string; a missing
                // value reads as null, never equals the new one, and is created.
                if (!style.Equals(currentStyle))
                {
                    rKey.SetValue("WallpaperStyle", style);
                }

                if (!tile.Equals(currentTile))
                {
                    rKey.SetValue("TileWallpaper", tile);
                }
                rKey.Close();

                int result;

                // The registry values are written first, so they are already set when this call
                // applies picFile and sends the change notification.
                result = WinAPI.SystemParametersInfo(WinAPI.SPI_SETDESKWALLPAPER, 1, picFile, WinAPI.SPIF_SENDCHANGE);
                // A zero return from the API counts as failure and turns into result code 1
                // through the catch.
                if (result == 0)
                {
                    throw new Exception("Error in SystemParametersInfo" + picFile);
                }

                // The time and the log are updated only after a successful change, so a failed
                // attempt leaves the previous log intact.
                dateLastChanged = DateTime.Now;

                SaveLog();
            }
            catch (Exception e)
            {
                return 1;
            }
            finally
            {
                // Disposes the loaded or cropped bitmap on every path, including failures partway
                // through.
                if (wimg != null)
                {
                    wimg.Dispose();
                }
            }

            return 0;
        }


        /// <summary>
        /// change wallpaper by specified filename
        /// </summary>
        /// <param name="pictureFile"></param>
        /// <returns>0 : ok else: error</returns>
        public int ChangeDirectWallpaper(string pictureFile)
        {
            // Sets both the path and the display name to the given file; the file is not checked
            // against dirList, so any image the Bitmap constructor can read is applied.
            this.pictureFile = displayNameOfPictureFile = pictureFile;
            int r = ChangeWallpaper();

            // Only a change that succeeded moves the sequence to the chosen file.
            if (r == 0 && sequentialMode == 1 && continueAfterDirectChange == 1)
            {
                // 直接指定時に同じフォルダ名を探し、順次処理に移行する

                int fNumber = 0;
                // fNumber counts picture files in the same order RandomSetLocalWallpaper builds
                // its list, up to and including the chosen file, so it ends as that file's index
                // plus one.
                bool foundFile = false;

                List<FileInfo> fileList = new List<FileInfo>();

                foreach (DirectoryInfo d in dirList)
                {
                    try
                    {
                        // 該当ディレクトリに展開する
                        FileInfo[] fileInfoList = d.GetFiles();
                        foreach (var f in fileInfoList)
                        {
                            if (f.Extension == ".bmp" || f.Extension == ".jpg" || f.Extension == ".png")
                            {
                                fNumber++;
                                // CompareTo is culture-sensitive; a result of 0 counts the two
                                // paths as the same file.
                                if (f.FullName.CompareTo(pictureFile) == 0)
                                {
                                    foundFile = true;
                                    break;
                                }
                            }
                        }
                        if (foundFile)
                        {
                            break;
                        }
                        if (folderRecursive == 1)
                        {
                            // 該当ディレクトリのサブディレクトリに展開する
                            DirectoryInfo[] dirInfoList = d.GetDirectories("*", SearchOption.AllDirectories);
                            foreach (var di in dirInfoList)
                            {
                                FileInfo[] fileInfoList2 = di.GetFiles();
                                foreach (var f in fileInfoList2)
                                {
                                    if (f.Extension == ".bmp" || f.Extension == ".jpg" || f.Extension == ".png")
                                    {
                                        fNumber++;
                                        if (f.FullName.CompareTo(pictureFile) == 0)
                                        {
                                            foundFile = true;
                                            break;
                                        }
                                    }
                                }
                                if (foundFile)
                                {
                                    break;
                                }
                            }
                        }
                        if (foundFile)
                        {
                            break;
                        }
                    }
                    catch (Exception e3)
                    {
                    }
                }

                // The next sequential pick is the file after the chosen one: if it is third,
                // fNumber is 3 and fileList[3], the fourth, comes next, wrapping to 0 past the
                // end. A file outside every listed folder leaves the sequence as it was.
                if (foundFile)
                {
                    // sequential
                    pictureSequenceNumber = fNumber;    // 次に順次処理するファイル番号を決める
                }

            }


            return r;
        }


        /// <summary>
        /// Writes every setting and the dirList and keywordList entries to configFile, replacing
        /// the file; element names must match the cases in LoadConfig. On any exception it returns
        /// with configIsChanged untouched, so only a complete write clears it.
        /// </summary>
        public void SaveConfig()
        {

            XmlWriterSettings xws = new XmlWriterSettings();

            xws.Encoding = Encoding.UTF8;
            xws.Indent = true;

            try
            {
                XmlWriter xw = XmlWriter.Create(configFile, xws);

                // root element
                xw.WriteStartElement("photostandconfig");

                // time period 
                xw.WriteStartElement("changeperiod");
                xw.WriteValue(timePeriod);
                xw.WriteEndElement();

                // Disposition style
                xw.WriteStartElement("dispositionstyle");
                xw.WriteValue(dispositionStyle);
                xw.WriteEndElement();

                // Web/local ratio
                xw.WriteStartElement("weblocalratio");
                xw.WriteValue(webLocalRatio);
                xw.WriteEndElement();

                // sequential mode
                xw.WriteStartElement("sequentialmode");
                xw.WriteValue(sequentialMode);
                xw.WriteEndElement();

                // continue number after change directly
                xw.WriteStartElement("continueAfterDirectChange");
                xw.WriteValue(continueAfterDirectChange);
                xw.WriteEndElement();

                // folder recursive
                xw.WriteStartElement("folderrecursive");
                xw.WriteValue(folderRecursive);
                xw.WriteEndElement();

                // folder to choice a picture
                xw.WriteStartElement("folderroot");
                xw.WriteValue(folderRoot);
                xw.WriteEndElement();

                // Directory List
                xw.WriteStartElement("directorylist");
                // Each folder is stored through DirectoryInfo.ToString, which gives the path the
                // object was created with.
                foreach (DirectoryInfo d in dirList)
                {
                    xw.WriteStartElement("directory");
                    xw.WriteValue(d.ToString());
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();

                // keywordlist
                xw.WriteStartElement("keywordlist");
                foreach (string s in keywordList)
                {
                    xw.WriteStartElement("keyword");
                    xw.WriteValue(s);
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();

                // End root element
                xw.WriteEndElement();


                xw.Close();
            }
            catch (Exception e)
            {
                return;
            }

            configIsChanged = false;
        }



        /// <summary>
        /// Reads configFile node by node and assigns each known value as soon as it is met; unknown
        /// elements are ignored. A missing, unreadable or malformed file jumps to the catch, and
        /// values already read are kept.
        /// </summary>
        public void LoadConfig()
        {

            XmlReader xr = null;

            try
            {
                // Opened as a file, not as a URI, so the path is read exactly as the writer wrote it.
                xr = XmlReader.Create(File.OpenRead(configFile), new XmlReaderSettings { CloseInput = true });

                while (xr.Read())
                {
                    if (xr.NodeType == XmlNodeType.Element)
                    {
                        switch (xr.LocalName)
                        {
                            case "changeperiod":
                                // A non-numeric value throws into the catch below.
                                timePeriod = Int32.Parse(xr.ReadString());
                                break;
                            case "dispositionstyle":
                                dispositionStyle = Int32.Parse(xr.ReadString());
                                break;
                            case "weblocalratio":
                                webLocalRatio = Int32.Parse(xr.ReadString());
                                break;
                            case "sequentialmode":
                                sequentialMode = Int32.Parse(xr.ReadString());
                                break;
                            case "continueAfterDirectChange":
                                continueAfterDirectChange = Int32.Parse(xr.ReadString());
                                break;
                            case "folderrecursive":
                                folderRecursive = Int32.Parse(xr.ReadString());
                                break;
                            case "folderroot":
                                folderRoot = Int32.Parse(xr.ReadString());
                                break;
                            case "directory":
                                // Make Directory list from Config File
                                string s = xr.ReadString();
                                DirectoryInfo di = new DirectoryInfo(s);
                                if (!di.Exists)
                                {
                                    // Folders that no longer exist are dropped; continue moves on
                                    // to the next node.
                                    continue;
                                }
                                dirList.Add(di);
                                break;
                            case "keyword":
                                // Make Keyword list from Config File
                                s = xr.ReadString();
                                keywordList.Add(s);
                                break;
                            default:
                                break;
                        }
                    }
                }
                xr.Close();
            }
            catch (Exception e)
            {
                // The fallback runs only on an exception, such as a missing file on first start; a
                // readable file that lists no existing folder leaves dirList empty.
                if (xr != null)
                {
                    xr.Close();
                }
                if (dirList.Count > 0)
                {
                    // Folders read before the error are kept, without the defaults.
                    return;
                }

                // 初回起動用のデフォルト値

                List<DirectoryInfo> initialList = new List<DirectoryInfo>();
                // NT 6.0 (Vista) and later take the Users\Public path; XP and earlier reach the else.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT
                    && Environment.OSVersion.Version.Major >= 6)
                {
                    // Vista, Win7
                    initialList.Add(new DirectoryInfo("C:\\Users\\Public\\Pictures\\Sample Pictures"));
                }
                else
                {
                    // XP
                    initialList.Add(new DirectoryInfo("C:\\Documents and Settings\\All Users\\Documents\\My Pictures\\Sample Pictures"));
                }

                // The user's own Pictures folder is added too, and each default folder is kept
                // only if it exists.
                initialList.Add(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)));
                foreach (DirectoryInfo di in initialList)
                {
                    if (di.Exists)
                    {
                        dirList.Add(di);
                    }
                }
            }

        }


        /// <summary>
        /// Reset Wallpapaer to default
        /// </summary>
        public void ResetConfig()
        {
            // Only the files are deleted; the fields in memory keep their values until the files
            // are read again. File.Delete does not throw for a file that is already missing.
            File.Delete(logFile);
            File.Delete(configFile);
        }




        /// <summary>
        /// Sets the time to now, then LoadLog replaces it with the logged datelastchanged when the
        /// log can be read, and reloads the picture path and sequence number as well.
        /// </summary>
        private void SetTimeLastChanged()
        {

            dateLastChanged = DateTime.Now;
            LoadLog();

        }




        /// <summary>
        /// Rewrites logFile with the last change time, the sequence number when it applies, and the
        /// picture path. Errors are swallowed; a null pictureFile throws inside the try and stops
        /// the write.
        /// </summary>
        public void SaveLog()
        {

            XmlWriterSettings xws = new XmlWriterSettings();

            xws.Encoding = System.Text.Encoding.UTF8;
            xws.Indent = true;

            try
            {

                XmlWriter xw = XmlWriter.Create(logFile, xws);

                // root element
                xw.WriteStartElement("photostandlog");

                // logtime
                xw.WriteStartElement("datelastchanged");
                // Written and parsed in the invariant culture, so a change of locale between runs
                // still reads it.
                xw.WriteValue(dateLastChanged.ToString(System.Globalization.CultureInfo.InvariantCulture));
                xw.WriteEndElement();

                // sequentialmode
                if (sequentialMode == 1 && pictureSequenceNumber != -1)
                {
                    // Written only in sequential mode once a number exists, so otherwise LoadLog
                    // leaves pictureSequenceNumber at its -1 default.
                    xw.WriteStartElement("sequencenumber");
                    xw.WriteValue(pictureSequenceNumber.ToString());
                    xw.WriteEndElement();
                }


                // picture file
                xw.WriteStartElement("picturefile");
                xw.WriteValue(pictureFile.ToString());
                xw.WriteEndElement();

                // End root element
                xw.WriteEndElement();

                xw.Close();
            }
            catch (Exception e)
            {
                return;
            }
        }





        /// <summary>
        /// Reads whichever of the three log values are present; a missing file changes nothing, and
        /// a parse error stops reading while the values read so far are kept.
        /// </summary>
        public void LoadLog()
        {

            XmlReader xr = null;

            try
            {
                // Opened as a file, not as a URI, so the path is read exactly as the writer wrote it.
                xr = XmlReader.Create(File.OpenRead(logFile), new XmlReaderSettings { CloseInput = true });

                while (xr.Read())
                {
                    if (xr.NodeType == XmlNodeType.Element && xr.LocalName == "datelastchanged")
                    {
                        dateLastChanged = DateTime.Parse(xr.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                    }

                    if (xr.NodeType == XmlNodeType.Element && xr.LocalName == "sequencenumber")
                    {
                        // The next index to use, as stored by SaveLog after a sequential pick.
                        pictureSequenceNumber = Int32.Parse(xr.ReadString());
                    }

                    if (xr.NodeType == XmlNodeType.Element && xr.LocalName == "picturefile")
                    {
                        // Read pictureFile
                        pictureFile = xr.ReadString();
                    }

                }
                xr.Close();
            }
            catch (Exception e)
            {
                if (xr != null)
                {
                    xr.Close();
                }
                return;
            }
        }
    }
}
