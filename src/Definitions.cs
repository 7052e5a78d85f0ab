/*
 * Holds the fixed values used to build and read RDM messages (ANSI E1.20 and E1.37-1) for DMX
 * devices, plus the text this program reports for its own device models, labels, parameters,
 * sensor, status, slots and personalities. Nothing here runs: the class holds only const fields
 * and two nested enums, so every value is set at compile time and read as Definitions.Name. Most
 * of the numbers copy the standards' IDs: parameter IDs (PIDs), command classes, response types,
 * NACK reasons, product categories and details, sensor types, units, prefixes, slot types and slot
 * definitions. A smaller part holds manufacturer-specific PIDs in the 0x8000 range and the small
 * command numbers named after the widget interface.
 */
using System;
using System.Windows.Forms;


namespace DMX_
{
    /// <summary>
    /// A holder for constants only; it has no instance members, so nothing creates or keeps state
    /// in an object of this type.
    /// </summary>
    class Definitions
    {
        /// <summary>
        /// Same value as E120ProtocolVersion further down: under E1.20 the high byte is the major
        /// and the low byte the minor protocol version, so 0x0100 reads as version 1.0.
        /// </summary>
        public const int ProtocollVersion = 0x0100;
        /// <summary>
        /// E1.20 caps text fields such as labels and descriptions at 32 characters, and a device
        /// sends them without a terminating zero, so a reader must take the length from the message
        /// rather than look for an end marker.
        /// </summary>
        public const int RdmMaxStringLength = 32;
        public const string RdmManufacturerLabel = "www.lighting-vendor.example";

        /// <summary>
        /// Equals E120ProductCategoryFixtureOther (0x01ff): the high byte 0x01 selects the fixture
        /// group and the low byte 0xff its "other" entry.
        /// </summary>
        public const int RdmProductCategory = 0x01ff;

        public const string SensorDesc = "Temperatura";

        public const string RdmSwVersionLabel = "14-06-2017 240Hz Dimming";
        /// <summary>
        /// Sent as the 32-bit software version ID of DEVICE_INFO, so it must stay within 32 bits;
        /// the readable text form is RdmSwVersionLabel just above.
        /// </summary>
        public const int SoftwareVersId = 0x00010000;

        /// <summary>
        /// The suffixes run from 0 to 13, the same range as the RdmDeviceLabel constants below, and
        /// each string is a fixed model description text.
        /// </summary>
        public const string RdmDeviceModelDescription0 = "DesertSnow RGBW 2 LEDS/CH";
        public const string RdmDeviceModelDescription1 = "ARCHILINE 13W RGBW 320mm";
        public const string RdmDeviceModelDescription2 = "ARCHILINE 13W RGBW 371mm";
        public const string RdmDeviceModelDescription3 = "ARCHILINE 13W RGBW 321mm";
        public const string RdmDeviceModelDescription4 = "ARCHILINE 13W RGBW 375mm";
        public const string RdmDeviceModelDescription5 = "ARCHILINE 26W RGBW 620mm";
        public const string RdmDeviceModelDescription6 = "ARCHILINE 22W RGBW 561mm";
        public const string RdmDeviceModelDescription7 = "ARCHILINE 22W RGBW 501mm";
        public const string RdmDeviceModelDescription8 = "ARCHILINE 22W RGBW 565mm";
        public const string RdmDeviceModelDescription9 = "ARCHILINE 39W RGBW 920mm";
        public const string RdmDeviceModelDescription10 = "ARCHILINE 44W RGBW 1051mm";
        public const string RdmDeviceModelDescription11 = "ARCHILINE 44W RGBW 1001mm";
        public const string RdmDeviceModelDescription12 = "ARCHILINE 44W RGBW 1055mm";
        public const string RdmDeviceModelDescription13 = "ARCHILINE 52W RGBW 1220mm";

        /// <summary>
        /// Device label strings, numbered 0 to 13 like the model descriptions above; an RDM device
        /// label is free text of at most RdmMaxStringLength characters.
        /// </summary>
        public const string RdmDeviceLabel0 = "ED212 2 LEDS 4CH 360mA";
        public const string RdmDeviceLabel1 = "ARCHILINE ART.92070";
        public const string RdmDeviceLabel2 = "ARCHILINE ART.92100";
        public const string RdmDeviceLabel3 = "ARCHILINE ART.92083";
        public const string RdmDeviceLabel4 = "ARCHILINE ART.92080";
        public const string RdmDeviceLabel5 = "ARCHILINE ART.92072";
        public const string RdmDeviceLabel6 = "ARCHILINE ART.92104";
        public const string RdmDeviceLabel7 = "ARCHILINE ART.92084";
        public const string RdmDeviceLabel8 = "ARCHILINE ART.92081";
        public const string RdmDeviceLabel9 = "ARCHILINE ART.92074";
        public const string RdmDeviceLabel10 = "ARCHILINE ART.92108";
        public const string RdmDeviceLabel11 = "ARCHILINE ART.92093";
        public const string RdmDeviceLabel12 = "ARCHILINE ART.92082";
        public const string RdmDeviceLabel13 = "ARCHILINE ART.92078";

