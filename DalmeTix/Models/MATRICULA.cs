/*
 * Entity exposed as the MATRICULA set of OPEN_DATAEntities; its code fields share names with
 * MODALIDADES (moda_codigo) and the grade entities (peri_codigo, mrne_codigo).
 */
using System;

namespace DalmeTix.Models
{
    public partial class MATRICULA
    {
        public short peri_codigo { get; set; }
        public string mrne_codigo { get; set; }
        public short moda_codigo { get; set; }
        public short espe_codigo { get; set; }
        public string cede_codigo { get; set; }
        public string cese_codigo { get; set; }
        public short cond_codigo { get; set; }
        public System.DateTime matr_fecha_ins { get; set; }
        public System.DateTime matr_fecha_mod { get; set; }
        public string matr_estatus { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// The only nullable field, so a row may have no IdEstudiante; the DateTime fields default
        /// to DateTime.MinValue when unset.
        /// </summary>
        public Nullable<int> IdEstudiante { get; set; }
    }
}
