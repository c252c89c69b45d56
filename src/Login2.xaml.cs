/*
 * Second login window, opened by MainWindow after a failed check. A successful check opens Suivi
 * with adding a centre allowed but the modify-group, modify-centre and delete-centre buttons
 * disabled, then closes this window. A failed check only shows a message.
 */
using ApplicationGestionSA.DB;
using System.Windows;
using System.Windows.Controls;

namespace ApplicationGestionSA
{
    /// <summary>
    /// Logique d'interaction pour Login2.xaml
    /// </summary>
    public partial class Login2 : Window
    {
        public Login2()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            DBConnect dbConnect = new DBConnect();
            if (dbConnect.ConnexionValide(MainContent.Emaill.Text, MainContent.Passwordl.Password))
            {
                Suivi su = new Suivi();
                su.btnAjouterCentre.IsEnabled = true;
                su.btnModifierGroup.IsEnabled = false;
                su.btnModifierCentre.IsEnabled = false;
                su.btnSupprimerCentre.IsEnabled = false;
                su.Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Pas d'utilisateur correspond !");
            }
        }
    }
}
