/*
 * Plain record whose two codes are short, limiting them to −32768 through 32767.
 */
namespace DalmeTix.Models
{
    public class ESPECIALIDADES
    {
        public short espe_codigo { get; set; }
        public string espe_nombre { get; set; }
        public short moda_codigo { get; set; }
        public string espe_practica { get; set; }
    }
}
