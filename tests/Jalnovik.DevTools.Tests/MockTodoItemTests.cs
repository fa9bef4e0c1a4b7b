/*
 * Checks MockTodoItem's own IValidatableObject rules and its ITableData equality. ValidItem builds
 * an item that passes, and each test changes one thing, by a with copy or a direct set, then
 * asserts the single error and the member names it reports, including nested names such as
 * Owner.Name.
 */
using System.ComponentModel.DataAnnotations;
using CommunityToolkit.Datasync.Server;

namespace Jalnovik.DevTools.Tests;

public class MockTodoItemTests
{
    private static MockTodoItem ValidItem()
    {
        var owner = new MockTodoItemOwner { Name = "Ada" };
        // OwnerId is copied from the owner's Id so that the rule requiring the two to match
        // passes.
        return new MockTodoItem { Id = Guid.NewGuid().ToString("D"), Title = "Write tests", Owner = owner, OwnerId = owner.Id, Details = new MockTodoItemDetails() };
    }

    /// <summary>
    /// Calls Validate directly instead of going through Validator, so only the item's own rules run
    /// and not its property attributes.
    /// </summary>
    private static List<ValidationResult> Validate(MockTodoItem item) => item.Validate(new ValidationContext(item)).ToList();

    [Fact]
    public void ValidItemHasNoErrors()
    {
        Assert.Empty(Validate(ValidItem()));
    }

    [Fact]
    public void ItemRulesReportTheirMembers()
    {
        var blankTitle = Assert.Single(Validate(ValidItem() with { Title = " " }));
        Assert.Equal([nameof(MockTodoItem.Title)], blankTitle.MemberNames);

        var missingOwnerId = Assert.Single(Validate(ValidItem() with { OwnerId = null }));
        // A missing OwnerId reports both OwnerId and Owner, in that order.
        Assert.Equal([nameof(MockTodoItem.OwnerId), nameof(MockTodoItem.Owner)], missingOwnerId.MemberNames);

        var mismatch = Assert.Single(Validate(ValidItem() with { OwnerId = Guid.NewGuid().ToString("D") }));
        Assert.Contains("must match", mismatch.ErrorMessage);
    }

    [Fact]
    public void NestedErrorsComeBackUnderTheirOwner()
    {
        static IEnumerable<string> Members(MockTodoItem item) => Validate(item).SelectMany(result => result.MemberNames);

        var blankOwner = ValidItem();
        // The with copy shares the Owner object, so this test changes the owner on an item of its
        // own.
        blankOwner.Owner!.Name = " ";
        Assert.Equal(["Owner.Name"], Members(blankOwner));

        // A Priority of 6 in the details is refused and reported under the nested name.
        Assert.Equal(["Details.Priority"], Members(ValidItem() with { Details = new MockTodoItemDetails { Priority = 6 } }));
        Assert.Equal(["Details.Description"], Members(ValidItem() with { Details = new MockTodoItemDetails { Description = "  " } }));
    }

    [Fact]
    public void OwnerIdThatIsNoGuidIsReported()
    {
        var item = ValidItem();
        // The 36 characters match the length of a D-format GUID but do not parse as one, so only
        // the format rule fails, reported under Owner.Id.
        item.Owner!.Id = new string('x', 36);
        item.OwnerId = item.Owner.Id;

        var result = Assert.Single(Validate(item));
        Assert.Equal(["Owner.Id"], result.MemberNames);
    }

    [Fact]
    public void PriorityRefusesANegativeValue()
    {
        var item = new MockTodoItem();

        // The setter throws on -1, and the value of a new item, 1, stays in place.
        Assert.Throws<ArgumentException>(() => item.Priority = -1);
        Assert.Equal(1, item.Priority);
    }

    [Fact]
    public void EqualsComparesIdIgnoringCaseAndVersion()
    {
        var id = Guid.NewGuid().ToString("D");
        var item = new MockTodoItem { Id = id, Version = [1, 2] };

        // Ids that are equal ignoring case, together with equal Version bytes, make two items
        // equal; the cast to ITableData picks that Equals overload.
        Assert.True(item.Equals((ITableData)new MockTodoItem { Id = id.ToUpperInvariant(), Version = [1, 2] }));
        Assert.False(item.Equals((ITableData)new MockTodoItem { Id = id, Version = [1, 3] }));
        Assert.False(item.Equals((ITableData?)null));
    }
}