        /// <summary>
        /// The number in each name matches the manufacturer-specific parameter of the same value
        /// further down. For example, Param8000Desc goes with FensazoPixPerLed = 0x8000 and
        /// Param8005Desc goes with FensazoStepsize = 0x8005.
        /// </summary>
        public const string Param8000Desc = "Led rgbw per pixel";
        public const string Param8001Desc = "Total rgbw led";
        public const string Param8002Desc = "Correction";
        public const string Param8003Desc = "Sblock Level overtemp";
        public const string Param8004Desc = "Block Level overtemp";
        public const string Param8005Desc = "Step numbers";
        public const string ParamfedeDesc = "RISERVATO (TIPO DEVICE)";
        public const string StatusReadyDesc = "All channel are ready...";
        public const string StatusOvertempDesc = "Sensor 1 over temp at 85 degrees C";

        /// <summary>
        /// Slot descriptions for the A layout: four slots, 0 to 3, each carrying one colour
        /// channel.
        /// </summary>
        public const string RdmSlot0DescA = "White Channel";
        public const string RdmSlot1DescA = "Red Channel";
        public const string RdmSlot2DescA = "Green Channel";
        public const string RdmSlot3DescA = "Blu Channel";

        /// <summary>
        /// Slot descriptions for the B layout: six slots, where each colour is split into a low
        /// byte (lsb) and a high byte (msb), so one colour value spans two adjacent DMX slots.
        /// </summary>
        public const string RdmSlot0DescB = "Red lsb";
        public const string RdmSlot1DescB = "Red msb";
        public const string RdmSlot2DescB = "green lsb";
        public const string RdmSlot3DescB = "green msb";
        public const string RdmSlot4DescB = "blu msb";
        public const string RdmSlot5DescB = "blu lsb";


        /// <summary>
        /// Four personalities built from two on/off choices, smoothing and gamma: 0 has both, 1
        /// gamma only, 2 smoothing only, 3 neither.
        /// </summary>
        public const string RdmPersonality0Desc = "smooth gamma";
        public const string RdmPersonality1Desc = "no smooth gamma";
        public const string RdmPersonality2Desc = "smooth no gamma";
        public const string RdmPersonality3Desc = "no smooth no gamma";

        /// <summary>
        /// E1.20 slot types returned in SLOT_INFO: StPrimary marks a slot that carries a function
        /// by itself, and the StSec values mark secondary slots that qualify a primary slot, such
        /// as the fine byte of a 16-bit value.
        /// </summary>
        public const int StPrimary = 0;
        public const int StSecFine = 1;
        public const int StSecTiming = 2;
        public const int StSecSpeed = 3;
        public const int StSecControl = 4;
        public const int StSecIndex = 5;
        public const int StSecRotation = 6;
        public const int StSecIndexRotate = 7;
        /// <summary>
        /// Slot type for a secondary slot whose kind isn't declared; it sits at the top of the
        /// one-byte range, away from the others, which run 0 to 7.
        /// </summary>
        public const int StSecUndefined = 0xff;

        /// <summary>
        /// E1.20 status message IDs: 0x0050 is the ready message and 0x0021 the over-temperature
        /// message, both taken from the standard's set rather than a manufacturer range.
        /// </summary>
        public const int StsReady = 0x50;
        public const int StsOvertemp = 0x21;
        /// <summary>
        /// The members take consecutive values from 0, so Temperature through Counter_16bit equal
        /// E120SensTemperature through E120SensCounter16Bit below; for example Humidity is 31 in
        /// both.
        /// </summary>
        public enum SensorTypeDefines
        {
            Temperature = 0,
            Voltage,
            Current,
            Frequency,
            Resistance,
            Power,
            Mass,
            Length,
            Area,
            Volume,
            Density,
            Velocity,
            Acceleration,
            Force,
            Energy,
            Pressure,
            Time,
            Angle,
            Position_x,
            Position_y,
            Position_z,
            Angular_velocity,
            Luminous_intensity,
            Luminous_flux,
            Illuminance,
            Chrominance_red,
            Chrominance_green,
            Chrominance_blue,
            Contacts,
            Memory,
            Items,
            Humidity,
            Counter_16bit,
            Other
        };
        /// <summary>
        /// Channels per pixel of a pixel bar, by personality: the personality number less 1.
        /// </summary>
        public enum ChannelsPersonality
        {
            /// <summary>
            /// The channel count in each member's name is 2 raised to its value: eight_channels is
            /// 3 and 1 &lt;&lt; 3 = 8. Under the rule in the summary, personality 4 maps to
            /// eight_channels.
            /// </summary>
            one_channels = 0,
            two_channels,
            four_channels,
            eight_channels,
            sixteen_channels
        };
        /// <summary>
        /// E1.20 data types used in PARAMETER_DESCRIPTION replies to say how a parameter's value
        /// bytes are laid out, from a bit field (1) to a signed 32-bit word (8).
        /// </summary>
        public const int E120DsNotDefined = 0;
        public const int E120DsBitField = 1;
        public const int E120DsAscii = 2;
        public const int E120DsUnsignedByte = 3;
        public const int E120DsSignedByte = 4;
        public const int E120DsUnsignedWord = 5;
        public const int E120DsSignedWord = 6;
        public const int E120DsUnsignedDword = 7;
        public const int E120DsSignedDword = 8;

