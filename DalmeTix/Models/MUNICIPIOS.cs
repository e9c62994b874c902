/*
 * Entity pairing muni_codigo with prov_codigo and a name; PLANTA_FISICA carries both codes.
 */
namespace DalmeTix.Models
{
    public partial class MUNICIPIOS
    {
        public int muni_codigo { get; set; }
        public int prov_codigo { get; set; }
        public string muni_nombre { get; set; }
    }
}
