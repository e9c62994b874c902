/*
 * Entity with four string columns; its plfi_codigo shares its name with the key-like field on
 * PLANTA_FISICA.
 */
namespace DalmeTix.Models
{
    public partial class ESTRUCTURA_PLANTA_FISICA
    {
        public string plfi_codigo { get; set; }
        public string espf_tipo { get; set; }
        public string espf_estructura { get; set; }
        public string espf_condicion { get; set; }
    }
}
