using AutoFixture.Kernel;

using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnovik.DevTools;

/// <summary>
///   Mock C# types to test Entity Framework Core custom type - via <see cref="JsonValueConverter{TCustomClass}"/> support.
/// </summary>
public class MockCommonTypesModel
{
    #region Types

    /// <summary>
    ///   Gets or sets the boolean property that always maps to the boolean type.
    /// </summary>
    public bool BoolProperty { get; set; }

    /// <summary>
    ///   Gets or sets the byte property that always maps to the byte type.
    /// </summary>
    public byte ByteProperty { get; set; }

    /// <summary>
    ///   Gets or sets the sbyte property that always maps to the sbyte type.
    /// </summary>
    public sbyte SByteProperty { get; set; }

    /// <summary>
    ///   Gets or sets the integer property that always maps to the integer type.
    /// </summary>
    public int IntProperty { get; set; }

    /// <summary>
    ///   Gets or sets the unsigned integer property that always maps to the unsigned integer type.
    /// </summary>
    public uint UIntProperty { get; set; }

    /// <summary>
    ///   Gets or sets the float property that always maps to the float type.
    /// </summary>
    public float FloatProperty { get; set; }

    /// <summary>
    ///   Gets or sets the double property that always maps to the double type.
    /// </summary>
    public double DoubleProperty { get; set; }

    /// <summary>
    ///   Gets or sets the decimal property that always maps to the decimal type.
    /// </summary>
    public decimal DecimalProperty { get; set; }
    /// <summary>
    ///   Gets or sets the short property that always maps to the short type.
    /// </summary>
    public short ShortProperty { get; set; }

    /// <summary>
    ///   Gets or sets the unsigned short property that always maps to the unsigned short type.
    /// </summary>
    public ushort UShortProperty { get; set; }

    /// <summary>
    ///   Gets or sets the long property that always maps to the long type.
    /// </summary>
    public long LongProperty { get; set; }

    /// <summary>
    ///   Gets or sets the unsigned long property that always maps to the unsigned long type.
    /// </summary>
    public ulong ULongProperty { get; set; }

    /// <summary>
    ///   Gets or sets the char property that always maps to the char type.
    /// </summary>
    public char CharProperty { get; set; }

    /// <summary>
    ///   Gets or sets the guid property that always maps to the guid type.
    /// </summary>
    public Guid GuidProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable guid property that always maps to the nullable guid type.
    /// </summary>
    public Guid? NullableGuidProperty { get; set; }

    /// <summary>
    ///   Gets or sets the DateTime property that always maps to the DateTime type.
    /// </summary>
    public DateTime DateTimeProperty { get; set; }

    /// <summary>
    ///   Gets or sets the TimeSpan property that always maps to the TimeSpan type.
    /// </summary>
    public TimeSpan TimeSpanProperty { get; set; }

    /// <summary>
    ///   Gets or sets the DateOnly property that always maps to the DateOnly type.
    /// </summary>
    public DateOnly DateOnlyProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable DateOnly property that always maps to the nullable DateOnly type.
    /// </summary>
    public DateOnly? NullableDateOnlyProperty { get; set; }

    /// <summary>
    ///   Gets or sets the TimeOnly property that always maps to the TimeOnly type.
    /// </summary>
    public TimeOnly TimeOnlyProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable TimeOnly property that always maps to the nullable TimeOnly type.
    /// </summary>
    public TimeOnly? NullableTimeOnlyProperty { get; set; }

    /// <summary>
    ///   Gets or sets the half property that always maps to the half type.
    /// </summary>
    public Half HalfProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable half property that always maps to the nullable half type.
    /// </summary>
    public Half? NullableHalfProperty { get; set; }

    /// <summary>
    ///   Gets or sets the Int128 property that always maps to the Int128 type.
    /// </summary>
    public Int128 Int128Property { get; set; }

    /// <summary>
    ///   Gets or sets the nullable Int128 property that always maps to the nullable Int128 type.
    /// </summary>
    public Int128? NullableInt128Property { get; set; }

    /// <summary>
    ///   Gets or sets the UInt128 property that always maps to the UInt128 type.
    /// </summary>
    public UInt128 UInt128Property { get; set; }

    /// <summary>
    ///   Gets or sets the nullable UInt128 property that always maps to the nullable UInt128 type.
    /// </summary>
    public UInt128? NullableUInt128Property { get; set; }

