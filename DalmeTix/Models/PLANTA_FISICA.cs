/*
 * Entity whose plfi_codigo is shared with ESTRUCTURA_PLANTA_FISICA and whose prov_codigo and
 * muni_codigo match the code pair held in MUNICIPIOS.
 */
namespace DalmeTix.Models
{
    public partial class PLANTA_FISICA
    {
        public string plfi_codigo { get; set; }
        public string plfi_nombre { get; set; }
        public int prov_codigo { get; set; }
        public int muni_codigo { get; set; }
        public string plfi_direccion { get; set; }
        public string plfi_telefono { get; set; }
        public string plfi_fax { get; set; }
        public string plfi_estado { get; set; }
    }
}
