// Stand-in for the maker's shared library: the base class of stored entities.
namespace Garretor.Entities
{
    public class Entity
    {
    }
}
