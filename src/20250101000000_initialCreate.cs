/*
 * Creates the eight tables that the workflow schema starts from, each keyed by an int identity
 * column, and drops them again on revert. Up builds each table with its key, and six of them also
 * get a non-null Deleted column. Down drops the same eight by name. No table holds a foreign key
 * to another, so neither method depends on the order of its calls.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Workflow.Migrations
{
    /// <inheritdoc />
    public partial class initialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The tables that addLocationToTransferRequest builds on, with only the columns it
            // uses. Its keys need Assets, AspNetUsers and Locations; its flag updates need the six
            // tables with Deleted.
            migrationBuilder.CreateTable(
                name: "Assets",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    // The int key is filled by SQL Server from the identity seed and step of 1 and
                    // 1 given in the annotation above, so the first row inserted without an ID
                    // gets 1 and the second gets 2.
                    table.PrimaryKey("PK_Assets", x => x.ID);
                });

            // AspNetUsers spells its key Id rather than ID, so raw SQL against it must quote that
            // spelling. Like Assets, it has no Deleted column, so an insert gives only the key.
            migrationBuilder.CreateTable(
                name: "AspNetUsers",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetUsers", x => x.Id);
                });

            // Deleted is non-null and has no default, so every insert into this table and the five
            // below it must give it explicitly.
            migrationBuilder.CreateTable(
                name: "AdjustmentReasons",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Deleted = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AdjustmentReasons", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "Assignees",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Deleted = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Assignees", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "AssetCategories",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Deleted = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AssetCategories", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "DepreciationSettings",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Deleted = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DepreciationSettings", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "SmtpAccounts",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Deleted = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SmtpAccounts", x => x.ID);
                });

            // Locations has a Deleted flag like the five tables above and is also one of the three
            // key targets, so both kinds of change in the comment above touch it.
            migrationBuilder.CreateTable(
                name: "Locations",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Deleted = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Locations", x => x.ID);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops all eight tables that Up created, along with their rows. None of them
            // references another, so dropping them in creation order succeeds.
            migrationBuilder.DropTable(
                name: "Assets");

            migrationBuilder.DropTable(
                name: "AspNetUsers");

            migrationBuilder.DropTable(
                name: "AdjustmentReasons");

            migrationBuilder.DropTable(
                name: "Assignees");

            migrationBuilder.DropTable(
                name: "AssetCategories");

            migrationBuilder.DropTable(
                name: "DepreciationSettings");

            migrationBuilder.DropTable(
                name: "SmtpAccounts");

            migrationBuilder.DropTable(
                name: "Locations");
        }
    }
}
