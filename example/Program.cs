/*
 * Stores each status named on the command line as a row in the given SQLite database file, then
 * prints that status with its display colour's name.
 */
using Garretor.Dispenser;
using Garretor.Dispenser.Entities.EQPStatuses;
using Garretor.Dispenser.Enums;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Repositories;
using System;
using System.Linq;

// Usage: dotnet run --project example -- <database file> <status name>...
var manager = new EQPCurrentStatusManager(new SQLiteRepository(args[0]));
foreach (var name in args.Skip(1))
{
    // Enum.Parse throws on a name that is not an EQPStatusType member, which ends the run before
    // any later names are stored.
    var status = Enum.Parse<EQPStatusType>(name, ignoreCase: true);
    await manager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity { Status = (int)status });
    Console.WriteLine($"{status}: {GlobalAssets.Instance.GetEQPStatusColor(name).Name}");
}
