/*
 * Stateless static helpers: file paths under the application's base directory, packing a file into
 * an Open Packaging Conventions container, a list of recent years and a check for absolute http or
 * https URLs. PathNoImage builds on GetPath.
 */
using System;
using System.Collections.Generic;
using System.IO.Packaging;
using System.IO;
using System.Net.Mail;

namespace ApplicationGestionSA.Util
{
    public  class Util
    {
        public static string GetPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
        public static string PathNoImage()
        {
            // Plain concatenation, so it relies on the base directory ending with a separator, as
            // AppDomain's BaseDirectory normally does.
            return GetPath() + @"Images\no-image.jpeg";
        }
        public static void SaveFile(string file)
        {
            // Create the Pack file 
            using Package package = Package.Open(file + ".pack", FileMode.Create);
            // Add the Document part to the Package 
            Uri docUri =
            PackUriHelper.CreatePartUri(new Uri(file, UriKind.Relative));
            PackagePart partDoc = package.CreatePart(docUri,
            System.Net.Mime.MediaTypeNames.Text.RichText);
            using FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
            fileStream.CopyTo(partDoc.GetStream(FileMode.Create));
            package.Close();
        }
        public static  List<int> GetAnnees()
        {
            List<int> annees = new List<int>();
            // Ten years, newest first: with a current year Y the list is Y, Y-1, down to Y-9.
            for(int i = DateTime.Now.Year; i > DateTime.Now.Year - 10; i--)
            {
                annees.Add(i);
            }
            return annees;
        }
        public static bool UrlIsValid(string url)
        {
            Uri uriResult;
            // Only absolute URIs with an http or https scheme pass; a relative path or an ftp
            // address returns false.
            return Uri.TryCreate(url, UriKind.Absolute, out uriResult)
                && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }
    }
}
