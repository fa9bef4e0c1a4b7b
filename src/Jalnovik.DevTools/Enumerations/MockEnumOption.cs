using System.ComponentModel.DataAnnotations;
namespace Jalnovik.DevTools;

/// <summary>
/// Represents a generic status value with some options.
/// </summary>
public enum MockEnumOption
{
    /// <summary>None is selected.</summary>
    [Display( Name = "Not selected", Description = "No option has been selected.")]
    None,

    /// <summary>The status is pending approval.</summary>
    [Display( Name = "Pending Approval", Description = "The request is pending approval." )]
    PendingApproval,

    /// <summary>The status is approved.</summary>
    [Display( Name = "Approved", Description = "The request has been approved." )]
    Approved,

    /// <summary>The status is rejected.</summary>
    [Display( Name = "Rejected", Description = "The request has been rejected." )]
    Rejected,

    /// <summary>The status is completed.</summary>
    [Display( Name = "Completed", Description = "The task has been completed." )]
    Completed,
}
