/*
 * One stock-management period of a centre; DateFin is nullable because the stored end date may be
 * NULL.
 */
using System;

namespace ApplicationGestionSA.Periode
{
    public class Periode
    {
        public int Id { get; set; }
        public String? Description { get; set; }
        public DateTime DateDebut { get; set; }
        public DateTime? DateFin { get; set; }

        public int IdCentre { get; set;}
    }
}
