/*
 * An empty model class: it declares no properties, fields or methods.
 */
namespace DalmeTix.Models
{
    public class PORCENTAJE_
    {
    }
}
