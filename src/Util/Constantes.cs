/*
 * Fixed image-host and FTP settings. Only the FTP password is read at type initialization, from an
 * environment variable, and it falls back to "" when that variable is unset.
 */
using System;

namespace ApplicationGestionSA.Util{
	public class Constantes
	{
		public const String NOIMAGE = "https://media-host.example/app/no-image.jpeg";
		public const String FTPUSERNAME = "ftpuser@media-host.example";
		public static readonly String FTP_PWD = Environment.GetEnvironmentVariable("GESTIONSA_FTP_PWD") ?? "";
		public const String FTP_SERVER = "ftp://203.0.113.10";
		public const String SERVER = "https://media-host.example/app/";

	}

}