        /// <summary>
        /// E1.20 slot definition IDs returned in SLOT_INFO; 0xffff marks a slot with no declared
        /// function.
        /// </summary>
        public const int SdUndefined = 0xffff;
        /// <summary>
        /// The high byte gives the group and the low byte the entry: 0x00 intensity, 0x01 movement,
        /// 0x02 colour, 0x03 image, 0x04 beam, 0x05 control. For example SdColorAddRed = 0x205
        /// falls in the colour group as entry 5.
        /// </summary>
        public const int SdIntensity = 1;
        public const int SdIntensityMaster = 2;
        public const int SdPan = 0x101;
        public const int SdTilt = 0x102;
        public const int SdColorWheel = 0x201;
        public const int SdStaticGoboWheel = 0x301;
        public const int SdRotoGoboWheel = 0x302;
        public const int SdPrismWheel = 0x303;
        public const int SdEffectsWheel = 0x304;
        public const int SdBeamSizeIris = 0x401;
        public const int SdEdge = 0x402;
        public const int SdFrost = 0x403;
        public const int SdStrobe = 0x404;
        public const int SdZoom = 0x405;
        public const int SdFramingShutter = 0x406;
        public const int SdShutterRotate = 0x407;
        public const int SdDouser = 0x408;
        public const int SdBarnDoor = 0x409;
        public const int SdLampControl = 0x501;
        public const int SdFixtureControl = 0x502;
        public const int SdFixtureSpeed = 0x503;
        public const int SdMacro = 0x504;
        public const int SdColorAddRed = 0x205;
        public const int SdColorAddGreen = 0x206;
        public const int SdColorAddBlue = 0x207;
        public const int SdColorSubCyan = 0x202;
        public const int SdColorSubYellow = 0x203;
        public const int SdColorSubMagenta = 0x204;
        public const int SdColorCorrection = 0x208;
        public const int SdColorScroll = 0x209;
        public const int SdColorSemaphore = 0x210;

        ////////////////////E1.37//////////////
        public const int E1371DmxBlockAddress = 0x0140;
        public const int E1371DmxFailMode = 0x141;
        public const int E1371DmxStartupMode = 0x142;
        public const int E1371LockPin = 0x0640;
        public const int E1371LockState = 0x0641;
        public const int E1371LockStateDescription = 0x0642;
        public const int E1371BurnIn = 0x0440;
        public const int E1371DimmerInfo = 0x0340;
        public const int E1371Curve = 0x0343;
        public const int E1371CurveDescription = 0x0344;
        public const int E1371MinimumLevel = 0x0341;
        public const int E1371MaximumLevel = 0x0342;
        public const int E1371OutputResponseTime = 0x0345;
        public const int E1371OutputResponseTimeDescription = 0x0346;
        public const int E1371ModulationFrequency = 0x0347;
        public const int E1371ModulationFrequencyDescription = 0x0348;
        public const int E1371IdentifyMode = 0x1040;
        /// <summary>
        /// These are data values for PRESET_MERGEMODE, not parameter IDs; 0xff (other) sits apart
        /// from the numbered modes 0 to 3.
        /// </summary>
        public const int E1371MergemodeDefault = 0;
        public const int E1371MergemodeHtp = 1;
        public const int E1371MergemodeLtp = 2;
        public const int E1371MergemodeDmxOnly = 3;
        public const int E1371MergemodeOther = 0xff;
        public const int E1371PowerOnSelfTest = 0x1044;
        public const int E1371PresetInfo = 0x1041;
        public const int E1371PresetStatus = 0x1042;
        public const int E1371PresetMergemode = 0x1043;
        /// <summary>
        /// Values reported by PRESET_STATUS for one preset: never captured, captured, or captured
        /// and read-only.
        /// </summary>
        public const int E1371PresetNotProgrammed = 0;
        public const int E1371PresetProgrammed = 1;
        public const int E1371PresetProgrammedReadOnly = 2;


        /// <summary>
        /// E1.20 product categories: the high byte is the coarse group and the low byte the detail
        /// within it, with 0x00 as the group itself and 0xff as that group's "other" entry.
        /// </summary>
        public const int E120ProductCategoryNotDeclared = 0x0000;
        public const int E120ProductCategoryFixture = 0x0100;
        public const int E120ProductCategoryFixtureFixed = 0x0101;
        public const int E120ProductCategoryFixtureMovingYoke = 0x0102;
        public const int E120ProductCategoryFixtureMovingMirror = 0x0103;
        /// <summary>
        /// Example of the pattern: 0x01ff has group 0x01 (fixture) and detail 0xff (other).
        /// </summary>
        public const int E120ProductCategoryFixtureOther = 0x01ff;

        public const int E120ProductCategoryFixtureAccessory = 0x0200;
        public const int E120ProductCategoryFixtureAccessoryColor = 0x0201;
        public const int E120ProductCategoryFixtureAccessoryYoke = 0x0202;
        public const int E120ProductCategoryFixtureAccessoryMirror = 0x0203;
        public const int E120ProductCategoryFixtureAccessoryEffect = 0x0204;
        public const int E120ProductCategoryFixtureAccessoryBeam = 0x0205;
        public const int E120ProductCategoryFixtureAccessoryOther = 0x02ff;

