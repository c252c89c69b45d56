/*
 * Medicament management window whose code, beyond loading its XAML, packs a file into an Open
 * Packaging Conventions container. SaveFile does the same work as Util.SaveFile.
 */
using ApplicationGestionSA.DB;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ApplicationGestionSA.Medicaments
{
    /// <summary>
    /// Logique d'interaction pour GestMedicament.xaml
    /// </summary>
    public partial class GestMedicament : Window
    {
        public GestMedicament()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For a file named notes.rtf it writes notes.rtf.pack, overwriting any existing one,
        /// holding a single part /notes.rtf typed as rich text whose bytes are copied from the
        /// source file.
        /// </summary>
        public void SaveFile(string file)
        {
            // Create the Pack file 
            using Package package = System.IO.Packaging.Package.Open(file + ".pack", FileMode.Create);
            // Add the Document part to the Package 
            Uri docUri =
            PackUriHelper.CreatePartUri(new Uri(file, UriKind.Relative));
            PackagePart partDoc = package.CreatePart(docUri,
            System.Net.Mime.MediaTypeNames.Text.RichText);
            using FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
            fileStream.CopyTo(partDoc.GetStream(FileMode.Create));
            package.Close();
        }
    }
}
