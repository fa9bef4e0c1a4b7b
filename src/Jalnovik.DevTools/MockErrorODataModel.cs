/*
 * Entity whose properties mix stored values, values computed from fixed private fields, and one
 * getter that always throws InvalidOperationException, so any code reading every property stops at
 * CrashDuringSerialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Jalnovik.DevTools
{
    [DebuggerDisplay("Id={Id}")]
    public sealed class MockErrorODataModel
    {
        [Key]
        public Guid Id { get; set; } = Guid.CreateVersion7();

        [Required(AllowEmptyStrings = false)]
        public string NonNullablePayload { get; set; } = null!;

        public string CrashDuringSerialization
        {
            get
            {
                throw new InvalidOperationException(
                    $"{nameof(CrashDuringSerialization)} is intentionally broken for OData error testing.");
            }
        }

        private readonly TimeSpan mockupTimeSpan = TimeSpan.FromHours(1);

        /// <summary>
        /// One hour gives 36,000,000,000 ticks of 100 ns each.
        /// </summary>
        public long TimeSpanWithConversion => mockupTimeSpan.Ticks;

        private readonly string mockupText1 = """
            Lorem ipsum dolor sit amet, consectetur adipiscing elit. Sed do eiusmod tempor incididunt ut labore et dolore magna aliqua.
            """;

        private readonly string mockupText2 = """
            Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat.
            """;

        public string StringWithConversion => mockupText1.ToLowerInvariant();

        /// <summary>
        /// The two texts differ, so this is always false.
        /// </summary>
        public bool StringCompare
            => mockupText1.Equals(mockupText2, StringComparison.OrdinalIgnoreCase);
    }
}