        public const int E120ProductCategoryProjector = 0x0300;
        public const int E120ProductCategoryProjectorFixed = 0x0301;
        public const int E120ProductCategoryProjectorMovingYoke = 0x0302;
        public const int E120ProductCategoryProjectorMovingMirror = 0x0303;
        public const int E120ProductCategoryProjectorOther = 0x03ff;

        public const int E120ProductCategoryAtmospheric = 0x0400;
        public const int E120ProductCategoryAtmosphericEffect = 0x0401;
        public const int E120ProductCategoryAtmosphericPyro = 0x0402;
        public const int E120ProductCategoryAtmosphericOther = 0x04ff;

        public const int E120ProductCategoryDimmer = 0x0500;
        public const int E120ProductCategoryDimmerAcIncandescent = 0x0501;
        public const int E120ProductCategoryDimmerAcFluorescent = 0x0502;
        public const int E120ProductCategoryDimmerAcColdcathode = 0x0503;
        public const int E120ProductCategoryDimmerAcNondim = 0x0504;
        public const int E120ProductCategoryDimmerAcElv = 0x0505;
        public const int E120ProductCategoryDimmerAcOther = 0x0506;
        public const int E120ProductCategoryDimmerDcLevel = 0x0507;
        public const int E120ProductCategoryDimmerDcPwm = 0x0508;
        public const int E120ProductCategoryDimmerCsLed = 0x0509;
        public const int E120ProductCategoryDimmerOther = 0x05ff;

        public const int E120ProductCategoryPower = 0x0600;
        public const int E120ProductCategoryPowerControl = 0x0601;
        public const int E120ProductCategoryPowerSource = 0x0602;
        public const int E120ProductCategoryPowerOther = 0x06ff;

        public const int E120ProductCategoryScenic = 0x0700;
        public const int E120ProductCategoryScenicDrive = 0x0701;
        public const int E120ProductCategoryScenicOther = 0x07ff;

        public const int E120ProductCategoryData = 0x0800;
        public const int E120ProductCategoryDataDistribution = 0x0801;
        public const int E120ProductCategoryDataConversion = 0x0802;
        public const int E120ProductCategoryDataOther = 0x08ff;

        public const int E120ProductCategoryAv = 0x0900;
        public const int E120ProductCategoryAvVideo = 0x0902;
        public const int E120ProductCategoryAvAudio = 0x0901;
        public const int E120ProductCategoryAvOther = 0x09ff;

        /// <summary>
        /// The monitoring group uses high byte 0x0A; the control and test groups jump to 0x70 and
        /// 0x71, and the catch-all other category is 0x7fff.
        /// </summary>
        public const int E120ProductCategoryMonitor = 0x0A00;
        public const int E120ProductCategoryMonitorAclinepower = 0x0A01;
        public const int E120ProductCategoryMonitorDcpower = 0x0A02;
        public const int E120ProductCategoryMonitorEnvironmental = 0x0A03;
        public const int E120ProductCategoryMonitorOther = 0x0Aff;

        public const int E120ProductCategoryControl = 0x7000;
        public const int E120ProductCategoryControlController = 0x7001;
        public const int E120ProductCategoryControlBackupdevice = 0x7002;
        public const int E120ProductCategoryControlOther = 0x70ff;

        public const int E120ProductCategoryTest = 0x7100;
        public const int E120ProductCategoryTestEquipment = 0x7101;
        public const int E120ProductCategoryTestEquipmentOther = 0x71ff;

        public const int E120ProductCategoryOther = 0x7fff;

        /// <summary>
        /// E1.20 product detail IDs reported by PRODUCT_DETAIL_ID_LIST; like the categories they
        /// are 16-bit values, grouped by high byte, and a device may list several of them.
        /// </summary>
        public const int E120ProductDetailNotDeclared = 0x0000;

        public const int E120ProductDetailArc = 0x0001;
        public const int E120ProductDetailMetalHalide = 0x0002;
        public const int E120ProductDetailIncandescent = 0x0003;
        public const int E120ProductDetailLed = 0x0004;
        public const int E120ProductDetailFluroescent = 0x0005;
        public const int E120ProductDetailColdcathode = 0x0006;
        public const int E120ProductDetailElectroluminescent = 0x0007;
        public const int E120ProductDetailLaser = 0x0008;
        public const int E120ProductDetailFlashtube = 0x0009;

