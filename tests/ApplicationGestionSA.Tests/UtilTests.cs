/*
 * xUnit tests for the static helpers in Util: the year list, the URL scheme check, saving a file
 * into its own package, and case-insensitive substring search.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using ApplicationGestionSA.Util;
using Xunit;

namespace ApplicationGestionSA.Tests
{
    public class UtilTests
    {
        [Fact]
        public void GetAnnees_DixAnneesDepuisCetteAnneeEnDescendant()
        {
            var annees = ApplicationGestionSA.Util.Util.GetAnnees();

            // Ten entries, from the current year at index 0 down to nine years before it at index
            // 9.
            Assert.Equal(10, annees.Count);
            Assert.Equal(DateTime.Now.Year, annees[0]);
            Assert.Equal(DateTime.Now.Year - 9, annees[9]);
            // Equal to its own descending reordering only if the list is already ordered newest
            // first.
            Assert.Equal(annees, annees.OrderByDescending(a => a));
        }

        [Fact]
        public void UrlIsValid_AccepteHttpEtHttps_RefuseLeReste()
        {
            Assert.True(ApplicationGestionSA.Util.Util.UrlIsValid("http://exemple.org/image.jpeg"));
            Assert.True(ApplicationGestionSA.Util.Util.UrlIsValid("https://exemple.org/"));
            // Schemes other than http and https, and relative paths with no scheme, are rejected.
            Assert.False(ApplicationGestionSA.Util.Util.UrlIsValid("ftp://exemple.org/image.jpeg"));
            Assert.False(ApplicationGestionSA.Util.Util.UrlIsValid("images/no-image.jpeg"));
        }

        [Fact]
        public void SaveFile_UnPaquetParFichier_SansEcraserLePrecedent()
        {
            // Random names keep runs from colliding; files are written in the current directory.
            string premier = Path.GetRandomFileName() + ".rtf", second = Path.GetRandomFileName() + ".rtf";
            File.WriteAllText(premier, "premier");
            File.WriteAllText(second, "second");

            ApplicationGestionSA.Util.Util.SaveFile(premier);
            ApplicationGestionSA.Util.Util.SaveFile(second);

            // Each SaveFile call should produce its own name + ".pack" package, so the second call
            // must leave the first one untouched.
            using (Package package = Package.Open(premier + ".pack", FileMode.Open, FileAccess.Read))
            using (StreamReader contenu = new StreamReader(package.GetParts().Single().GetStream()))
            {
                Assert.Equal("premier", contenu.ReadToEnd());
            }
            foreach (string fichier in new[] { premier, second, premier + ".pack", second + ".pack" })
                File.Delete(fichier);
        }

        [Fact]
        public void ContainsCaseInsensitive_TrouveQuelleQueSoitLaCasse()
        {
            // Matches despite the differing case, including the accented character.
            Assert.True("Centre de Santé Nouakchott".ContainsCaseInsensitive("centre de santé"));
            Assert.False("Centre de Santé".ContainsCaseInsensitive("pharmacie"));
        }
    }
}
