/*
 * Fetches one picture for a keyword from a web service in two steps. A query returns XML naming
 * the picture's address, and that picture is then downloaded to a fixed file in the user's
 * application-data folder, overwriting the previous one. The caller sets keyword, calls
 * WebGetPicture, and on a 0 result reads webPictureFile. pictureUri keeps the address from the
 * last attempt.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace photostand
{
	class Webpicture
	{
		private const int WebRetryMax = 3;
		public String webPictureFile;
		public String baseURI;
		public String pictureUri;
		public String keyword;
		
		public Webpicture()
		{
			String wwwTmp = String.Format("{0}\\{1}\\{2}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lanrera", "photostand");
			// The folder is created here if absent, so the later download has a place to write.
			if (!Directory.Exists(wwwTmp))
			{
				Directory.CreateDirectory(wwwTmp);
			}
			webPictureFile = String.Format("{0}\\{1}", wwwTmp, "_wwwtmp.jpg");
			
			String[] args = Environment.GetCommandLineArgs();
			foreach (String s in args)
			{
				switch (s)
				{
					case "-Debug":
						baseURI = "http://dev-host.example/cgi-bin/photostandweb.cgi";
						break;
					default:
						baseURI = "http://www.lanrera.example/cgi-bin/photostandweb.cgi";
						break;
				}
			}
		}

		public int WebGetPicture()
		{
			WebClient wc = new WebClient();
			bool fail = false;
			int retry;
			wc.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");

			/* キーワードに応じたUriを
			 * baseURI?keyword=キーワード
			 * から取得 */
			String picFetch = baseURI + "?keyword=" + WebUtility.UrlEncode(this.keyword);
			System.IO.Stream strm = null ;
			System.IO.StreamReader sr = null ;

			// With WebRetryMax at 3, this makes up to four attempts, and the fail flag from the
			// last attempt decides the return value.
			for (retry = 0; retry <= WebRetryMax; retry++)
			{
				fail = false;
				try
				{
					// An answer without a picture leaves it null, so that attempt fails.
					pictureUri = null;
					strm   = wc.OpenRead(picFetch);
					sr     = new System.IO.StreamReader(strm);

					XmlReader xr = XmlReader.Create(sr);
					while (xr.Read())
					{
						if (xr.NodeType == XmlNodeType.Element)
						{
							if (xr.LocalName == "picture")
							{
								// If several picture elements appear, the last one wins.
								pictureUri = xr.ReadString().Trim() ;
							}
						}
					}
					xr.Close();
					strm.Close();
					sr.Close();

					// Splitting on '/' gives the scheme with its colon, an empty part, then the
					// host, so the Referer becomes scheme, two slashes, host and a trailing slash.
					// An address with fewer parts keeps whatever Referer was set before.
					String[] uriParts = pictureUri.Split('/');
					if (uriParts.Length >= 3)
					{
						String referer = uriParts[0]+"//"+uriParts[2]+"/";
						wc.Headers.Set("Referer", referer);
					}
					wc.DownloadFile(pictureUri, webPictureFile);
				}
				catch (Exception)
				{
					fail = true;
					if (strm != null)
					{
						strm.Close();
					}

				}
				if (!fail)
				{break;}
			}
			wc.Dispose();
			return fail ? 1 : 0;
		}

	}
}
