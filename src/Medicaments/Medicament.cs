/*
 * Data carrier for one medicament row: Form holds its form's label, idForm the form key and Format
 * the CodageInterne value.
 */
namespace ApplicationGestionSA.Medicaments
{
    public class Medicament
    {
        public string Description { get; set; }
        public string Form { get; set; }
        public string Format { get; set; }
        public string Image { get; set; }
        public string PathLocalImage { get; set; }
        public int Id { get; set; }

        public int idForm { get; set; }
    }
}
