using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    /// <inheritdoc />
    public partial class addLocationToTransferRequest : Migration
    {
    }
}
