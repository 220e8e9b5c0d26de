/*
 * Checks, on a throwaway SQLite file, what migrating past initialCreate does: it creates
 * AssetWithdrawRequests with four IX indexes, clears Deleted on exactly the covered IDs, restores
 * the flags on revert and enforces the foreign keys of requests. Each test starts at initialCreate
 * alone, so it can seed rows before Migrate() runs the rest.
 */
using System;
using System.IO;
using System.Linq;
using DAL.Workflow.ApplicationContext;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Migrations.Workflow.Tests
{
    public class AddLocationToTransferRequestTests : IDisposable
    {
        // Each table whose Deleted flags the migration sets, with the last ID it covers.
        private static readonly (string Table, int LastId)[] Covered =
        {
            ("AdjustmentReasons", 28), ("Assignees", 49), ("AssetCategories", 30),
            ("DepreciationSettings", 10), ("SmtpAccounts", 1), ("Locations", 35),
        };

        /// <summary>
        /// A fresh GUID per instance keeps each test on its own database file.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), $"workflow-{Guid.NewGuid()}.db");
        private readonly WorkflowContext _context;

        public AddLocationToTransferRequestTests()
        {
            // The factory supplies the SQLite provider. The connection string is replaced before
            // any connection opens, so the fixed file name in the factory is never used here.
            _context = new WorkflowContextFactory().CreateDbContext(Array.Empty<string>());
            _context.Database.SetConnectionString($"Data Source={_file}");
            // Stops at the first migration, leaving the later ones pending.
            Migrator.Migrate("initialCreate");
        }

        public void Dispose()
        {
            _context.Dispose();
            // Pooled connections can keep the file open after the context is disposed, so the
            // pools are cleared before the delete.
            SqliteConnection.ClearAllPools();
            File.Delete(_file);
        }

        private IMigrator Migrator => _context.GetService<IMigrator>();

        private int Execute(string sql, params object[] values) => _context.Database.ExecuteSqlRaw(sql, values);

        // The table name comes from Covered, never from outside.
#pragma warning disable EF1002
        private bool[] Flags(string table) => _context.Database
            .SqlQueryRaw<bool>($"SELECT \"Deleted\" AS \"Value\" FROM \"{table}\" ORDER BY \"ID\"").ToArray();
#pragma warning restore EF1002

        /// <summary>
        /// A scalar SqlQueryRaw reads the column named Value, hence the alias. LIKE 'IX%' skips
        /// SQLite's own autoindexes, and a dropped table yields an empty array.
        /// </summary>
        private string[] WithdrawRequestIndexes() => _context.Database
            .SqlQueryRaw<string>("SELECT \"name\" AS \"Value\" FROM sqlite_master WHERE \"tbl_name\" = {0} AND \"name\" LIKE 'IX%' ORDER BY \"name\"", "AssetWithdrawRequests")
            .ToArray();

        // Rows 1 to one past the last covered ID in each flagged table, all deleted.
        private void SeedDeletedRows()
        {
            // All 159 inserts commit together. The doubled braces come through the interpolation
            // as {0} and {1}, which ExecuteSqlRaw binds to id and true.
            using var transaction = _context.Database.BeginTransaction();
            foreach (var (table, lastId) in Covered)
                for (var id = 1; id <= lastId + 1; id++)
                    Execute($"INSERT INTO \"{table}\" (\"ID\", \"Deleted\") VALUES ({{0}}, {{1}})", id, true);
            transaction.Commit();
        }

        /// <summary>
        /// Parameter {4} fills both Submitted and Approved with the Unix epoch.
        /// </summary>
        private void Request(int assetId, int? requesterId, int? approverId, int? locationId) => Execute(
            "INSERT INTO \"AssetWithdrawRequests\" (\"AssetId\", \"RequesterId\", \"ApproverId\", \"Status\", \"Submitted\", \"Approved\", \"LocationId\", \"ConcurrencyStamp\") VALUES ({0}, {1}, {2}, {3}, {4}, {4}, {5}, {6})",
            assetId, requesterId, approverId, "Pending", DateTimeOffset.UnixEpoch, locationId, 0);

        [Fact]
        public void ApplyCreatesTheTableAndClearsExactlyTheCoveredFlags()
        {
            SeedDeletedRows();

            _context.Database.Migrate();

            Assert.Equal(
                new[] { "IX_AssetWithdrawRequests_ApproverId", "IX_AssetWithdrawRequests_AssetId", "IX_AssetWithdrawRequests_LocationId", "IX_AssetWithdrawRequests_RequesterId" },
                WithdrawRequestIndexes());
            // Each table must read LastId falses and then one true, so the row just past the range
            // keeps its flag.
            foreach (var (table, lastId) in Covered)
                Assert.Equal(Enumerable.Repeat(false, lastId).Append(true), Flags(table));
        }

        [Fact]
        public void RevertDropsTheTableAndSetsTheCoveredFlagsBack()
        {
            SeedDeletedRows();
            // Clearing Location 2 first shows that the revert sets every covered flag to true,
            // whatever it held before.
            Execute("UPDATE \"Locations\" SET \"Deleted\" = {0} WHERE \"ID\" = {1}", false, 2);
            _context.Database.Migrate();

            Migrator.Migrate("initialCreate");

            Assert.Empty(WithdrawRequestIndexes());
            // Every key is null, so the insert can fail only because the table is gone.
            Assert.Throws<SqliteException>(() => Request(1, null, null, null));
            foreach (var (table, _) in Covered)
                Assert.All(Flags(table), Assert.True);
        }

        [Fact]
        public void KeysCascadeFromAssetsAndBlockDeletingUsersAndLocationsInUse()
        {
            _context.Database.Migrate();
            Execute("INSERT INTO \"Assets\" (\"ID\") VALUES ({0})", 1);
            Execute("INSERT INTO \"AspNetUsers\" (\"Id\") VALUES ({0}), ({1})", 1, 2);
            Execute("INSERT INTO \"Locations\" (\"ID\", \"Deleted\") VALUES ({0}, {1})", 1, false);
            // The first request uses user 1 as requester, user 2 as approver and location 1. The
            // second shares only asset 1.
            Request(1, 1, 2, 1);
            Request(1, null, null, null);

            Assert.Throws<SqliteException>(() => Execute("DELETE FROM \"AspNetUsers\" WHERE \"Id\" = {0}", 1));
            Assert.Throws<SqliteException>(() => Execute("DELETE FROM \"AspNetUsers\" WHERE \"Id\" = {0}", 2));
            Assert.Throws<SqliteException>(() => Execute("DELETE FROM \"Locations\" WHERE \"ID\" = {0}", 1));

            // Deleting the asset must remove both requests, leaving zero rows.
            Execute("DELETE FROM \"Assets\" WHERE \"ID\" = {0}", 1);
            Assert.Equal(0, _context.Database.SqlQueryRaw<int>("SELECT COUNT(*) AS \"Value\" FROM \"AssetWithdrawRequests\"").Single());
        }
    }
}
