/*
 * Holds one record as plain properties with no logic. The suffixes esp, mat, soc and nat repeat
 * across the nota, resp, cond and form groups, giving one value of each kind per suffix.
 */
namespace DalmeTix.Models
{
    using System;
    
    public class CONVOCADOS
    {
        public short peri_codigo { get; set; }
        public short conv_codigo { get; set; }
        public string mrne_codigo { get; set; }
        public short cond_codigo { get; set; }
        /// <summary>
        /// The nota and resp values are decimal, so they keep exact base-10 fractions without
        /// binary rounding.
        /// </summary>
        public decimal conv_nota_esp { get; set; }
        public decimal conv_nota_mat { get; set; }
        public decimal conv_nota_soc { get; set; }
        public decimal conv_nota_nat { get; set; }
        public decimal conv_resp_esp { get; set; }
        public decimal conv_resp_mat { get; set; }
        public decimal conv_resp_soc { get; set; }
        public decimal conv_resp_nat { get; set; }
        /// <summary>
        /// conv_fecha and fecha are non-nullable, so an unset instance holds DateTime.MinValue in
        /// both.
        /// </summary>
        public System.DateTime conv_fecha { get; set; }
        public bool conv_cond_esp { get; set; }
        public bool conv_cond_mat { get; set; }
        public bool conv_cond_soc { get; set; }
        public bool conv_cond_nat { get; set; }
        public string conv_estatus { get; set; }
        public System.DateTime fecha { get; set; }
        public string conv_form_esp { get; set; }
        public string conv_form_mat { get; set; }
        public string conv_form_soc { get; set; }
        public string conv_form_nat { get; set; }
    }
}
