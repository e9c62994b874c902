/*
 * A model class with an empty body, holding no data of its own.
 */
namespace DalmeTix.Models
{
    public class PROVINCIAS
    {
    }
}
