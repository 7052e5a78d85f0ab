/*
 * Holds the state gathered for one device: text fields for identity and versions, counters, a
 * six-byte id, a 513-slot table of DMX range flags, a list of personality descriptions and a list
 * of Parameters objects addressed by position. The Get and Set methods that take a parameterNumber
 * pass the call through to the Parameters entry at that position. Because of this, AddParameters
 * must already have created that entry, or the list indexer throws ArgumentOutOfRangeException.
 * Assigning DeviceModelId asks the model table whether that model is a controller and stores the
 * answer. Values are stored as given, with no range checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DMX_
{
    public class Dispositivo{
        /// <summary>
        /// The text fields start as empty strings, so their getters do not return null unless a
        /// caller assigns null.
        /// </summary>
        private string deviceId = string.Empty;
        private string deviceLabel= string.Empty;
        private string portAddress= string.Empty;
        private string bootSoftwareVersionLabel= string.Empty;
        private string deviceModelDescription= string.Empty;
        private string manufacturerLabel= string.Empty;
        private string productCategory= string.Empty;
        private string softwareVersionId= string.Empty;
        private string softwareVersion= string.Empty;
        private string rdmProtocolVersion= string.Empty;
        private string firmwareVersion= string.Empty;

        /// <summary>
        /// The fields without initialisers (start address, model id, clock, identify, online, boot
        /// version) start at the language defaults of zero or false.
        /// </summary>
        private int dmxStartAddress;
        private bool controller=false;
        private int deviceHours=0;
        private int deviceModelId;
        private int footPrint=0;
        private bool identify;
        private int lampHours=0;
        private int lampMode=0;
        private int lampState=0;
        private int lampStrikes=0;
        private int personalityNumber=0;
        private int powerCycle=0;
        private int realTimeClock;
        private int sensorCount=0;
        private int subDeviceCount=0;
        private bool hasBootloader=false;
        private bool deviceOnline;
        private float bootSoftwareVersion;
        /// <summary>
        /// The six-byte device id is kept in one array that DevId returns by reference, so a caller
        /// writing into it changes this device's id.
        /// </summary>
        private readonly byte[] dev = new byte[6];
        /// <summary>
        /// The model table is read only by the DeviceModelId setter, which uses it to derive the
        /// controller flag.
        /// </summary>
        private readonly TableOfModelIds myTable = new TableOfModelIds();
        /// <summary>
        /// Descriptions stay in the order they were added, so position i is the i-th personality
        /// added; the list's count is what NumberOfPersonalities reports.
        /// </summary>
        private readonly List<string> listOfPersonalityDescription = new List<string>();
        /// <summary>
        /// Every parameter accessor indexes this list directly by parameterNumber. An entry's index
        /// is fixed by the order of AddParameters calls, and it changes only if the list is
        /// cleared.
        /// </summary>
        private readonly List<Parameters> listOfParameters = new List<Parameters>();
        /// <summary>
        /// The array has 513 slots, so valid indexes run from 0 to 512. SetDmxRange(512) works,
        /// while SetDmxRange(513) throws IndexOutOfRangeException.
        /// </summary>
        private readonly bool[] dmXrange = new bool[513];
        /// <summary>
        /// The getter returns the live list rather than a copy, so code in the same assembly can
        /// add or remove entries and so shift the indexes other callers rely on.
        /// </summary>
        internal List<Parameters> ListOfParameters
        {
            get { return listOfParameters; }
        }

        public bool HasBootloader
        {
            get { return hasBootloader; }
            set { hasBootloader = value; }
        }


        public float BootSoftwareVersion
        {
            get { return bootSoftwareVersion; }
            set { bootSoftwareVersion = value; }
        }
        public bool DeviceOnline
        {
            get { return deviceOnline; }
            set { deviceOnline = value; }
        }

        public string BootSoftwareVersionLabel
        {
            get{
                return bootSoftwareVersionLabel;
            }
            set{
                bootSoftwareVersionLabel = value;
            }
        }

        /*
         *Gets the number of hours the device has been on
         */

        public int DeviceHours
        {
            get{
                return deviceHours;
            }
            set{
                deviceHours = value;
            }
        }

        public string DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        public string DeviceLabel
        {
            get { return deviceLabel; }
            set { deviceLabel = value; }
        }

        public string DeviceModelDescription
        {
            get{
                return deviceModelDescription;
            }
            set{
                deviceModelDescription = value;
            }
        }

        public byte[] DevId
        {
            get { return dev; }
        }

        /// <summary>
        /// The getter returns the live array, so callers can set or clear flags directly. This
        /// class itself only ever sets them, through SetDmxRange.
        /// </summary>
        public bool[] DmxRange
        {
            get { return dmXrange; }
        }

        /*
        *Gets the device current DMX start address
        */
        public int DmxStartAddress
        {
            get { return dmxStartAddress; }
            set { dmxStartAddress = value; }
        }

        public string FirmwareVersion
        {
            get { return firmwareVersion; }
            set { firmwareVersion = value; }
        }
        /*
        *Gets the device current footprint
        */

        public int FootPrint
        {
            get
            {
                return footPrint;
            }
            set{
                footPrint = value;
            }
        }

        /// <summary>
        /// The property is read-only; only SetIdentify changes the stored flag.
        /// </summary>
        public bool Identify
        {
            get { return identify; }
        }
        /*
        *Gets the number of hours the lamp has been on
        */

        public int LampHours
        {
            get{
                return lampHours;
            }
            set{
                lampHours = value;
            }
        }
        /*
        *Gets the current lamp mode
        */
        public int LampMode
        {
            get{
                return lampMode;
            }
            set{
                lampMode=value;
            }
        }
        /*
        *Gets the current lamp state
        */
        public int LampState
        {
            get{
                return lampState;
            }
            set{
                lampState = value;
            }
        }
        /*
        *Gets the number of time the lamp was restarted
        */
        public int LampStrikes
        {
            get{
                return lampStrikes;
            }
            set{
                lampStrikes = value;
            }
        }
        public string ManufacturerLabel
        {
            get{
                return manufacturerLabel;
            }
            set{
                manufacturerLabel = value;
            }
        }
        
        /*
        *Gets the number of parameter the specific device has
        */
        public int NumberOfParameters
        {
            // The count includes only the entries that AddParameters created, and it drops to zero
            // after ClearParametersList.
            get { return ListOfParameters.Count; }
        }
        /*
        *Gets the device personalities
        */

        public int NumberOfPersonalities
        {
            // The setter ignores the value it is given, so the count changes only through
            // AddListOfPersonalityDescriptionItem and ClearListOfPersonalityDescriptionItem.
            get { return listOfPersonalityDescription.Count; }
            set{ }
        }

        /*
        *Gets the device current personality
        */
        public int PersonalityNumber
        {
            get { return personalityNumber; }
            set { personalityNumber = value; }
        }
        /*
        *Gets the device port address
        */
        public string PortAddress
        {
            // The property has no setter; the value is assigned through SetPortAddress.
            get { return portAddress; }
        }
        /*
        *Gets the number of times the device has been turn off and on again
        */
        public int PowerCycle
        {
            get{
                return powerCycle;
            }
            set{
                powerCycle=value;
            }
        }
        public string ProductCategory
        {
            get{
                return productCategory;
            }
            set{
                productCategory = value;
            }
        }
        public string RdmProtocolVersion
        {
            get{
                return rdmProtocolVersion;
            }
            set{
                rdmProtocolVersion = value;
            }
        }
        /*
        *Gets the number of real time clocks the device has
        */
        public int RealTimeClock{
            get{
                return realTimeClock;
            }
            set{
                realTimeClock=value;
            }
        }
        /*
        *Gets the number of sensors the device has
        */
        public int SensorCount{
            get{
                return sensorCount;
            }
            set{
                sensorCount=value;
            }
        }
        public string SoftwareVersionId
        {
            get{
                return softwareVersionId;
            }
            set{
                softwareVersionId = value;
            }
        }
        public string SoftwareVersion
        {
            get{
                return softwareVersion;
            }
            set{
                softwareVersion = value;
            }
        }
        public int SubDeviceCount
        {
            get{
                return subDeviceCount;
            }
            set{
                subDeviceCount=value;
            }
        }
        /*
        *Adds a string to the list of personalities descriptions
        */

        public void AddListOfPersonalityDescriptionItem(string personalityDescription){
            // Duplicates and null are appended as they are, and each one adds to
            // NumberOfPersonalities.
            listOfPersonalityDescription.Add(personalityDescription);
        }
        /*
        *Clears the list of personalities descriptions
        */
        public void ClearListOfPersonalityDescriptionItem(){
            // After clearing, NumberOfPersonalities is 0 and GetPersonalityDescriptionItem returns
            // an empty string for any index.
            listOfPersonalityDescription.Clear();
        }
        /// <summary>
        /// Appends a Parameters with its default state, and its index equals the count before the
        /// call. With three entries, the new one is index 3 and is then ready for SetPid(…, 3) and
        /// the other setters.
        /// </summary>
        public void AddParameters(){
            ListOfParameters.Add(new Parameters());
        }

        /// <summary>
        /// There is no setter, so the flag follows whichever ran last: SetIfController or the
        /// DeviceModelId setter.
        /// </summary>
        public bool IsController{
            get{
                return controller;
            }
        }
        /*
        *Gets the device model ID
        */
        public int DeviceModelId{
            // Setting the model id also re-derives the controller flag from the model table, so
            // IsController always follows the latest DeviceModelId assigned.
            get{
                return deviceModelId;
            }
            set{
                deviceModelId = value;
                SetIfController(myTable.IsController(value));
            }
        }

        public int GetCommandClass(int parameterNumber){
            // This and the other indexed getters throw ArgumentOutOfRangeException when
            // parameterNumber is negative or not below NumberOfParameters.
            return ListOfParameters[parameterNumber].GetCommandClass();
        }

        public int GetDataType(int parameterNumber){
            return ListOfParameters[parameterNumber].DataType;
        }

        public int GetDefaultValue(int parameterNumber){
            return ListOfParameters[parameterNumber].GetDefaultValue();
        }

        /// <summary>
        /// Every earlier parameter index is invalid after this call until AddParameters rebuilds
        /// the entries.
        /// </summary>
        public void ClearParametersList()
        {
            ListOfParameters.Clear();

        }

        public int GetMaxValidValue(int parameterNumber){
            return ListOfParameters[parameterNumber].GetMaxValidValue();
        }

        public int GetMinValidValue(int parameterNumber){
            return ListOfParameters[parameterNumber].GetMinValidValue();
        }
        /*
        *Gets the device parameters description
        */
        public string GetParametersDescriptionItem(int i)
        {
            // An index at or past the count returns an empty string instead of throwing. With two
            // parameters, i = 2 gives "".
            if(ListOfParameters.Count > i){
                return ListOfParameters[i].GetDescription();
            }
            return "";
        }

        public int GetPdlSize(int parameterNumber){
            return ListOfParameters[parameterNumber].PdlSize;
        }
        /*
        *Gets the device personalities description
        */
        public string GetPersonalityDescriptionItem(int i){

            // Both ends are checked, so out-of-range requests return an empty string instead of
            // throwing. With two descriptions, i = -1 and i = 2 both give "".
            if (i > -1 && i < listOfPersonalityDescription.Count){
                return listOfPersonalityDescription[i];
            }
            return "";
        }

        public string GetPid(int parameterNumber){
            return ListOfParameters[parameterNumber].Pid;
        }
        public int GetPrefix(int parameterNumber){
            return ListOfParameters[parameterNumber].GetPrefix();
        }

        public int GetUnit(int parameterNumber){
            return ListOfParameters[parameterNumber].GetUnit();
        }

        /// <summary>
        /// The indexed setters follow the same rule as the getters: the entry at parameterNumber
        /// must already exist, or ArgumentOutOfRangeException is thrown.
        /// </summary>
        public void SetCommandClass(int commandClass, int parameterNumber){
            ListOfParameters[parameterNumber].SetCommandClass(commandClass);
        }

        public void SetDataType(int dataType, int parameterNumber){
            ListOfParameters[parameterNumber].DataType = dataType;
        }

        public void SetDefaultValue(int defaultValue, int parameterNumber){
            ListOfParameters[parameterNumber].SetDefaultValue(defaultValue);
        }
        /*
        *Sets the device Id
        */
        public unsafe void SetDevId(byte* p){
            // Exactly six bytes are copied from p into the existing array, so a reference obtained
            // earlier from DevId sees the new id. The caller must pass a pointer to at least six
            // readable bytes, and the calling code must be compiled with unsafe enabled.
            for (int c = 0; c < 6; c++){
                dev[c] = p[c];
            }
        }
        /*
        *Sets the device DMX range
        */
        public void SetDmxRange(int index){
            // Each call turns on one slot, and nothing in the class turns a slot off again.
            // Marking channels 1 to 10 takes ten calls, one per index.
            dmXrange[index] = true;
        }
        /*
        *Sets the device identification status
        */
        public void SetIdentify(byte[] identify){
            // Only the first byte counts: any nonzero value sets Identify to true, and zero sets
            // it to false. An empty array throws IndexOutOfRangeException.
            this.identify = identify[0] != 0;
        }

        public void SetIfController(bool controller){
            // A value set here is replaced the next time DeviceModelId is assigned, because that
            // setter calls this method with the table's answer.
            this.controller=controller;
        }

        public void SetMaxValidValue(int maxValidValue, int parameterNumber){
            ListOfParameters[parameterNumber].SetMaxValidValue(maxValidValue);
        }

        public void SetMinValidValue(int minValidValue, int parameterNumber){
            ListOfParameters[parameterNumber].SetMinValidValue(minValidValue);
        }
        /*
        *Sets the device parameters description
        */
        public void SetParametersDescriptionItem(string parametersDescription, int parameterNumber){
            // The description is stored on the Parameters entry itself, and
            // GetParametersDescriptionItem reads it back by the same index.
            ListOfParameters[parameterNumber].SetDescription(parametersDescription);
        }

        public void SetPdlSize(int pdlSize, int parameterNumber){
            ListOfParameters[parameterNumber].SetPdlSize(pdlSize);
        }

        public void SetPid(string parameterPid, int parameterNumber){
            // The PID is stored as a string on the entry, and GetPid returns it as it was given.
            ListOfParameters[parameterNumber].Pid = parameterPid;
        }
        /*
        *Sets the device port address
        */
        public void SetPortAddress(string portAddress){
            // This is the only place the port address changes, and the value is stored without any
            // check.
            this.portAddress = portAddress;
        }
        public void SetPrefix(int prefix, int parameterNumber){
            ListOfParameters[parameterNumber].SetPrefix(prefix);
        }

        public void SetUnit(int unit,int parameterNumber){
            // Like the other setters, this passes the value straight to the entry's own setter, so
            // any limits come from Parameters, not from this class.
            ListOfParameters[parameterNumber].SetUnit(unit);
        }
    }
}
