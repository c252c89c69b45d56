/*
 * Window whose code only loads its XAML-defined layout through InitializeComponent when it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace ApplicationGestionSA.Periode
{
    /// <summary>
    /// Logique d'interaction pour AjouterPeriodeMedicament.xaml
    /// </summary>
    public partial class AjouterPeriode : Window
    {
        public AjouterPeriode()
        {
            InitializeComponent();
        }
    }
}
