namespace DalmeTix.Models
{
    /// <summary>
    /// Plain data holder with no logic; each string property stays null until something assigns it.
    /// </summary>
    public class CENTROS_DEPENDENCIAS
    {
        public string cede_codigo { get; set; }
        public string cede_nombre { get; set; }
        public string plfi_codigo { get; set; }
        public string redi_codigo { get; set; }
        public string cede_estado { get; set; }
        /// <summary>
        /// The only non-string member, a short that defaults to zero and holds -32768 to 32767.
        /// </summary>
        public short tand_codigo { get; set; }
    }
}
