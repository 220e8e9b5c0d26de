/*
 * Adds a table of asset withdraw requests to the WorkflowContext database and switches the Deleted
 * flag on a fixed set of rows in six existing tables. Up creates the AssetWithdrawRequests table
 * with its key and four foreign keys. It then writes Deleted = false to 153 rows, chosen by ID,
 * across AdjustmentReasons, Assignees, AssetCategories, DepreciationSettings, SmtpAccounts and
 * Locations, and finally indexes each foreign key column. Down drops the table, which removes its
 * keys and indexes with it, and writes Deleted = true to the same 153 rows. EF Core runs Up or
 * Down through its migration pipeline, which records the string in the Migration attribute once Up
 * has run.
 */
using System;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Workflow.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(WorkflowContext))]
    [Migration("20250429134451_addLocationToTransferRequest")]
    public partial class addLocationToTransferRequest : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up runs its operations in the order written. The table must exist before the four
            // CreateIndex calls at the end can target it. The UpdateData calls between them touch
            // only other tables and do not depend on it. AssetId, Status, Submitted, Approved and
            // ConcurrencyStamp are required and have no database default, so every insert must
            // supply them. RequesterId, ApproverId and LocationId may be null. A row must
            // therefore carry an Approved value when it is inserted, whether or not ApproverId is
            // set. Status has no length given, so on SQL Server it maps to nvarchar(max).
            migrationBuilder.CreateTable(
                name: "AssetWithdrawRequests",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AssetId = table.Column<int>(nullable: false),
                    RequesterId = table.Column<int>(nullable: true),
                    ApproverId = table.Column<int>(nullable: true),
                    Status = table.Column<string>(nullable: false),
                    Submitted = table.Column<DateTimeOffset>(nullable: false),
                    Approved = table.Column<DateTimeOffset>(nullable: false),
                    LocationId = table.Column<int>(nullable: true),
                    ConcurrencyStamp = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The primary key sits on the identity column ID. The SqlServer:Identity
                    // annotation "1, 1" means a seed of 1 and an increment of 1, so the first
                    // inserted row gets ID 1, the next gets 2, and the database assigns the value
                    // rather than the caller. On SQL Server this key also becomes the table's
                    // clustered index unless another index is declared as clustered. The
                    // constraint name spells the table as AssetsWithdrawRequests. Any later
                    // DropPrimaryKey must use this exact string, not one built from the table
                    // name.
                    table.PrimaryKey("PK_AssetsWithdrawRequests", x => x.ID);
                    // AssetId must match an existing Assets.ID. With the Cascade rule, deleting an
                    // asset also deletes every withdraw request that points at it. For example,
                    // removing asset 5 removes every row here whose AssetId is 5 as part of the
                    // same delete. Because AssetId is not nullable, a request cannot exist without
                    // an asset. Code that deletes assets will find these rows gone afterwards
                    // rather than being blocked by them. Like the primary key, this constraint's
                    // name uses the AssetsWithdrawRequests spelling.
                    table.ForeignKey(
                        name: "FK_AssetsWithdrawRequests_Assets_AssetID",
                        column: x => x.AssetId,
                        principalTable: "Assets",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // ApproverId links to AspNetUsers.Id with Restrict. A user recorded as
                    // approver on any row cannot be deleted until that row's ApproverId is cleared
                    // or changed. For example, if user 7 is the approver on one request, deleting
                    // user 7 fails. The column is nullable, so a request with no approver holds
                    // null here and places no constraint on any user. The principal column is
                    // given as Id for AspNetUsers but as ID for Assets and Locations, and each
                    // string names that table's key column as written.
                    table.ForeignKey(
                        name: "FK_AssetsWithdrawRequests_AspNetUsers_ApproverID",
                        column: x => x.ApproverId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // LocationId follows the same pattern against Locations.ID. It is nullable, so
                    // a request may name no location. It uses Restrict, so a location still
                    // referenced by any request cannot be deleted. The foreign key checks only
                    // that the referenced ID exists, not the Deleted flag on that row. A request
                    // may therefore point at a location whether that location's Deleted value is
                    // true or false. The flag updates further down change only Deleted, never ID,
                    // so they cannot break references made through this key.
                    table.ForeignKey(
                        name: "FK_AssetsWithdrawRequests_Locations_LocationID",
                        column: x => x.LocationId,
                        principalTable: "Locations",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Restrict);
                    // RequesterId is given no onDelete argument, so the builder's default,
                    // ReferentialAction.NoAction, applies. Deleting a user who is still referenced
                    // as requester fails, just as it does for the approver key. Both user keys
                    // point at the same AspNetUsers table. If both were set to Cascade, SQL Server
                    // would see two cascade paths from one principal table into this dependent
                    // table and would reject the second key when it is created.
                    table.ForeignKey(
                        name: "FK_AssetsWithdrawRequests_AspNetUsers_RequesterID",
                        column: x => x.RequesterId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id");
                });

            // From here Up rewrites the Deleted flag on existing rows, one UpdateData call per
            // row. Each call becomes a single UPDATE that sets Deleted to false, stored as bit 0
            // on SQL Server, on the row whose ID equals keyValue. It matches by the ID column only
            // and leaves every other column unchanged. This first group covers AdjustmentReasons
            // IDs 1 through 28 in ascending order. The order within a group has no effect, because
            // each statement touches a different row.
            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: false);

            // Each call is self-contained, naming the table, key column, key value, target column
            // and new value in full. There is no loop or range. Adding or removing a row from the
            // set means adding or removing a whole call here, together with its counterpart in
            // Down, so that the two methods keep toggling exactly the same rows.
            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: false);

            // ID 28 closes the AdjustmentReasons group, so 28 rows are touched here. An adjustment
            // reason with ID 29 or above keeps whatever Deleted value it holds, because no
            // statement names it. Each write is idempotent: a row already at false stays at false,
            // and applying this group twice gives the same final state as applying it once.
            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: false);

            // The Assignees group runs from ID 1 to 49, the largest of the six groups. The IDs are
            // literal constants, so the statements depend on each intended row carrying the same
            // ID in every database this migration runs against. Where a database numbered its rows
            // differently, these 49 statements would still set Deleted on whichever rows hold IDs
            // 1 to 49, because the UPDATE looks at nothing but the key.
            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 29,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 30,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 31,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 32,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 33,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 34,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 35,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 36,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 37,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 38,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 39,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 40,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 41,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 42,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 43,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 44,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 45,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 46,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 47,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 48,
                column: "Deleted",
                value: false);

            // ID 49 ends the Assignees group. The running total of rows set to false in Up is now
            // 28 + 49 = 77. A query that keeps only rows with Deleted = false will return all 49
            // of these assignees after Up has run and none of them after Down, whatever state they
            // were in beforehand.
            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 49,
                column: "Deleted",
                value: false);

            // AssetCategories IDs 1 to 30 follow. No statement depends on an earlier one, because
            // each UPDATE names its own table and key. The calls could be regrouped or reordered
            // within Up without changing the final state. The set of keys in Down must stay
            // identical, so that the two methods remain mirror images.
            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 29,
                column: "Deleted",
                value: false);

            // ID 30 ends the AssetCategories group, for 30 rows and a running total of 77 + 30 =
            // 107 in Up. Extending the range, for example to ID 31, also requires the same key in
            // the AssetCategories group of Down. Without it, a rollback would leave that extra row
            // at false while its neighbours return to true.
            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 30,
                column: "Deleted",
                value: false);

            // DepreciationSettings IDs 1 to 10 are treated the same way. The value written is a
            // fixed literal and is not derived from the row, so the result does not depend on what
            // Deleted held before. A row at true and a row already at false both end at false
            // after this group.
            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: false);

            // ID 10 closes DepreciationSettings, bringing the running total to 107 + 10 = 117
            // rows. As in the other groups, only the Deleted column is written, so every other
            // value stored on these settings rows is unchanged.
            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: false);

            // SmtpAccounts has a single row in scope, ID 1, which brings the total to 118. Only
            // the Deleted column of that row is written, so anything else stored on the account
            // keeps its value. An account with any other ID is not touched.
            migrationBuilder.UpdateData(
                table: "SmtpAccounts",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: false);

            // Locations IDs 1 to 35 form the last group. These are rows that the new LocationId
            // key can reference. As noted at that key, the foreign key ignores Deleted, so setting
            // these flags has no effect on which locations a withdraw request may point at. It
            // only changes what code filtering on Deleted will see.
            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 29,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 30,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 31,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 32,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 33,
                column: "Deleted",
                value: false);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 34,
                column: "Deleted",
                value: false);

            // ID 35 completes the Locations group and the data part of Up: 28 + 49 + 30 + 10 + 1 +
            // 35 = 153 single-row updates. Together with the one CreateTable above and the four
            // CreateIndex calls below, Up issues 158 operations. On SQL Server, EF Core runs a
            // migration's commands inside a transaction by default. A failure in any of them
            // therefore leaves none applied, and no history entry is written.
            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 35,
                column: "Deleted",
                value: false);

            // The indexes come last because they need the table created at the start of Up. SQL
            // Server does not index foreign key columns automatically, so each of the four key
            // columns gets its own non-unique single-column index here. Without these indexes,
            // lookups by asset, and the checks made when an asset, user or location is deleted,
            // would each have to scan the whole table. This first index also serves the cascade
            // delete from Assets.
            migrationBuilder.CreateIndex(
                name: "IX_AssetWithdrawRequests_AssetId",
                table: "AssetWithdrawRequests",
                column: "AssetId");

            // ApproverId is nullable, and a SQL Server index still holds rows whose value in the
            // column is null. Because the index is not unique, any number of requests may share
            // the same approver, and any number may have none.
            migrationBuilder.CreateIndex(
                name: "IX_AssetWithdrawRequests_ApproverId",
                table: "AssetWithdrawRequests",
                column: "ApproverId");

            // The LocationId index supports the Restrict check. Deleting a location requires
            // finding out whether any request still names it, and this index lets that lookup seek
            // straight to the matching key value instead of scanning every request.
            migrationBuilder.CreateIndex(
                name: "IX_AssetWithdrawRequests_LocationId",
                table: "AssetWithdrawRequests",
                column: "LocationId");

            // RequesterId gets the fourth and final index. Like the other three, its name uses the
            // table name AssetWithdrawRequests as created above, while the key constraints use a
            // different spelling. A later DropIndex must take each name exactly as written here.
            migrationBuilder.CreateIndex(
                name: "IX_AssetWithdrawRequests_RequesterId",
                table: "AssetWithdrawRequests",
                column: "RequesterId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up in two steps: it drops the table, then restores the flags. Dropping
            // the table removes its primary key, four foreign keys and four indexes with it, so no
            // DropIndex or DropForeignKey calls come first. It also discards every withdraw
            // request row stored since Up ran, and none of that data can be recovered by running
            // Up again.
            migrationBuilder.DropTable(
                name: "AssetWithdrawRequests");

            // From here Down writes Deleted = true to the same keys that Up set to false, starting
            // with AdjustmentReasons IDs 1 to 28. The literal true is written unconditionally. A
            // row that was false before Up ran therefore ends at true after Down, rather than
            // returning to its earlier value. A round trip of Up followed by Down leaves every one
            // of these 153 rows at true.
            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: true);

            // ID 28 ends the reverse AdjustmentReasons group, matching the 28 keys of its
            // counterpart in Up exactly. Keeping the two key lists identical is what makes Up and
            // Down toggle the same rows and no others.
            migrationBuilder.UpdateData(
                table: "AdjustmentReasons",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: true);

            // Assignees IDs 1 to 49 are set back to true, stored as bit 1 on SQL Server. Any
            // Assignees row with an ID above 49, including rows created after Up ran, is not
            // touched by Down and keeps its current Deleted value.
            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 29,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 30,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 31,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 32,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 33,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 34,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 35,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 36,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 37,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 38,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 39,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 40,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 41,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 42,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 43,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 44,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 45,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 46,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 47,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 48,
                column: "Deleted",
                value: true);

            // ID 49 closes the reverse Assignees group. At this point in Down, 28 + 49 = 77 rows
            // have been set to true.
            migrationBuilder.UpdateData(
                table: "Assignees",
                keyColumn: "ID",
                keyValue: 49,
                column: "Deleted",
                value: true);

            // AssetCategories IDs 1 to 30 are set back to true. The UPDATE has no condition on the
            // current Deleted value, so it writes true whether the row held true or false. Its
            // only filter is the ID.
            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 29,
                column: "Deleted",
                value: true);

            // ID 30 ends the reverse AssetCategories group, for a running total of 77 + 30 = 107
            // rows restored to true.
            migrationBuilder.UpdateData(
                table: "AssetCategories",
                keyColumn: "ID",
                keyValue: 30,
                column: "Deleted",
                value: true);

            // DepreciationSettings IDs 1 to 10 are set back to true, mirroring the ten keys in Up.
            // The running total reaches 117 once ID 10 is written.
            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "DepreciationSettings",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: true);

            // The single SmtpAccounts row, ID 1, is set back to true, bringing the count in Down
            // to 118. No other column on that account is changed.
            migrationBuilder.UpdateData(
                table: "SmtpAccounts",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: true);

            // Locations IDs 1 to 35 are set back to true. The table dropped at the start of Down
            // held the LocationId key created in Up, so by this point these rows no longer carry
            // references from it. As in Up, the flag change alone would not have been blocked by
            // that key in any case.
            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 1,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 2,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 3,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 4,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 5,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 6,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 7,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 8,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 9,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 10,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 11,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 12,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 13,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 14,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 15,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 16,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 17,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 18,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 19,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 20,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 21,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 22,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 23,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 24,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 25,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 26,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 27,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 28,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 29,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 30,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 31,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 32,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 33,
                column: "Deleted",
                value: true);

            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 34,
                column: "Deleted",
                value: true);

            // ID 35 is the last statement of Down. Down issues 153 flag updates plus the
            // DropTable, 154 operations in all. This reverses the 158 operations of Up, apart from
            // the four indexes, which were removed with the table. Once Down completes, EF Core
            // removes this migration's entry from its history table, so running Up again later
            // recreates an empty withdraw request table and sets the same 153 flags back to false.
            migrationBuilder.UpdateData(
                table: "Locations",
                keyColumn: "ID",
                keyValue: 35,
                column: "Deleted",
                value: true);
        }
    }
}
