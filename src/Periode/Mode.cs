/*
 * Two states, adding or modifying, with the explicit values 0 and 1.
 */
namespace ApplicationGestionSA.Periode
{
    internal enum Mode
    {
        Ajout = 0,
        Modification = 1
    }
}
