/*
 * Pairs a form's id with its French label from the forme table.
 */
namespace ApplicationGestionSA.Medicaments
{
    public class Form
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
