/*
 * Main login window. Its handler validates the pseudol text and the password through
 * DBConnect.ConnexionValide; on success it opens Suivi with all four centre-editing buttons
 * enabled and closes itself. On failure it shows no message but swaps to Login2, whose success
 * path enables only the add button. Suivi's Quitter button brings back a fresh MainWindow.
 */
using ApplicationGestionSA.Centres;
using ApplicationGestionSA.DB;
using ApplicationGestionSA.Medicaments;
using System.Windows;
using System.Windows.Controls;

namespace ApplicationGestionSA
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            DBConnect dbConnect = new DBConnect();
            if (dbConnect.ConnexionValide(MainContent.pseudol.Text, MainContent.Passwordl.Password))
            {
                Suivi su = new Suivi();
                su.btnAjouterCentre.IsEnabled = true;
                su.btnModifierGroup.IsEnabled = true;
                su.btnModifierCentre.IsEnabled = true;
                su.btnSupprimerCentre.IsEnabled = true;
                LoginSignUp();
                su.Show();
                this.Close();
            }
            else
            {
               Login2 login = new Login2();
                login.Show();
                this.Close();
            }
        }
        private void LoginSignUp()
        {
        }
    }
}