        public const int E120ProductDetailColorscroller = 0x0100;
        public const int E120ProductDetailColorwheel = 0x0101;
        public const int E120ProductDetailColorchange = 0x0102;
        public const int E120ProductDetailIrisDouser = 0x0103;
        public const int E120ProductDetailDimmingShutter = 0x0104;
        public const int E120ProductDetailProfileShutter = 0x0105;
        public const int E120ProductDetailBarndoorShutter = 0x0106;
        public const int E120ProductDetailEffectsDisc = 0x0107;
        public const int E120ProductDetailGoboRotator = 0x0108;
        public const int E120ProductDetailVideo = 0x0200;
        public const int E120ProductDetailSlide = 0x0201;
        public const int E120ProductDetailFilm = 0x0202;
        public const int E120ProductDetailOilwheel = 0x0203;
        public const int E120ProductDetailLcdgate = 0x0204;
        public const int E120ProductDetailFoggerGlycol = 0x0300;
        public const int E120ProductDetailFoggerMineraloil = 0x0301;
        public const int E120ProductDetailFoggerWater = 0x0302;
        public const int E120ProductDetailC02 = 0x0303;
        public const int E120ProductDetailLn2 = 0x0304;
        public const int E120ProductDetailFlameOther = 0x0307;
        public const int E120ProductDetailFlamePropane = 0x0306;
        public const int E120ProductDetailHazard = 0x030d;
        public const int E120ProductDetailSnow = 0x0309;
        public const int E120ProductDetailWaterJet = 0x030a;
        public const int E120ProductDetailWind = 0x030b;
        public const int E120ProductDetailConfetti = 0x030c;
        public const int E120ProductDetailBubble = 0x0305;
        public const int E120ProductDetailOlefactoryStimulator = 0x0308;
        public const int E120ProductDetailMirrorballRotator = 0x0500;
        public const int E120ProductDetailOtherRotator = 0x0501;
        public const int E120ProductDetailKabukiDrop = 0x0502;
        public const int E120ProductDetailCurtain = 0x0503;
        public const int E120ProductDetailLineset = 0x0504;
        public const int E120ProductDetailMotorControl = 0x0505;
        public const int E120ProductDetailDamperControl = 0x0506;

        public const int E120ProductDetailPhaseControl = 0x0400;
        public const int E120ProductDetailReversePhaseControl = 0x0401;
        public const int E120ProductDetailSine = 0x0402;
        public const int E120ProductDetailPwm = 0x0403;
        public const int E120ProductDetailDc = 0x0404;
        public const int E120ProductDetailHfballast = 0x0405;
        public const int E120ProductDetailHfhvEl = 0x0407;
        public const int E120ProductDetailHfhvNeonballast = 0x0406;
        public const int E120ProductDetailMhrBallast = 0x0408;
        public const int E120ProductDetailBitangleModulation = 0x0409;
        public const int E120ProductDetailFrequencyModulation = 0x040a;
        public const int E120ProductDetailHighfrequency12V = 0x040b;

        public const int E120ProductDetailContactor = 0x040f;
        public const int E120ProductDetailRelayMechanical = 0x040c;
        public const int E120ProductDetailRelayElectronic = 0x040d;
        public const int E120ProductDetailSwitchElectronic = 0x040e;
        public const int E120ProductDetailDatapatch = 0x0603;
        public const int E120ProductDetailRouter = 0x0800;
        public const int E120ProductDetailFader = 0x0801;
        public const int E120ProductDetailMixer = 0x0802;
        public const int E120ProductDetailSplitter = 0x0600;
        public const int E120ProductDetailEthernetNode = 0x0601;
        public const int E120ProductDetailMerge = 0x0602;
        public const int E120ProductDetailProtocolConvertor = 0x0701;
        public const int E120ProductDetailAnalogDemultiplex = 0x0702;
        public const int E120ProductDetailAnalogMultiplex = 0x0703;
        public const int E120ProductDetailWirelessLink = 0x0604;
        public const int E120ProductDetailBattery = 0x0A01;
        public const int E120ProductDetailChangeoverManual = 0x0900;
        public const int E120ProductDetailChangeoverAuto = 0x0901;
        public const int E120ProductDetailGfiRcd = 0x0A00;
        public const int E120ProductDetailControllableBreaker = 0x0A02;
        public const int E120ProductDetailSwitchPanel = 0x0704;

        public const int E120ProductDetailTest = 0x0902;
        public const int E120ProductDetailOther = 0x7fff;


        /// <summary>
        /// RDM parameter ID for resetting the device.
        /// </summary>
        public const int E120ResetDevice = 0x1001;


        /// <summary>
        /// Values for PERFORM_SELFTEST: 0x00 stops or means no test and 0xff asks for all tests,
        /// while SELF_TEST_DESCRIPTION is a separate parameter ID.
        /// </summary>
        public const int E120SelfTestOff = 0x00;
        public const int E120SelfTestAll = 0xff;
        public const int E120SelfTestDescription = 0x1021;

        /// <summary>
        /// E1.20 sensor type values carried in SENSOR_DEFINITION replies; 0 to 32 run without gaps
        /// and the standard's other type is 127.
        /// </summary>
        public const int E120SensTemperature = 0;
        public const int E120SensVoltage = 1;
        public const int E120SensCurrent = 2;
        public const int E120SensFrequency = 3;
        public const int E120SensResistance = 4;
        public const int E120SensPower = 5;
        public const int E120SensMass = 6;
        public const int E120SensLength = 7;
        public const int E120SensArea = 8;
        public const int E120SensVolume = 9;
        public const int E120SensDensity = 10;
        public const int E120SensVelocity = 11;
        public const int E120SensAcceleration = 12;
        public const int E120SensForce = 13;
        public const int E120SensEnergy = 14;
        public const int E120SensPressure = 15;
        public const int E120SensTime = 16;
        public const int E120SensAngle = 17;
        public const int E120SensPositionX = 18;
        public const int E120SensPositionY = 19;
        public const int E120SensPositionZ = 20;
        public const int E120SensAngularVelocity = 21;
        public const int E120SensLuminousIntensity = 22;
        public const int E120SensLuminousFlux = 23;
        public const int E120SensIlluminance = 24;
        public const int E120SensChrominanceRed = 25;
        public const int E120SensChrominanceGreen = 26;
        public const int E120SensChrominanceBlue = 27;
        public const int E120SensContacts = 28;
        public const int E120SensMemory = 29;
        public const int E120SensItems = 30;
        public const int E120SensHumidity = 31;
        public const int E120SensCounter16Bit = 32;
        public const int E120SensOther = 127;

