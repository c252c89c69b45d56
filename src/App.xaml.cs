using System.Windows;

namespace ApplicationGestionSA
{
    /// <summary>
    /// Logique d'interaction pour App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Fixed at true; the getter has no other branch.
        /// </summary>
        public static bool IsDebugRelease { get { return true; } }
    }
}
