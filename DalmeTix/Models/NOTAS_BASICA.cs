/*
 * Entity with one decimal noba_calificacion per peri_codigo, mrne_codigo and asig_codigo, unlike
 * NOTAS_MEDIA and NOTAS_TECNICO, which carry eight decimal columns.
 */
using System;

namespace DalmeTix.Models
{
    public partial class NOTAS_BASICA
    {
        public short peri_codigo { get; set; }
        public string mrne_codigo { get; set; }
        public short asig_codigo { get; set; }
        public decimal noba_calificacion { get; set; }
        public System.DateTime noba_fecha { get; set; }
        public System.DateTime fecha { get; set; }
    }
}