        /// <summary>
        /// E1.20 status types carried in status messages and used as the level filter when asking
        /// for them.
        /// </summary>
        public const int E120StatusNone = 0x00;
        public const int E120StatusGetLastMessage = 0x01;
        public const int E120StatusAdvisory = 0x02;
        public const int E120StatusWarning = 0x03;
        public const int E120StatusError = 0x04;
        /// <summary>
        /// Each cleared type is its base type with bit 0x10 set: advisory 0x02 | 0x10 = 0x12,
        /// warning 0x03 | 0x10 = 0x13, error 0x04 | 0x10 = 0x14.
        /// </summary>
        public const int E120StatusAdvisoryCleared = 0x12;
        public const int E120StatusWarningCleared = 0x13;
        public const int E120StatusErrorCleared = 0x14;

        /// <summary>
        /// Parameter IDs for reading queued status messages and the text that belongs to a status
        /// ID.
        /// </summary>
        public const int E120StatusMessages = 0x30;
        public const int E120StatusIdDescription = 0x31;

        public const int E120SubDeviceStatusReportThreshold = 0x0033;

        /// <summary>
        /// E1.20 unit codes used in sensor and parameter descriptions; ordinary units run from 0x00
        /// to 0x1c.
        /// </summary>
        public const int E120UnitsNone = 0x00;
        public const int E120UnitsCentigrade = 0x01;
        public const int E120UnitsVoltsDc = 0x02;
        public const int E120UnitsVoltsAcPeak = 0x03;
        public const int E120UnitsVoltsAcRms = 0x04;
        public const int E120UnitsAmpereDc = 0x05;
        public const int E120UnitsAmpereAcPeak = 0x06;
        public const int E120UnitsAmpereAcRms = 0x07;
        public const int E120UnitsHertz = 0x08;
        public const int E120UnitsOhm = 0x09;
        public const int E120UnitsWatt = 0x0a;
        public const int E120UnitsKilogram = 0x0b;
        public const int E120UnitsMeters = 0x0c;
        public const int E120UnitsMetersSquared = 0x0d;
        public const int E120UnitsMetersCubed = 0x0e;
        public const int E120UnitsKilogrammesPerMeterCubed = 0x0f;
        public const int E120UnitsMetersPerSecond = 0x10;
        public const int E120UnitsMetersPerSecondSquared = 0x11;
        public const int E120UnitsNewton = 0x12;
        public const int E120UnitsJoule = 0x13;
        public const int E120UnitsPascal = 0x14;
        public const int E120UnitsSecond = 0x15;
        public const int E120UnitsDegree = 0x16;
        public const int E120UnitsSteradian = 0x17;
        public const int E120UnitsCandela = 0x18;
        public const int E120UnitsLumen = 0x19;
        public const int E120UnitsLux = 0x1a;
        public const int E120UnitsIre = 0x1b;
        public const int E120UnitsByte = 0x1c;
        /// <summary>
        /// Percent and per-mille sit at 0x80 and 0x81, apart from the physical units.
        /// </summary>
        public const int E120UnitsPercent = 0x80;
        public const int E120UnitsPermill = 0x81;

        /// <summary>
        /// E1.20 prefix codes scale a reported value: 0x01 to 0x0a are submultiples from deci
        /// (10^-1) down to yocto (10^-24), and 0x11 to 0x1a are multiples from deca (10^1) up to
        /// yotta (10^24).
        /// </summary>
        public const int E120PrefixNone = 0x00;
        public const int E120PrefixCenti = 0x02;
        public const int E120PrefixDeci = 0x01;
        public const int E120PrefixMilli = 0x03;
        public const int E120PrefixMicro = 0x04;
        public const int E120PrefixNano = 0x05;
        public const int E120PrefixPico = 0x06;
        public const int E120PrefixFempto = 0x07;
        public const int E120PrefixAtto = 0x08;
        public const int E120PrefixZepto = 0x09;
        public const int E120PrefixYocto = 0x0a;
        public const int E120PrefixYotta = 0x1a;
        public const int E120PrefixZetta = 0x19;
        public const int E120PrefixExa = 0x18;
        public const int E120PrefixPeta = 0x17;
        public const int E120PrefixTerra = 0x16;
        public const int E120PrefixGiga = 0x15;
        public const int E120PrefixMega = 0x14;
        public const int E120PrefixKilo = 0x13;
        public const int E120PrefixHecto = 0x12;
        public const int E120PrefixDeca = 0x11;

        /// <summary>
        /// Playback modes for PRESET_PLAYBACK: 0 turns playback off and 0xffff selects all presets,
        /// while other values name a single preset.
        /// </summary>
        public const int E120PresetPlaybackOff = 0x0;
        public const int E120PresetPlaybackAll = 0xffff;



        /// <summary>
        /// Command numbers for the widget interface; the get request and its reply share the value
        /// 3, so a reply is recognised by the same number as its request.
        /// </summary>
        public const int GetWidgetParams = 3;
        public const int GetWidgetParamsReply = 3;
        public const int SetWidgetParams = 4;

