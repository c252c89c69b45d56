/*
 * Navigation hub shown after a successful login. Before showing it, the login windows set its add,
 * modify-group, modify-centre and delete-centre buttons. The Quitter, Protocole and MedicamentForm
 * handlers each open one target window, a new MainWindow, Centre or CentreMedicament, and then
 * close this one, so it does not stay open behind them.
 */
using ApplicationGestionSA.Centres;
using ApplicationGestionSA.DB;
using ApplicationGestionSA.Medicaments;
using ApplicationGestionSA.Util;
using System.Windows;
using System.Windows.Controls;

namespace ApplicationGestionSA
{
    /// <summary>
    /// Logique d'interaction pour Suivi.xaml
    /// </summary>
    public partial class Suivi : Window
    {
        public Suivi()
        {
            InitializeComponent();
        }
        private void btnAccueil_Click(object sender, RoutedEventArgs e)
        {
           
        }

        private void btnModeleMethodo_Click(object sender, RoutedEventArgs e)
        {
           
        }

        private void btnQuitter_Click(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = new MainWindow();
            mainWindow.Show();
            this.Close();
        }
        private void btnProtocole_Click(object sender, RoutedEventArgs e)
        {
            Centre centre = new Centre();
            centre.Show();
            this.Close();
        }

        private void btnMedicamentForm_Click(object sender, RoutedEventArgs e)
        {
            CentreMedicament medicament = new CentreMedicament();
            medicament.Show();
            this.Close();
        }
    }
}
