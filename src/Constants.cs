/*
 * Named integer codes grouped by prefix: parameter identifiers, the response types 0 to 3 and the
 * Nr reason codes 0 to 9. Being const, each value is copied into the code that uses it when that
 * code is compiled, so changing a value takes effect only after rebuilding.
 */
namespace DMX_
{
    internal static class Constants
    {
        public const int BootSoftwareVersionLabel = 194;
        public const int FensazoWriteEE = 61643;
        public const int BootVersionSoftwareId = 193;
        public const int CapturePreset = 4144;
        public const int BootInfo = 65502;
        public const int ClearStatusId = 50;
        public const int DefaultSlotValue = 290;
        public const int DeviceHours = 1024;
        public const int DeviceInfo = 96;
        public const int DeviceLabel = 130;
        public const int DeviceModelDescription = 128;
        public const int DevicePowerCycles = 1029;
        public const int DiscResponseLabel = 25;
        public const int DisplayInvert = 1280;
        public const int DisplayLevel = 1281;
        public const int DmxPersonality = 224;
        public const int DmxPersonalityDescription = 225;
        public const int DmxStartAddress = 240;
        public const int FactoryDefaults = 144;
        public const int IdentifyDevice = 4096;
        public const int LampHours = 1025;
        public const int LampOnMode = 1028;
        public const int LampState = 1027;
        public const int LampStrikes = 1026;
        public const int Language = 176;
        public const int LanguageCapabilities = 160;
        public const int ManufacturerLabel = 129;
        /// <summary>
        /// The Nr reason codes take every value from 0x0 to 0x9 exactly once. They reuse small
        /// numbers that also appear in other groups, so a code means something only when read from
        /// the field it belongs to.
        /// </summary>
        public const int NrBufferFull = 0x7;
        public const int NrDataOutOfRange = 0x6;
        public const int NrFormatError = 0x1;
        public const int NrHardwareFault = 0x2;
        public const int NrPacketSizeUnsupported = 0x8;
        public const int NrProxyReject = 0x3;
        public const int NrSubDeviceOutOfRange = 0x9;
        public const int NrUnknownPid = 0x0;
        public const int NrUnsupportedCommandClass = 0x5;
        public const int NrWriteProtect = 0x4;
        public const int PanInvert = 1536;
        public const int PanTiltSwap = 1538;
        public const int ParameterDescription = 81;
        public const int PerformSelftest = 4128;
        public const int PowerState = 4112;
        public const int PresetPlayback = 4145;
        public const int ProductDetailIdList = 112;
        public const int QueuedMessage = 32;
        public const int RealTimeClock = 1539;
        public const int RecordSensors = 514;
        public const int ResetDevice = 4097;
        public const int ResponseLabel = 29;
        /// <summary>
        /// The four response types take 0 to 3: Ack is 0, AckTimer 1, NackReason 2 and AckOverflow
        /// 3. Three constants equal 0 (RootDevice, ResponseTypeAck, NrUnknownPid), and 1, 2 and 3
        /// are shared in the same way, so a bare number can't be traced back to one name.
        /// </summary>
        public const int ResponseTypeAck = 0;
        public const int ResponseTypeAckOverflow = 3;
        public const int ResponseTypeAckTimer = 1;
        public const int ResponseTypeNackReason = 2;
        /// <summary>
        /// Zero addresses the root device, not a sub-device.
        /// </summary>
        public const int RootDevice = 0;
        public const int SelfTestDescription = 4129;
        public const int SensorDefinition = 512;
        public const int SensorValue = 513;
        public const int SlotDescription = 289;
        public const int SlotInfo = 288;
        public const int SoftwareVersionLabel = 192;
        public const int StatusIdDescription = 49;
        public const int StatusMessages = 48;
        public const int SubDeviceStatusReportThreshold = 51;
        public const int SupportedParameters = 80;
        public const int TiltInvert = 1537;
    }
}
