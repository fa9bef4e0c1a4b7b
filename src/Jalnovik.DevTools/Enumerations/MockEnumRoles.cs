namespace Jalnovik.DevTools;

/// <summary>
/// Defines the various roles a person can have in this application.
/// </summary>
public enum MockEnumRoles
{
    Guest = 0,

    Developer = 1,

    Tester = 2,

    Auditor = 3,

    Host = 4,
}
