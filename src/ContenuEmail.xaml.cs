using System.Windows.Controls;

namespace ApplicationGestionSA
{
    /// <summary>
    /// Logique d'interaction pour ContenuEmail.xaml
    /// </summary>
    public partial class ContenuEmail : UserControl
    {
        public ContenuEmail()
        {
            InitializeComponent();
        }
    }
}
