using System.Collections.Generic;
using NationalInstruments.SystemApi;

namespace NationalInstruments.DAQmx.SysAPI.Internal
{
    /// <summary>
    /// Contains AttributeTags specific to this assembly.
    /// </summary>
    internal static class DAQSysAPITags
    {
        /// <summary>mDNS_NI_TCP service instance name.</summary>
        public static readonly AttributeTag mDNSNITCPServiceInstanceName =
            new AttributeTag(33554432, PropertyType.String);

        /// <summary>Item class.</summary>
        public static readonly AttributeTag ItemClass =
            new AttributeTag(33558528, PropertyType.Enumerated);

        /// <summary>Connects to master node DNS name.</summary>
        public static readonly AttributeTag ConnectsToMasterName =
            new AttributeTag(33562624, PropertyType.String);

        /// <summary>Indicates whether automatic firmware upgrade is enabled.</summary>
        public static readonly AttributeTag EnableAutomaticDeviceFirmwareManagement =
            new AttributeTag(33566720, PropertyType.Booleans);

        /// <summary>Indicates whether the blinking LED status property is supported.</summary>
        public static readonly AttributeTag SupportBlinkingLED =
            new AttributeTag(33570816, PropertyType.Booleans);

        /// <summary>Indicates whether the blinking LED is enabled.</summary>
        public static readonly AttributeTag EnableBlinkingLED =
            new AttributeTag(33574912, PropertyType.Booleans);

        /// <summary>Indicates whether the test panel is supported.</summary>
        public static readonly AttributeTag SupportTestPanel =
            new AttributeTag(33579008, PropertyType.Booleans);

        /// <summary>Indicates whether displaying device pinouts is supported.</summary>
        public static readonly AttributeTag SupportDevicePinouts =
            new AttributeTag(33583104, PropertyType.Booleans);

        /// <summary>Term used when opening device pinouts in NI-Hwm.</summary>
        public static readonly AttributeTag OnlineHelpSearchTerm =
            new AttributeTag(33587200, PropertyType.String);

        /// <summary>Enable this to set the AccessoryCJCSensorType to the built-in option.</summary>
        public static readonly AttributeTag AccessoryCJCSensorEnabled =
            new AttributeTag(33591296, PropertyType.Booleans);

        /// <summary>Number of 1327 jumper selections descibed by this item.</summary>
        public static readonly AttributeTag AccessorySCXI1327AttenJumperCount =
            new AttributeTag(33595392, PropertyType.UInt32);

        /// <summary>First 1327 jumper selection.</summary>
        public static readonly AttributeTag AccessorySCXI1327AttenJumper0 =
            new AttributeTag(33599488, PropertyType.Double);

        /// <summary>Item state description.</summary>
        public static readonly AttributeTag ItemStateDescription =
            new AttributeTag(33603584, PropertyType.String);

        /// <summary>Item state severity.</summary>
        public static readonly AttributeTag ItemStateSeverity =
            new AttributeTag(33607680, PropertyType.UInt32);

        /// <summary>Hostname.</summary>
        public static readonly AttributeTag TCPIPHostname =
            new AttributeTag(33611776, PropertyType.String);

        /// <summary>Indicates whether the item is reserved.</summary>
        public static readonly AttributeTag TCPIPIsReserved =
            new AttributeTag(33615872, PropertyType.Booleans);

        /// <summary>IP address.</summary>
        public static readonly AttributeTag TCPIPEthernetIP =
            new AttributeTag(33619968, PropertyType.String);

        /// <summary>MAC address.</summary>
        public static readonly AttributeTag TCPIPEthernetMAC =
            new AttributeTag(33624064, PropertyType.String);

        /// <summary>Status indicating whether the item was accessible the last time the test passed.</summary>
        public static readonly AttributeTag LastReachableStatus =
            new AttributeTag(33628160, PropertyType.Int32);

        /// <summary>Status indicating the reservation status the last time the test passed.</summary>
        public static readonly AttributeTag LastReservationStatus =
            new AttributeTag(33632256, PropertyType.UInt32);

        /// <summary>NI-DAQmx CDAQ sync port connection count.</summary>
        public static readonly AttributeTag cDAQSyncPortConnectionCount =
            new AttributeTag(33636352, PropertyType.UInt32);

        /// <summary>NI-DAQmx CDAQ sync port connection.</summary>
        public static readonly AttributeTag cDAQSyncPortConnection0 =
            new AttributeTag(33640448, PropertyType.String);

        /// <summary>NI-DAQmx Switch Topology item identifier.</summary>
        public static readonly AttributeTag SwitchTopology =
            new AttributeTag(33644544, PropertyType.String);