    /// <summary>
    ///   Gets or sets the nullable int property that always maps to the nullable int type and supports null.
    /// </summary>
    public int? NullableIntProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable double property that always maps to the nullable double type and supports null.
    /// </summary>
    public double? NullableDoubleProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable decimal property that always maps to the nullable decimal type and supports null.
    /// </summary>
    public decimal? NullableDecimalProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable boolean property that always maps to the nullable boolean type and supports null.
    /// </summary>
    public bool? NullableBoolProperty { get; set; }

    /// <summary>
    ///   Gets or sets the DateTimeOffset property that always maps to the DateTimeOffset type.
    /// </summary>
    public DateTimeOffset DateTimeOffsetProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable DateTimeOffset property that always maps to the nullable DateTimeOffset type.
    /// </summary>
    public DateTimeOffset? NullableDateTimeOffsetProperty { get; set; }

    /// <summary>
    ///   Gets or sets the dynamic property that always maps to the dynamic type.
    /// </summary>
    public dynamic? DynamicProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable Uri property that always maps to the nullable System.Uri type and supports null.
    /// </summary>
    public Uri? NullableUriProperty { get; set; }

    /// <summary>
    ///   Gets or sets the DayOfWeek enum property that always maps to the DayOfWeek enum type.
    /// </summary>
    public DayOfWeek DayOfWeekEnumProperty { get; set; }

    /// <summary>
    ///   Gets or sets the MockEnumOption enum property that always maps to the MockEnumOption enum type.
    /// </summary>
    public MockEnumOption MockEnumOptionProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable MockEnumOption enum property that always maps to the nullable MockEnumOption enum type and supports null.
    /// </summary>
    public MockEnumOption? NullableMockEnumOptionProperty { get; set; }

    /// <summary>
    ///   Gets or sets the MockEnumFlags enum property that always maps to the MockEnumFlags enum type.
    /// </summary>
    public MockEnumFlags MockEnumFlagsProperty { get; set; }

    /// <summary>
    ///   Gets or sets the nullable MockEnumFlags enum property that always maps to the nullable MockEnumFlags enum type and supports null.
    /// </summary>
    public MockEnumFlags? NullableMockEnumFlagsProperty { get; set; }

    /// <summary>
    ///   Gets or sets the struct property that always maps to the MockCustomTypeStruct type.
    /// </summary>
    public MockCustomTypeStruct JsonColumnStructProperty { get; set; }

    /// <summary>
    ///   Gets or sets the KeyValuePair property that always maps to the KeyValuePair type.
    /// </summary>
    public KeyValuePair<string, int> KeyValuePairStringIntProperty { get; set; }

    /// <summary>
    ///   Gets or sets the ValueTuple property that always maps to the ValueTuple type.
    /// </summary>
    public (string Name, int Age) ValueTupleStringIntProperty { get; set; }

    /// <summary>
    ///   Gets or sets the Memory property that always maps to the Memory type.
    /// </summary>
    public Memory<byte> ByteMemoryProperty { get; set; }

    /// <summary>
    ///   Gets or sets the ReadOnlyMemory property that always maps to the ReadOnlyMemory type.
    /// </summary>
    public ReadOnlyMemory<byte> ReadOnlyByteMemoryProperty { get; set; }

    #endregion

    #region Types (default non-null)

