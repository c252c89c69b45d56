using System.Windows.Controls;

namespace ApplicationGestionSA
{
    /// <summary>
    /// Logique d'interaction pour ContenuPseudo.xaml
    /// </summary>
    public partial class ContenuPseudo : UserControl
    {
        public ContenuPseudo()
        {
            InitializeComponent();
        }
    }
}