        /// <summary>Whether NI-DAQmx nondefault digital port power state is supported.</summary>
        public static readonly AttributeTag SupportDigitalPowerUpStates =
            new AttributeTag(33648640, PropertyType.Booleans);

        /// <summary>Number of supported nonstandard power state configurations.</summary>
        public static readonly AttributeTag DigitalPowerUpStateCount =
            new AttributeTag(33652736, PropertyType.UInt32);

        /// <summary>Physical channel of first nonstandard power state.</summary>
        public static readonly AttributeTag DigitalPowerUpPhysChan0 =
            new AttributeTag(33656832, PropertyType.String);

        /// <summary>Value of first nonstandart driver state.</summary>
        public static readonly AttributeTag DigitalPowerUpState0 =
            new AttributeTag(33660928, PropertyType.Int32);

        /// <summary>Logic family value of first nonstandart driver state.</summary>
        public static readonly AttributeTag DigitalPowerUpStateLogicFamily =
            new AttributeTag(33665024, PropertyType.Int32);

        /// <summary>Whether NI-DAQmx pull-up/pull-down power states supported.</summary>
        public static readonly AttributeTag SupportDigitalPullUpPullDown =
            new AttributeTag(33669120, PropertyType.Booleans);

        /// <summary>Number of supported pull-up/pull-down configurations.</summary>
        public static readonly AttributeTag DigitalPullUpPullDownCount =
            new AttributeTag(33673216, PropertyType.UInt32);

        /// <summary>Physical channel of first supported pull-up/down configuration.</summary>
        public static readonly AttributeTag DigitalPullUpPullDownPhysChan0 =
            new AttributeTag(33677312, PropertyType.String);

        /// <summary>Polarity supported by first pull-up/down configuration.</summary>
        public static readonly AttributeTag DigitalPullUpPullDownState0 =
            new AttributeTag(33681408, PropertyType.Int32);

        /// <summary>Whether NI-DAQmx nondefault static AO powerup states are supported.</summary>
        public static readonly AttributeTag SupportStaticAOPowerUpStates =
            new AttributeTag(33685504, PropertyType.Booleans);

        /// <summary>Number of supported Static AO power states.</summary>
        public static readonly AttributeTag StaticAOPowerUpStateCount =
            new AttributeTag(33689600, PropertyType.UInt32);

        /// <summary>Physical channel of first supported power state.</summary>
        public static readonly AttributeTag StaticAOPowerUpStatePhysChan0 =
            new AttributeTag(33693696, PropertyType.String);

        /// <summary>Value associated with first supported power state.</summary>
        public static readonly AttributeTag StaticAOPowerUpStateValue0 =
            new AttributeTag(33697792, PropertyType.Double);

        /// <summary>Type associated with first supported power state.</summary>
        public static readonly AttributeTag StaticAOPowerUpStateType0 =
            new AttributeTag(33701888, PropertyType.Int32);

        /// <summary>Device family.</summary>
        public static readonly AttributeTag DeviceFamily = 
            new AttributeTag(33705984, PropertyType.Int32);

        /// <summary>Requested system reservation status.</summary>
        public static readonly AttributeTag RequestedReservationStatus =
            new AttributeTag(33710080, PropertyType.UInt32);

        /// <summary>Number of network adapters.</summary>
        public static readonly AttributeTag NetworkAdapterCount =
            new AttributeTag(33714176, PropertyType.UInt32);

        /// <summary>Network adapter name.</summary>
        public static readonly AttributeTag AdapterName0 =
            new AttributeTag(33718272, PropertyType.String);

        /// <summary>Network adapter type.</summary>
        public static readonly AttributeTag AdapterType0 =
            new AttributeTag(33722368, PropertyType.UInt32);

        /// <summary>TCP/IP adapter mode.</summary>
        public static readonly AttributeTag AdapterMode0 =
            new AttributeTag(33726464, PropertyType.UInt32);

        /// <summary>List of supported adapter modes.</summary>
        public static readonly AttributeTag SupportedAdapterModes0 =
            new AttributeTag(33730560, PropertyType.UInt32);

        /// <summary>Network adapter MAC address.</summary>
        public static readonly AttributeTag MACAddress0 =
            new AttributeTag(33734656, PropertyType.String);

        /// <summary>Network adapter use static network configuration flag.</summary>
        public static readonly AttributeTag TcpIPRequestMode0 =
            new AttributeTag(33738752, PropertyType.UInt32);

        /// <summary>Network adapter lists of SupportedTcpIpRequestMode values.</summary>
        public static readonly AttributeTag SupportedTcpIPRequestModes0 =
            new AttributeTag(33742848, PropertyType.UInt32);

