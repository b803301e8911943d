// Stand-in for the maker's shared library: stores each entity as a row of a table named after its
// class, in the SQLite database file it is given, creating the table when it is missing.
using Garretor.Entities;
using SQLite;
using System.Threading.Tasks;

namespace Garretor.Repositories
{
    public class SQLiteRepository : IRepository
    {
        private readonly SQLiteAsyncConnection _connection;

        public SQLiteRepository(string databasePath)
        {
            _connection = new SQLiteAsyncConnection(databasePath, storeDateTimeAsTicks: false);
        }

        public async Task InsertAsync(Entity entity)
        {
            await _connection.CreateTableAsync(entity.GetType());
            await _connection.InsertAsync(entity);
        }
    }
}
