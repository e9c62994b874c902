/*
 * A model class with an empty body and no stored data.
 */
namespace DalmeTix.Models
{
    public class TANDAS
    {
    }
}
