/*
 * Window that loads its XAML layout; its button handler opens a new GestMedicament window and then
 * closes this one, so only one of the two stays open.
 */
using ApplicationGestionSA.DB;
using ApplicationGestionSA.Util;
using System.Windows;
using System.Windows.Controls;

namespace ApplicationGestionSA.Medicaments
{
    /// <summary>
    /// Logique d'interaction pour CentreMedicament.xaml
    /// </summary>
    public partial class CentreMedicament : Window
    {
        public CentreMedicament()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            GestMedicament med = new GestMedicament();
            med.Show();
            this.Close();
        }
    }
}
