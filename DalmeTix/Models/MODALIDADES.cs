/*
 * Entity pairing a short moda_codigo with a name and a type string.
 */
namespace DalmeTix.Models
{
    public partial class MODALIDADES
    {
        public short moda_codigo { get; set; }
        public string moda_nombre { get; set; }
        public string moda_tipo { get; set; }
    }
}
