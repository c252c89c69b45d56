/*
 * Centre window whose code only loads its XAML-defined layout through InitializeComponent; Suivi
 * opens it from its Protocole button and then closes itself.
 */
using ApplicationGestionSA.DB;
using ApplicationGestionSA.Medicaments;
using System.Windows;
using System.Windows.Controls;
using System.Net.Http;
using System.Windows.Media.Animation;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using ApplicationGestionSA.Util;

namespace ApplicationGestionSA.Centres
{
    /// <summary>
    /// Logique d'interaction pour Centre.xaml
    /// </summary>
    public partial class Centre : Window
    {
        public Centre()
        {
            InitializeComponent();
        }
    }
}
