/*
 * A model class that declares no members, so its instances carry no data.
 */
namespace DalmeTix.Models
{
    public class ASIGNATURAS
    {
    }
}
