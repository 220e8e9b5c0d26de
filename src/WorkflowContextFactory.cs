// SQLite stands in for SQL Server here: SQL Server does not run on these machines, so the
// design-time start opens the migrations on a SQLite file. `dotnet ef --connection` points it
// at another file.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace DAL.Workflow.ApplicationContext
{
    public class WorkflowContextFactory : IDesignTimeDbContextFactory<WorkflowContext>
    {
        public WorkflowContext CreateDbContext(string[] args)
        {
            var options = new DbContextOptionsBuilder<WorkflowContext>()
                .UseSqlite("Data Source=workflow.db")
                .Options;
            return new WorkflowContext(options);
        }
    }
}
