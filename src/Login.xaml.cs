/*
 * Login window whose button checks the Emaill and Passwordl fields inside MainContent through
 * DBConnect.ConnexionValide. On success it opens Suivi, leaving that window's buttons in their
 * initial states, and closes itself; otherwise it shows a message and stays open.
 */
using ApplicationGestionSA.Centres;
using ApplicationGestionSA.DB;
using System.Windows;
using System.Windows.Controls;

namespace ApplicationGestionSA
{
    /// <summary>
    /// Logique d'interaction pour Login.xaml
    /// </summary>
    public partial class Login : Window
    {
        public Login()
        {
            InitializeComponent();
        }



        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            DBConnect dbConnect = new DBConnect();
            if (dbConnect.ConnexionValide(MainContent.Emaill.Text, MainContent.Passwordl.Password))
            {
                Suivi su = new Suivi();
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