    /// <summary>
    ///   Gets or sets the string property that always maps to the string type, and is initialized to <see cref="string.Empty"/> rather than null.
    /// </summary>
    public string StringProperty { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets the string list property that always maps to the string list type and is initialized to an empty list.
    /// </summary>
    public IList<string> StringListProperty { get; set; } = new List<string>();

    /// <summary>
    ///   Gets or sets the int list property that always maps to the int list type and is initialized to an empty list.
    /// </summary>
    public List<int> IntListProperty { get; set; } = new();

    /// <summary>
    ///   Gets or sets the read only string list property that always maps to the read only string list type and is initialized to an empty list.
    /// </summary>
    public IReadOnlyList<string> ReadOnlyStringListProperty { get; set; } = Array.Empty<string>();

    /// <summary>
    ///   Gets or sets the dictionary of strings and ints property that always maps to the dictionary of strings and ints type and is initialized to an empty dictionary.
    /// </summary>
    public IDictionary<string, int> DictionaryStringIntProperty { get; set; } = new Dictionary<string, int>();

    /// <summary>
    ///   Gets or sets the read only dictionary of strings and ints property that always maps to the read only dictionary of strings and ints type and is initialized to an empty dictionary.
    /// </summary>
    public IReadOnlyDictionary<string, int> ReadOnlyDictionaryStringIntProperty { get; set; } = new Dictionary<string, int>();

    /// <summary>
    ///   Gets or sets the dictionary of strings and strings property that always maps to the dictionary of strings and strings type and is initialized to an empty dictionary.
    /// </summary>
    public Dictionary<string, string> DictionaryStringStringProperty { get; set; } = new();

    /// <summary>
    ///   Gets or sets the tuple property that always maps to the tuple type.
    /// </summary>
    public Tuple<string, int> TupleStringIntProperty { get; set; } = new(string.Empty, 0);

    /// <summary>
    ///   Gets or sets the JsonColumnClass property that always maps to the JsonColumnClass type, and is initialized to a new instance.
    /// </summary>
    public MockCustomTypeClass JsonColumnProperty { get; set; } = new();

    /// <summary>
    ///   Gets or sets the list of JsonColumnClass property that always maps to the list of JsonColumnClass type, and is initialized to an empty list.
    /// </summary>
    public List<MockCustomTypeClass> JsonColumnProperties { get; set; } = new();

    /// <summary>
    ///   Gets or sets the JsonColumnRecord property that always maps to the JsonColumnRecord type, and is initialized to a new instance.
    /// </summary>
    public MockCustomTypeRecord JsonColumnRecordProperty { get; set; } = new();

    /// <summary>
    ///   Gets or sets the list of JsonColumnRecord property that always maps to the list of JsonColumnRecord type, and is initialized to an empty list.
    /// </summary>
    public List<MockCustomTypeRecord> JsonColumnRecordProperties { get; set; } = new();

    /// <summary>
    ///   Gets or sets the list of JsonColumnStruct property that always maps to the list of JsonColumnStruct type, and is initialized to an empty list.
    /// </summary>
    public List<MockCustomTypeStruct> JsonColumnStructProperties { get; set; } = new();

    /// <summary>
    ///   Gets or sets the Uri (see: System.Uri) property that always maps to the Uri type, and is initialized to a new instance.
    /// </summary>
    public Uri UriProperty { get; set; } = new Uri("https://example.invalid");

    /// <summary>
    ///   Gets or sets the CultureInfo property that always maps to the CultureInfo type, and is initialized to <see cref="System.Globalization.CultureInfo.InvariantCulture"/> rather than null.
    /// </summary>
    public System.Globalization.CultureInfo CultureInfoProperty { get; set; } = System.Globalization.CultureInfo.InvariantCulture;

    /// <summary>
    ///   Gets or sets the object property that always maps to the object type, and is initialized to a new instance.
    /// </summary>
    public object ObjectProperty { get; set; } = new();

    /// <summary>
    ///   Gets or sets the Type property that always maps to the Type type, and is initialized to <c>typeof(string)</c> rather than null.
    /// </summary>
    public Type TypeProperty { get; set; } = typeof(string);

    /// <summary>
    ///   Gets or sets the string array property that always maps to the string array type, and is initialized to an empty array rather than null.
    /// </summary>
    public string[] StringArrayProperty { get; set; } = Array.Empty<string>();

    /// <summary>
    ///   Gets or sets the array list property that always maps to the ArrayList type, and is initialized to an empty array list rather than null.
    /// </summary>
    public ArrayList ArrayListProperty { get; set; } = new ArrayList();

    /// <summary>
    ///   Gets or sets the hash set of strings property that always maps to the hash set of strings type, and is initialized to an empty hash set rather than null.
    /// </summary>
    public HashSet<string> HashSetStringProperty { get; set; } = new HashSet<string>();

    /// <summary>
    ///   Gets or sets the linked list of string property that always maps to the linked list of string type, and is initialized to an empty linked list rather than null.
    /// </summary>
    public LinkedList<string> LinkedListStringProperty { get; set; } = new LinkedList<string>();

    /// <summary>
    ///   Gets or sets the queue of strings property that always maps to the queue of strings type, and is initialized to an empty queue rather than null.
    /// </summary>
    public Queue<string> QueueStringProperty { get; set; } = new Queue<string>();

    /// <summary>
    ///   Gets or sets the stack of strings property that always maps to the stack of strings type, and is initialized to an empty stack rather than null.
    /// </summary>
    public Stack<string> StackStringProperty { get; set; } = new Stack<string>();

    /// <summary>
    ///   Gets or sets the byte array property that always maps to the byte array type, and is initialized to an empty array rather than null.
    /// </summary>
    public byte[] ByteArrayProperty { get; set; } = Array.Empty<byte>();

    #endregion
}
