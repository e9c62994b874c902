/*
 * A model class that declares no members and holds no data.
 */
namespace DalmeTix.Models
{
    public class ZONAS
    {
    }
}
