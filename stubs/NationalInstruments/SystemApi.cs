// Stand-in for the host program's managed API (NationalInstruments.SystemApi): only the members
// that the plug-in calls. The real host is not part of this project.
namespace NationalInstruments.SystemApi
{
    /// <summary>
    /// The type of value that a system attribute holds.
    /// </summary>
    public enum PropertyType
    {
        Booleans,
        Double,
        Enumerated,
        Int32,
        String,
        UInt32
    }

    /// <summary>
    /// Identifies a system attribute and the type of its value.
    /// </summary>
    public sealed class AttributeTag
    {
        public AttributeTag(int id, PropertyType type)
        {
            Id = id;
            Type = type;
        }

        public int Id { get; private set; }

        public PropertyType Type { get; private set; }
    }
}
