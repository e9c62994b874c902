/*
 * A model class with no declared members, so it carries no values.
 */
namespace DalmeTix.Models
{
    public class RNE
    {
    }
}