        /// <summary>Network adapter IPv4Address string as an IPv4 dotted-decimal address string.</summary>
        public static readonly AttributeTag TcpIPv4Address0 =
            new AttributeTag(33746944, PropertyType.String);

        /// <summary>Network adapter subnet mask string as an IPv4 dotted-decimal address string.</summary>
        public static readonly AttributeTag TcpIPv4Subnet0 =
            new AttributeTag(33751040, PropertyType.String);

        /// <summary>Network adapter gateway string as a dotted-decimal address string.</summary>
        public static readonly AttributeTag TcpIPv4Gateway0 =
            new AttributeTag(33755136, PropertyType.String);

        /// <summary>Network adapter DNS string as an IPv4 dotted-decimal address string.</summary>
        public static readonly AttributeTag TcpIPv4DnsServer0 =
            new AttributeTag(33759232, PropertyType.String);

        /// <summary>Network adapter TCP/IP link speed.</summary>
        public static readonly AttributeTag TcpCurrentLinkSpeed0 =
            new AttributeTag(33763328, PropertyType.UInt32);

        /// <summary>Network adapter TCP/IP Max Transmission Unit.</summary>
        public static readonly AttributeTag TcpMaxTransmissionUnit0 =
            new AttributeTag(33767424, PropertyType.UInt32);

        /// <summary>Network adapter TCP/IP wireless status enum value.</summary>
        public static readonly AttributeTag WlanConnectionStatus0 =
            new AttributeTag(33771520, PropertyType.UInt32);

        /// <summary>Network adapter TCP/IP wireless SSID.</summary>
        public static readonly AttributeTag WlanCurrentSsid0 = 
            new AttributeTag(33775616, PropertyType.String);

        /// <summary>Network adapter TCP/IP link speed.</summary>
        public static readonly AttributeTag TcpPreferredLinkSpeed0 = 
            new AttributeTag(33779712, PropertyType.UInt32);

        /// <summary>Network adapter list of supported link speeds</summary>
        public static readonly AttributeTag TcpSupportedLinkSpeeds0 =
            new AttributeTag(33783808, PropertyType.UInt32);

        /// <summary>Is NI-DAQmx Network Adapter Max Transmission Unit supported</summary>
        public static readonly AttributeTag SupportTcpMaxTransmissionUnit0 = 
            new AttributeTag(33787904, PropertyType.Booleans);

        /// <summary>Is NI-DAQmx Network Adapter Wireless Status supported</summary>
        public static readonly AttributeTag SupportWlanConnectionStatus0 =
            new AttributeTag(33792000, PropertyType.Booleans);

        /// <summary>NI-DAQmx device support daq configuration</summary>
        public static readonly AttributeTag SupportDaqNetworkConfig = 
            new AttributeTag(33796096, PropertyType.Booleans);

        /// <summary>NI-DAQmx device support powered sensors</summary>
        public static readonly AttributeTag SupportPoweredSensors = 
            new AttributeTag(33800192, PropertyType.Booleans);

        /// <summary>NI-DAQmx device number of powered sensors</summary>
        public static readonly AttributeTag PoweredSensorCount = 
            new AttributeTag(33804288, PropertyType.UInt32);

        /// <summary>NI-DAQmx device first powered sensor physical channel</summary>
        public static readonly AttributeTag PoweredSensorPhysChan0 = 
            new AttributeTag(33808384, PropertyType.String);

        /// <summary>NI-DAQmx device first powered sensor is enabled</summary>
        public static readonly AttributeTag PoweredSensorEnabled0 = 
            new AttributeTag(33812480, PropertyType.Booleans);

        /// <summary>NI-DAQmx device first powered sensor minimum set point</summary>
        public static readonly AttributeTag PoweredSensorStateMin0 = 
            new AttributeTag(33816576, PropertyType.Double);

        /// <summary>NI-DAQmx device first powered sensor maximum set point</summary>
        public static readonly AttributeTag PoweredSensorStateMax0 =
            new AttributeTag(33820672, PropertyType.Double);

        /// <summary>NI-DAQmx device first powered sensor current configured set point</summary>
        public static readonly AttributeTag PoweredSensorStateValue0 =
            new AttributeTag(33824768, PropertyType.Double);

        /// <summary>NI-DAQmx device first powered sensor supported types</summary>
        public static readonly AttributeTag PoweredSensorSupportedTypes0 =
            new AttributeTag(33828864, PropertyType.Int32);

        /// <summary>NI-DAQmx device first powered sensor currently configured type</summary>
        public static readonly AttributeTag PoweredSensorType0 =
            new AttributeTag(33832960, PropertyType.Int32);

        /// <summary>C Series module model code</summary>
        public static readonly AttributeTag CSeriesModuleModelCode =
            new AttributeTag(33837056, PropertyType.UInt32);

    }
}
