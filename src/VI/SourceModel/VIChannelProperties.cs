using System;
using NationalInstruments.DAQmx.Internal;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
  /// <summary>
  /// Flags enumeration used to determine the categories of IO pertaining 
  /// to a channel.  All is an aggregation of all defined categories.
  /// </summary>
  /// <remarks>
  /// All is intentionally defined to make it easy to create filters that
  /// span multiple IO types.  For example, a filter for AnalogInput + AnalogOutput + CounterOutput
  /// can be composed by the flag IOType.AnalogInput | IOType.AnalogOutput | IOType.CounterOutput .
  /// Filters should only include flags that correspond to task types supported by the target (e.g. 
  /// Filter on "CounterOutput" only for targets that have counters).
  /// </remarks>
  [Flags()]
  internal enum IOType : int
  {
    /// <summary>
    /// All is the OR of the six single-bit flags below: 1 + 2 + 4 + 8 + 16 + 32 = 63 = 0x3F. Adding
    /// a new IO type means raising this mask too, or filters built from All will silently drop the
    /// new type.
    /// </summary>
    All = 0x3F,
    AnalogInput = 1,
    AnalogOutput = 2,
    DigitalInput = 4,
    DigitalOutput = 8,
    CounterInput = 16,
    CounterOutput = 32,
  }

  /// <summary>
  /// Enumeration indicating the level of categorical filtering of digital channels
  /// when creating lists of channels.
  /// </summary>
  internal enum DigitalChannelFilterOptions : int
  {
    /// <summary>
    /// Only lines should be included in the list.
    /// </summary>
    Lines,

    /// <summary>
    /// Only ports should be included in the list.
    /// </summary>
    Ports,

    /// <summary>
    /// All lines and ports should be included in the list.
    /// </summary>
    LinesAndPorts
  }

  /// <summary>
  /// Flags enumeration used to specify the category of physical channels.
  /// </summary>
  [Flags()]
  internal enum PhysChanCategory
  {
    /// <summary>
    /// These categories start at bit 13, leaving bits 0 to 12 free, so a category can be ORed with
    /// PhysChanIOType values (which reach bit 9) without the two sets overlapping.
    /// </summary>
    kPhysChanCategoryExtCommon = 1 << 13,
    kPhysChanCategoryIntCommon = 1 << 14,
    kPhysChanCategoryIntBizarre = 1 << 15,

  }

  /// <summary>
  /// Flags that specify the category of channel data return.
  /// </summary>
  [Flags()]
  internal enum PhysChanIOType
  {
    /// <summary>
    /// Each IO type owns one bit so several can be combined in one mask; digital input and output
    /// are split into line and port bits, which lets a filter select lines, ports or both
    /// separately.
    /// </summary>
    kPhysChanIOTypeAI = 1 << 0,
    kPhysChanIOTypeAO = 1 << 1,
    kPhysChanIOTypeDI_Line = 1 << 2,
    kPhysChanIOTypeDI_Port = 1 << 3,
    kPhysChanIOTypeDO_Line = 1 << 4,
    kPhysChanIOTypeDO_Port =  1 << 5,
    kPhysChanIOTypeCI =  1 << 6,
    kPhysChanIOTypeCO = 1 << 7,
    kPhysChanIOTypeSwitch = 1 << 8,
    kPhysChanIOTypeNav = 1 << 9,

  }

  /// <summary>
  /// Categories of tasks to display.
  /// </summary>
  internal enum TaskDisplayCategory : int
  {
    /// <summary>
    /// These three values are numbered rather than flags, so All means 2 and cannot be built by
    /// ORing ProjectItems and MAXItems.
    /// </summary>
    ProjectItems = 0,
    MAXItems = 1,
    All = 2,
  }
}
