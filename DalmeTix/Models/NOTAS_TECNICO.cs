using System;

namespace DalmeTix.Models
{
    public partial class NOTAS_TECNICO
    {
        public short peri_codigo { get; set; }
        public string mrne_codigo { get; set; }
        public short asig_codigo { get; set; }
        /// <summary>
        /// Matches NOTAS_MEDIA field for field, with the note_ prefix in place of nome_; the
        /// columns run through the same eight 1c/2c, 1g/2g, 1s/2s combinations.
        /// </summary>
        public decimal note_1c1g1s { get; set; }
        public decimal note_1c1g2s { get; set; }
        public decimal note_1c2g1s { get; set; }
        public decimal note_1c2g2s { get; set; }
        public decimal note_2c1g1s { get; set; }
        public decimal note_2c1g2s { get; set; }
        public decimal note_2c2g1s { get; set; }
        public decimal note_2c2g2s { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime note_fecha { get; set; }
        public System.DateTime fecha { get; set; }
    }
}
