/*
 * An empty model class with no members, so it stores nothing.
 */
namespace DalmeTix.Models
{
    public class REGIONAL_DISTRITO
    {
    }
}
