/*
 * An empty model class that declares no properties or methods.
 */
namespace DalmeTix.Models
{
    public class SERVICIO_PLANTA_FISICA
    {
    }
}
