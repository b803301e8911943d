/*
 * Declares an empty generic interface, with no members, that SQLiteManager<T> implements.
 */
namespace Garretor.Dispenser.Managers.SQLiteManagers
{
    public interface ISQLiteManager<T>
    {
    }
}
