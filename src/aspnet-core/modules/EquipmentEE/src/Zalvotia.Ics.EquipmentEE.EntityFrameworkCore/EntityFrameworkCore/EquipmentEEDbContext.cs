/*
 * EF Core context exposing the client, info and record sets; each property calls Set<T>(), and the
 * provider, such as SQLite, comes from the options the caller passes in.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Records;

namespace Zalvotia.Ics.EquipmentEE.EntityFrameworkCore;

public class EquipmentEEDbContext(DbContextOptions<EquipmentEEDbContext> options) : DbContext(options)
{
    public DbSet<EquipmentEEClient> EquipmentEEClients => Set<EquipmentEEClient>();
    public DbSet<EquipmentEEInfo> EquipmentEEInfos => Set<EquipmentEEInfo>();
    public DbSet<EquipmentEERecord> EquipmentEERecords => Set<EquipmentEERecord>();
}