        public const int GetWidgetSn = 10;


        /// <summary>
        /// Further widget command numbers, 5 to 9, which sit between the parameter commands (3, 4)
        /// and the serial number request (10).
        /// </summary>
        public const int SetDmxRxMode = 5;
        public const int SetDmxTxMode = 6;
        public const int SendDmxRdmTx = 7;
        public const int ReceiveDmxOnChange = 8;

        public const int ReceivedDmxCosType = 9;

        /// <summary>
        /// 0xcc is the DMX start code that marks a packet as RDM; the sub-message start code (0x01)
        /// is the byte that follows it in the packet.
        /// </summary>
        public const int E120ScRdm = 0xcc;
        public const int E120ScSubMessage = 0x01;

        //Commands
        public const int E120DiscoveryCommand = 0x10;
        public const int E120DiscoveryCommandResponse = 0x11;
        public const int E120GetCommand = 0x20;
        public const int E120GetCommandResponse = 0x21;
        public const int E120SetCommand = 0x30;
        public const int E120SetCommandResponse = 0x31;

        /// <summary>
        /// Discovery parameter IDs, sent with the discovery command class 0x10: unique branch
        /// probes a UID range, mute and un-mute control whether a device answers further branches.
        /// </summary>
        public const int E120DiscUniqueBranch = 0x0001;
        public const int E120DiscMute = 0x0002;
        public const int E120DiscUnMute = 0x0003;

        /// <summary>
        /// Parameter IDs for proxy devices and communication status counters.
        /// </summary>
        public const int E120ProxiedDevices = 0x0010;
        public const int E120ProxiedDeviceCount = 0x0011;
        public const int E120CommsStatus = 0x0015;

        /// <summary>
        /// Core E1.20 parameter IDs for device information, labels, defaults, language, software
        /// version, personality, start address, slots and sensors; each is sent with a GET or SET
        /// command class.
        /// </summary>
        public const int E120DeviceInfo = 0x0060;
        public const int E120SoftwareVersionLabel = 0x00c0;
        public const int E120DeviceModelDescription = 0x0080;
        public const int E120ManufacturerLabel = 0x0081;
        public const int E120DeviceLabel = 0x0082;
        public const int E120FactoryDefaults = 0x0090;
        public const int E120LanguageCapabilities = 0x00a0;
        public const int E120Language = 0x00b0;
        public const int E120DmxPersonality = 0x00e0;
        public const int E120DmxPersonalityDescription = 0x00e1;
        public const int E120DmxStartAddress = 0x00f0;
        public const int E120SlotInfo = 0x0120;
        public const int E120SlotDescription = 0x0121;
        public const int E120DefaultSlotValue = 0x0122;
        public const int E120ProductDetailIdList = 0x0070;
        public const int E120SensorDefinition = 0x0200;
        public const int E120SensorValue = 0x0201;

        /// <summary>
        /// Same value as ProtocollVersion at the top: protocol 1.0 in E1.20 major/minor byte form.
        /// </summary>
        public const int E120ProtocolVersion = 0x0100;

        /// <summary>
        /// Command class values reported in PARAMETER_DESCRIPTION; get-and-set is the bitwise OR of
        /// get (0x01) and set (0x02).
        /// </summary>
        public const int E120CcGet = 0x01;
        public const int E120CcSet = 0x02;
        public const int E120CcGetSet = 0x03;

        /// <summary>
        /// Single-bit flags of the E1.20 control field, so several can be combined with OR; for
        /// example 0x01 | 0x02 = 0x03 sets both managed proxy and sub-device.
        /// </summary>
        public const int E120ControlManagedProxy = 0x01;
        public const int E120ControlSubDevice = 0x02;
        public const int E120ControlBootLoader = 0x04;
        public const int E120ControlProxiedDevice = 0x08;

        /// <summary>
        /// Parameter IDs for parameter descriptions, device and lamp counters, lamp state and mode,
        /// and display settings.
        /// </summary>
        public const int E120ParameterDescription = 0x0051;
        public const int E120DeviceHours = 0x0400;
        public const int E120LampHours = 0x0401;
        public const int E120LampStrikes = 0x0402;
        public const int E120LampState = 0x0403;
        public const int E120LampOnMode = 0x0404;
        public const int E120DevicePowerCycles = 0x0405;
        public const int E120DisplayInvert = 0x0500;
        public const int E120DisplayLevel = 0x0501;

        /// <summary>
        /// Parameter IDs for inverting and swapping pan and tilt, then the real-time clock.
        /// </summary>
        public const int E120PanInvert = 0x0600;
        public const int E120TiltInvert = 0x0601;
        public const int E120PanTiltSwap = 0x0602;

        public const int E120RealTimeClock = 0x0603;

        /// <summary>
        /// Lamp states reported by LAMP_STATE; the error state is 0x7f, apart from the others,
        /// which run 0x00 to 0x04.
        /// </summary>
        public const int E120LampOff = 0x00;
        public const int E120LampOn = 0x01;
        public const int E120LampStrike = 0x02;
        public const int E120LampStandby = 0x03;
        public const int E120LampNotPresent = 0x04;
        public const int E120LampError = 0x7f;
        /// <summary>
        /// Lamp-on modes for LAMP_ON_MODE, 16-bit values unlike the one-byte lamp states above.
        /// </summary>
        public const int E120LampOnModeOff = 0x0000;
        public const int E120LampOnModeDmx = 0x0001;
        public const int E120LampOnModeOn = 0x0002;
        public const int E120LampOnModeAfterCal = 0x0003;

