namespace DalmeTix.Models
{
    /// <summary>
    /// One row per school; cent_codigo is the key that CENTROS_INFO.Codigo joins on.
    /// </summary>
    public class CENTROS
    {
        public string cent_codigo { get; set; }
        public string cent_nombre { get; set; }
        public bool cent_multigrado { get; set; }
    }
}
