/*
 * Generic class implementing ISQLiteManager<T>, built from an IRepository.
 */
using Garretor.Repositories;

namespace Garretor.Dispenser.Managers.SQLiteManagers
{
    public class SQLiteManager<T> : ISQLiteManager<T>
    {
        public SQLiteManager(IRepository repository)
        {
        }
    }
}
