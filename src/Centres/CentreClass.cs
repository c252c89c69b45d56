/*
 * Plain data carriers for the geography of centres. DetailCentre is one row of the centre list,
 * holding the names and keys of its centre, mogataa and wilaya. Mogataa and Wilaya are lookup rows
 * with DescriptionFR and DescriptionAR, and a Mogataa points to its wilaya through idWilaya.
 */
using System;

namespace ApplicationGestionSA.Centres
{
    public class DetailCentre
    {
        public String? Centre { get; set; }
        public String? Wilaya { get; set; }
        public String? Mogataa { get; set; }
        public int IdCentre { get; set; }
        public int IdMogataa { get ; set; }
        public int IdWilaya { get; set; }
    }
    public class Mogataa
    {
        public int id { get; set; }
        public int idWilaya { get; set; }
        public string DescriptionFR { get; set; }
        public string DescriptionAR { get; set; }
    }

    public class Wilaya
    {
        public int id { get; set; }
        public string DescriptionFR{ get; set; }
        public string DescriptionAR { get; set; }
    }
}