        /// <summary>
        /// E1.20 NACK reason codes, sent as the data of a reply whose response type is NACK_REASON
        /// (0x02).
        /// </summary>
        public const int E120NrUnknownPid = 0x0000;
        public const int E120NrFormatError = 0x0001;
        public const int E120NrHardwareFault = 0x0002;
        public const int E120NrProxyReject = 0x0003;
        public const int E120NrWriteProtect = 0x0004;
        public const int E120NrUnsupportedCommandClass = 0x0005;
        public const int E120NrDataOutOfRange = 0x0006;
        public const int E120NrBufferFull = 0x0007;
        public const int E120NrPacketSizeUnsupported = 0x0008;
        public const int E120NrSubDeviceOutOfRange = 0x0009;
        public const int E120NrProxyBufferFull = 0x000a;

        /// <summary>
        /// Response types in an RDM reply: plain ACK, ACK_TIMER (answer later), NACK with a reason
        /// code, and ACK_OVERFLOW (more data to fetch with another request).
        /// </summary>
        public const int E120ResponseTypeAck = 0x00;
        public const int E120ResponseTypeAckTimer = 0x01;
        public const int E120ResponseTypeNackReason = 0x02;
        public const int E120ResponseTypeAckOverflow = 0x03;

        public const int E120SupportedParameters = 0x50;

        /// <summary>
        /// Parameter ID for power state; the values that follow are what it reads or sets, with
        /// normal operation at 0xff.
        /// </summary>
        public const int E120PowerState = 0x1010;

        public const int E120PowerStateFullOff = 0x00;
        public const int E120PowerStateShutdown = 0x01;
        public const int E120PowerStateStandby = 0x02;
        public const int E120PowerStateNormal = 0xff;

        public const int E120PerformSelftest = 0x1020;
        public const int E120ClearStatusId = 0x0032;

        public const int E120QueuedMessage = 0x0020;

        /// <summary>
        /// The all-ones 48-bit UID that addresses every RDM device; it needs a long because 48 bits
        /// don't fit in an int.
        /// </summary>
        public const long E120BroadcastAllDevicesId = 0xffffffffffff;

        public const int E120CapturePreset = 0x1030;
        public const int E120PresetPlayback = 0x1031;

        public const int E120IdentifyDevice = 0x1000;

        public const int E120RecordSensors = 0x0202;

        /// <summary>
        /// Sub-device number that addresses all sub-devices of a device at once.
        /// </summary>
        public const int E120SubDeviceAllCall = 0xffff;

        /// <summary>
        /// A manufacturer-wide broadcast UID: the upper 16 bits hold a manufacturer ID and the
        /// lower 32 bits are all ones, so it reaches every device of that one manufacturer.
        /// </summary>
        public const long AllDevicesId = 0x4553ffffffff;

        /// <summary>
        /// Start and end delimiter bytes of the messages exchanged with the widget.
        /// </summary>
        public const int DmxStartCode = 0x7E;
        public const int DmxEndCode = 0xE7;

        /// <summary>
        /// Small sizing helpers: one byte, 8 bits per byte, and 0 used as the value meaning no
        /// reply.
        /// </summary>
        public const int OneByte = 1;
        public const int ByteLength = 8;
        public const int NoResponse = 0;

        public const int DmxHeaderLength = 4;
        /// <summary>
        /// A DMX frame carries 512 data slots plus the start code, which gives the 513-byte
        /// maximum; DMX start addresses run from 1 to 512.
        /// </summary>
        public const int DmxPacketSize = 512;
        public const int MaxLengthDmxPacket = 513;
        public const int MaxDmxTxPacket = 513;
        public const int MaxDmxStartAddress = 512;


        ///////////////////////////BOOT LOADER
        public const int E120BootSoftwareVersionId = 0xc1;
        public const int E120BootSoftwareVersionLabel = 0xc2;
        /// <summary>
        /// The Fensazo parameters use the manufacturer-specific range from 0x8000 to 0xffdf. The
        /// boot request uses the highest value in that range.
        /// </summary>
        public const int FensazoBootRequest = 0xffdf;
        public const int FensazoMagicCode = 0xf0ca;
        /// <summary>
        /// Manufacturer-specific parameter IDs run upward from 0x8000 in steps of 1, and
        /// Param8000Desc through Param8005Desc above give their text.
        /// </summary>
        public const int FensazoPixPerLed = 0x8000;
        public const int FensazoPixNumber = 0x8001;
        public const int FensazoGammaOn = 0x8002;
        public const int FensazoTUpLim = 0x8003;
        public const int FensazoTDwLim = 0x8004;
        public const int FensazoStepsize = 0x8005;

        public const int HeaderRdmLabel = 5;
        public const int ModelId = 19;
        public const int Offset = 0xff;

        public const int T02Ms = 0x7c;
        public const int T0480Us = 0xe1;
        public const int T0352Us = 0xea;
        public const int T0176Us = 0xf5;



    }
}
