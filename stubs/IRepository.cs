// Stand-in for the maker's shared library: the store that managers save entities through.
using Garretor.Entities;
using System.Threading.Tasks;

namespace Garretor.Repositories
{
    public interface IRepository
    {
        Task InsertAsync(Entity entity);
    }
}
