using System;
using System.IO;
using System.Net;

namespace TORLAVO
{
	/// <summary>
	/// Connection to the supplier's FTP server: the server, the credentials and the remote folder
	/// set by ustaw_serwer serve all the calls that follow.
	/// </summary>
	public static class ssz_ftp
	{
		private static string ftp_host = "";
		private static string ftp_user = "";
		private static string ftp_pass = "";
		private static string ftp_fol  = "";

		public static void ustaw_serwer(string host, string user, string pass, string fol)
		{
			ftp_host = host; ftp_user = user; ftp_pass = pass; ftp_fol = fol;
		}

		private static FtpWebRequest zapytanie(string plik, string metoda)
		{
			FtpWebRequest req = (FtpWebRequest)WebRequest.Create("ftp://"+ftp_host+"/"+ftp_fol+plik);
			req.Method      = metoda;
			req.Credentials = new NetworkCredential(ftp_user, ftp_pass);
			req.UseBinary   = true;
			return req;
		}

		// Names in the remote folder, one a line, separated by LF.
		public static string FtpDir()
		{
			using (WebResponse resp = zapytanie("", WebRequestMethods.Ftp.ListDirectory).GetResponse())
			using (StreamReader rd = new StreamReader(resp.GetResponseStream()))
			{
				return rd.ReadToEnd().Replace("\r", "");
			}
		}

		// Full paths of the files in a local folder, in the order of their names, so that the
		// stamped files come oldest first.
		public static string[] LocDir(string dir)
		{
			string[] pli = Directory.GetFiles(dir);
			Array.Sort(pli, StringComparer.Ordinal);
			return pli;
		}

		// Returns the number of bytes downloaded, 0 when the file is not there or the transfer
		// fails.
		public static int FtpDown(string plik, string lokalny)
		{
			try
			{
				using (WebResponse resp = zapytanie(plik, WebRequestMethods.Ftp.DownloadFile).GetResponse())
				using (Stream src = resp.GetResponseStream())
				using (MemoryStream ms = new MemoryStream())
				{
					src.CopyTo(ms);
					File.WriteAllBytes(lokalny, ms.ToArray());
					return (int)ms.Length;
				}
			}
			catch (WebException)
			{
				return 0;
			}
			catch (IOException)
			{
				return 0;
			}
		}

		public static void FtpUp(string lokalny, string plik)
		{
			FtpWebRequest req = zapytanie(plik, WebRequestMethods.Ftp.UploadFile);
			byte[] dane = File.ReadAllBytes(lokalny);
			using (Stream dst = req.GetRequestStream())
			{
				dst.Write(dane, 0, dane.Length);
			}
			req.GetResponse().Close();
		}

		public static void FtpDel(string plik)
		{
			zapytanie(plik, WebRequestMethods.Ftp.DeleteFile).GetResponse().Close();
		}
	}
}
