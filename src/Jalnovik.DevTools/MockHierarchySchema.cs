/*
 * Three records form a chain of department, team and employee, where each child stores its
 * parent's id as a plain int, with no navigation properties or key attributes.
 */
using System.Diagnostics;

namespace Jalnovik.DevTools;

public static class MockHierarchySchema
{
    [DebuggerDisplay("Id={DepartmentId}, Name={Name}")]
    public record Department
    {
        public int DepartmentId { get; set; }
        public string Name { get; set; } = string.Empty;
    }

    [DebuggerDisplay("Id={TeamId}, DepartmentId={DepartmentId}, Name={Name}")]
    public record Team
    {
        public int TeamId { get; set; }
        /// <summary>
        /// Links a team to its department by id. Nothing here checks that such a department exists.
        /// </summary>
        public int DepartmentId { get; set; }
        public string Name { get; set; } = string.Empty;
    }

    [DebuggerDisplay("Id={EmployeeId}, TeamId={TeamId}, Name={FullName}, Title={JobTitle}")]
    public record Employee
    {
        public int EmployeeId { get; set; }
        public int TeamId { get; set; }
        public string FullName { get; set; } = string.Empty;
        public string JobTitle { get; set; } = string.Empty;
    }
}
