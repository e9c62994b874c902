/*
 * Entity with the same three code fields as NOTAS_BASICA, but with eight decimal columns whose
 * suffixes cover every combination of 1c/2c, 1g/2g and 1s/2s.
 */
using System;

namespace DalmeTix.Models
{
    public partial class NOTAS_MEDIA
    {
        public short peri_codigo { get; set; }
        public string mrne_codigo { get; set; }
        public short asig_codigo { get; set; }
        /// <summary>
        /// decimal is a value type, so a row built without setting this column holds 0, which
        /// cannot be told apart from a recorded 0.
        /// </summary>
        public decimal nome_1c1g1s { get; set; }
        public decimal nome_1c1g2s { get; set; }
        public decimal nome_1c2g1s { get; set; }
        public decimal nome_1c2g2s { get; set; }
        public decimal nome_2c1g1s { get; set; }
        public decimal nome_2c1g2s { get; set; }
        public decimal nome_2c2g1s { get; set; }
        public decimal nome_2c2g2s { get; set; }
        public System.DateTime nome_fecha { get; set; }
        public System.DateTime fecha { get; set; }
    }
}
