/*
 * Plain record pairing an int code with a text name.
 */
namespace DalmeTix.Models
{
    public class ESTADOS_CENTROS
    {
        public int esce_codigo { get; set; }
        public string esce_nombre { get; set; }
    }
}
