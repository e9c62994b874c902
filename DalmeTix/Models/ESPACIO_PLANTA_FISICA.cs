/*
 * Holds one space record; eppf_cantidad and eppf_capacidad are non-nullable ints that default to
 * 0.
 */
namespace DalmeTix.Models
{
    public class ESPACIO_PLANTA_FISICA
    {
        public string plfi_codigo { get; set; }
        public string eppf_espacio { get; set; }
        public int eppf_cantidad { get; set; }
        public int eppf_capacidad { get; set; }
        public string eppf_descripcion { get; set; }
    }
}
