/*
 * Checks that statuses inserted through EQPCurrentStatusManager over a SQLiteRepository end up as
 * one row each in the database file, in the order they were inserted.
 */
using Garretor.Dispenser.Entities.EQPStatuses;
using Garretor.Dispenser.Enums;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Repositories;
using SQLite;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Garretor.Dispenser.Tests
{
    public class EQPCurrentStatusManagerTests
    {
        [Fact]
        public async Task InsertEQPCurrentStatus_KeepsEachStatusAsARow()
        {
            // GetTempFileName creates an empty file, which SQLite opens as a new database.
            var path = Path.GetTempFileName();
            var manager = new EQPCurrentStatusManager(new SQLiteRepository(path));

            await manager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity { Status = (int)EQPStatusType.Running });
            await manager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity { Status = (int)EQPStatusType.Pause });

            // A second, synchronous connection on the same file reads back what the async
            // repository wrote.
            using var connection = new SQLiteConnection(path, storeDateTimeAsTicks: false);
            // Ordering by rowid turns the check into one on both the count and the order of the
            // inserts.
            var statuses = connection.Query<EQPCurrentStatusEntity>("SELECT * FROM EQPCurrentStatusEntity ORDER BY rowid")
                .Select(row => row.Status);
            Assert.Equal(new[] { (int)EQPStatusType.Running, (int)EQPStatusType.Pause }, statuses);
            File.Delete(path);
        }
    }
}
