/*
 * Main window of an RDM controller: it discovers devices on the line, reads their information,
 * parameters and sensors, sets parameter values, saves label, start address and personality, and
 * flashes firmware from a hex file. Discovery, information gathering, sensor polling and flashing
 * run on separate threads, while three BackgroundWorkers only poll shared fields (count,
 * informationDeviceNumber, the flash totals and currentPercentToPrint) to drive a LoadingForm. The
 * Form Load event starts discovery, which hands straight into the information routine when any
 * device answers. Device selection in the tree sets indexDevices, which most handlers then read,
 * and sensor threads are aborted and restarted on every change of device.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Drawing;
using DMX_.Other;
using DMX_.RDM_Protocol;
using System.Windows.Forms;
using System.Collections.Generic;


namespace DMX_
{
	public class RdmController : Form
	{
		public const int MaxDeviceSupported = 50;
		protected System.Threading.Thread WriteDmxBufferThread;
		Thread myInformationsThread;
		/// <summary>
		/// Stop flags indexed by device position, set true to ask the sensor loop for that device
		/// to end; both arrays are reset through SetSemaphoreToInitialState at the start of every
		/// discovery.
		/// </summary>
		bool[] hasGetStatusToStop = new bool[100];
		bool[] hasProgressBarToStop = new bool[100];
		int[] isThreadOnline = new int[100];
		RdmFunctions myRdmFunctions = new RdmFunctions();
		Functions myFun = new Functions();
		IdentifyDevice myIdentifyDevice = new IdentifyDevice();
		SaveInformation myNewInformation = new SaveInformation();
		bool firstStepDiscovery = true;
		/// <summary>
		/// Percent text with two decimals, written by worker threads and read by the progress
		/// handlers; the discovery worker also parses it back to add one each second.
		/// </summary>
		string currentPercentToPrint = "0.00";
		List<string> checkedUID = new List<string>();
		bool isOkToStartSensorThread = false;
		/// <summary>
		/// Step of the trailing-dots animation in the discovery message, cycling 0, 1, 2 and back
		/// to 0.
		/// </summary>
		int discoveryStringPoin = 0;
		/// <summary>
		/// True until the first discovery begins in StartDiscovery.
		/// </summary>
		bool formFirstLoad = true;
		/// <summary>
		/// While this stays true StartFlashing keeps waiting for a hex file; setting it false
		/// through SetFileInSearch abandons the wait.
		/// </summary>
		bool fileInSearch = true;
		
		
		string myPathToHexFile = "";
		public string GetMyPathToHexFile()
		{
			return this.myPathToHexFile;
		}
		public void SetMyPathToHexFile(string myPathToHexFile)
		{
			this.myPathToHexFile = myPathToHexFile;
		}
		public static uint TickThread;
		public bool CloseThread;
		public int ComboBoxIndex;
		public bool Connected;
		public int StartCounter;
		public bool ThreadActive;
		private bool handlerOk = false;
		readonly Discovery myDiscovery;
		ManageGui myGui;
		readonly Informations myInformations;
		Parameters myParameter;
		ManageProgressBar myProgressBar;
		/// <summary>
		/// Set while the device tree is rebuilt after a sort, so that tree selection events fired
		/// meanwhile are ignored.
		/// </summary>
		bool orderingList;
		/// <summary>
		/// Number of devices from the last discovery; it is -1 while discovery runs, which the
		/// discovery progress worker reads.
		/// </summary>
		int count;
		/// <summary>
		/// Reallocated with 513 entries for every information run, so any index from 0 to 512 fits,
		/// and passed to Informations.Get.
		/// </summary>
		int[] dmxFootPrintAddress;
		bool downloadDataComplete;
		readonly DmXcontrollerForm myDmxForm;
		/// <summary>
		/// Position of the selected device in myListOfDevices, used by almost every handler on the
		/// form.
		/// </summary>
		int indexDevices;
		int indexParameters;
		bool isInDiscovery;
		/// <summary>
		/// Progress counter for information gathering, set from outside through
		/// SetInformationDeviceNumber; workers 1 and 2 treat count - 1 as the last device.
		/// </summary>
		int informationDeviceNumber;
		bool isHexLoaded;
		LoadingForm load;
		List<Dispositivo> myListOfDevices;
		List<IntelHexPage> myListOfPage;
		int mySensorNumber;
		Thread mySensorThread;
		int numDevicesFound;
		/// <summary>
		/// Device index whose sensor loop was started last, so the next sensor start can raise that
		/// index's stop flags first.
		/// </summary>
		int previousState;
		/// <summary>
		/// Pages per device and pages flashed so far; worker 3 divides the second by the first
		/// times checkedFlashItems.
		/// </summary>
		int totalNumberOfPage;
		int totalNumberOfFlash;
		bool fileFound;
		int breakTime;
		readonly ThreadManagement myThread;
		readonly InitializeStructure myStructure;
		FirmwareCheckForm myCheckForm;
		ListView myCheckedListview;
		List<IntelHexPage> mylistOfEEdata;
		readonly byte[] myReply;
		bool informationFailed;
		int flashingdevices;
		int checkedFlashItems;
		/// <summary>
		/// These texts are both the items of comboBox2 and the case labels in SetButtonClick, so
		/// the two always match.
		/// </summary>
		const string Unicast = "Unicast";
		const string BroadCastEral = "Pelbenia Broadcast";
		const string FullBroadcast = "Full Broadcast";
		DMX_.GUI.FormSettings mySettingsForm;

		
		public void SetInformationStatus(bool value) => this.informationFailed = value;

		/// <summary>
		/// Costruttore
		/// </summary>
		public RdmController(DmXcontrollerForm form, ThreadManagement myThread, InitializeStructure myStructure,
		                    byte[] myReply)
		{
			// Must run first: every line after it uses controls created here.
			InitializeComponent();
			PersonalityBox.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxOrderBy.DropDownStyle = ComboBoxStyle.DropDownList;
			this.numDevicesFound = 0;
			// Builds myGui and myProgressBar, which discovery and the information routine depend
			// on.
			InitializeGui();
			this.myDmxForm = form;
			this.myThread = myThread;
			this.myStructure = myStructure;
			this.myReply = myReply;
			AddComboBoxSet();
			// Informations and Discovery both write to the same log list box and get this form
			// back to report progress.
			this.myInformations = new Informations(listBox1, this);
			this.myDiscovery = new Discovery(treeViewDeviceList, listBox1, this);
			this.buttonChangeDelay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		}

		/// <summary>
		/// Stays true until the first call to StartDiscovery.
		/// </summary>
		public bool IsTheFormFirstLoad()
		{
			return this.formFirstLoad;
		}

		public bool IsInDiscovery()
		{
			return this.isInDiscovery;
		}

		public void SetEEdata(List<IntelHexPage> myEElist) => this.mylistOfEEdata = myEElist;



		/// <summary>
		/// Resets the sort box, opens the discovery progress window, then runs StartDiscovery on
		/// its own thread so the UI thread is not blocked.
		/// </summary>
		public void DiscoveryFun()
		{
			// Setting the selected index fires ComboBoxOrderBy_SelectedIndexChanged, which does
			// nothing while no device list exists yet.
			SetUpComboBoxOrderBy();
			StartDiscoveryForm();
			myInformationsThread = new Thread(StartDiscovery);
			myInformationsThread.Start();
		}

		public bool GetDownloadDataComplete()
		{
			return this.downloadDataComplete;
		}

		/// <summary>
		/// A border colour with alpha 0 hides the border of each flat button.
		/// </summary>
		void InitializeGui()
		{
			this.buttonDmx.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
			this.buttonUpgradeFirmware.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
			this.buttonSaveChanges.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
			this.buttonIdentify.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
			this.buttonDiscovery.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
			this.buttonRefreshInfo.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
			this.buttonDeviceInformationPage.FlatAppearance.MouseOverBackColor = this.buttonDeviceInformationPage.BackColor;
			this.tabControl1.Appearance = TabAppearance.FlatButtons; 
			// Keeps the hover colour equal to the back colour, so the page buttons keep the colour
			// that the page selection gives them while the mouse is over them.
			this.buttonDeviceInformationPage.BackColorChanged += (s, e) => {
				this.buttonDeviceInformationPage.FlatAppearance.MouseOverBackColor = this.buttonDeviceInformationPage.BackColor;
			};
			this.buttonParamatersAndSensorsPage.FlatAppearance.MouseOverBackColor =
				this.buttonParamatersAndSensorsPage.BackColor;
			this.buttonParamatersAndSensorsPage.BackColorChanged += (s, e) => {
				this.buttonParamatersAndSensorsPage.FlatAppearance.MouseOverBackColor =
					this.buttonParamatersAndSensorsPage.BackColor;
			};
			this.myGui = new ManageGui(this, this.treeViewDeviceList, this.treeViewParameters,
			                           this.treeViewSensors, this.buttonDmx, this.buttonUpgradeFirmware,
			                           this.buttonSaveChanges, this.buttonIdentify, this.buttonDiscovery,
			                           this.buttonRefreshInfo, this.label21);
			this.myParameter = new Parameters();
			this.myProgressBar = new ManageProgressBar(this, this.label15, this.label25, this.label26, this.label27,
			                                           this.label28, this.progressBar1);
		}

		/// <summary>
		/// Fills the addressing-mode box in the order Unicast, manufacturer broadcast, full
		/// broadcast and selects Unicast.
		/// </summary>
		void AddComboBoxSet()
		{
			this.comboBox2.Items.Add(Unicast);
			this.comboBox2.Items.Add(BroadCastEral);
			this.comboBox2.Items.Add(FullBroadcast);
			this.comboBox2.SelectedIndex = 0;
			this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public void SetNumberOfDevicesToFlash(int number)
		{
			this.checkedFlashItems = number;
		}

		/// <summary>
		/// Formats with two decimals in the current culture, e.g. 7.5 becomes "7.50"; float.Parse
		/// reads it back in the same culture.
		/// </summary>
		void SetCurrentPercent(float val)
		{
			currentPercentToPrint = string.Format("{0:F2}", val);
		}

		string GetCurrentPercent()
		{
			return this.currentPercentToPrint;
		}

		/// <summary>
		/// Called from worker threads: it re-enters itself on the UI thread through a blocking
		/// Invoke. An index past the end of the device list leaves the fields unchanged.
		/// </summary>
		public void SetTextFieldsPage1(int deviceNumber)
		{
			if (this.InvokeRequired) {
				this.Invoke(new MethodInvoker(() => {
					      SetTextFieldsPage1(deviceNumber);
				      }));
			} else {
				if (deviceNumber < this.myListOfDevices.Count) {
				
					this.RDMprotocolVersion.Text = this.myListOfDevices[deviceNumber].RdmProtocolVersion;
					this.DeviceModelDescription.Text = this.myListOfDevices[deviceNumber].DeviceModelDescription;
					this.DeviceID.Text = this.myListOfDevices[deviceNumber].DeviceId;
					SoftwareVersionID.Text = this.myListOfDevices[deviceNumber].SoftwareVersionId;
					SoftwareVersion.Text = this.myListOfDevices[deviceNumber].SoftwareVersion;
					this.FootPrint.Text = this.myListOfDevices[deviceNumber].FootPrint.ToString();
					this.DMXstartAddress.Text = this.myListOfDevices[deviceNumber].DmxStartAddress.ToString();
					this.SubDeviceCount.Text = this.myListOfDevices[deviceNumber].SubDeviceCount.ToString();
					this.SensorCount.Text = this.myListOfDevices[deviceNumber].SensorCount.ToString();
					this.PersonalityBox.Items.Clear();
					for (int i = 0; i < this.myListOfDevices[deviceNumber].NumberOfPersonalities; i++)
						this.PersonalityBox.Items.Add(this.myListOfDevices[deviceNumber].
						                              GetPersonalityDescriptionItem(i));
					// Personality numbers start at 1 while combo indexes start at 0, so
					// personality 2 selects the second entry.
					this.PersonalityBox.SelectedIndex = this.myListOfDevices[deviceNumber].PersonalityNumber - 1;
					this.BootSoftwareVersion.Text = this.myListOfDevices[deviceNumber].BootSoftwareVersionLabel;
					this.DeviceLabel.Text = this.myListOfDevices[deviceNumber].DeviceLabel;
					this.ManufacturerLabel.Text = this.myListOfDevices[deviceNumber].ManufacturerLabel;
					this.LampMode.Text = myFun.LampOnMode(this.myListOfDevices[deviceNumber].LampMode);
					this.myGui.SetIdentifyLabel(IdentifyLabel, myListOfDevices, deviceNumber);
				}
			}
		}


		/// <summary>
		/// Shows parameter number param of the device at indexDevices, switching to the UI thread
		/// when needed; any exception is written to the console and ignored.
		/// </summary>
		public void SetTextFieldsPage2(int param)
		{
			if (this.InvokeRequired) {
				this.Invoke(new Action<int>(SetTextFieldsPage2), param);
			} else {
				try {
					if (this.indexDevices < this.myListOfDevices.Count) {
					
						this.ParamDescText.Text =
							myListOfDevices[indexDevices].GetParametersDescriptionItem(param);
						this.ParamCodeText.Text = myListOfDevices[indexDevices].GetPid(param);
						this.ParamPDLText.Text = myListOfDevices[indexDevices].GetPdlSize(param).ToString();
						this.ParamDataText.Text = myFun.DataType(this.myListOfDevices[indexDevices].GetDataType(param));
						this.ParamCommandText.Text =
							myFun.ConvertToCommandClass(this.myListOfDevices[indexDevices].GetCommandClass(param));
						this.ParamUnitText.Text = myFun.UnitOfMeasure(this.myListOfDevices[indexDevices].GetUnit(param));
						this.ParamPrefixText.Text =
							myFun.ConvertToPrefix(this.myListOfDevices[indexDevices].GetPrefix(param));
						this.ParamMinValueText.Text =
							this.myListOfDevices[indexDevices].GetMinValidValue(param).ToString();
						this.ParamMaxValueText.Text =
							this.myListOfDevices[indexDevices].GetMaxValidValue(param).ToString();
						this.ParamDefaultValueText.Text =
							this.myListOfDevices[indexDevices].GetDefaultValue(param).ToString();
					
						// Passes the command class text to ManageGui along with the get and set
						// buttons.
						this.myGui.GetSetButton(this.ParamCommandText.Text, getButton, setButton);
					
						this.deviceHours.Text = myListOfDevices[indexDevices].DeviceHours.ToString();
						this.lampHours.Text = myListOfDevices[indexDevices].LampHours.ToString();
						this.LampStrikes.Text = myListOfDevices[indexDevices].LampStrikes.ToString();
						this.LampState.Text = myListOfDevices[indexDevices].LampState.ToString();
						this.PowerCicle.Text = myListOfDevices[indexDevices].PowerCycle.ToString();
						this.RealTimeClock.Text = myListOfDevices[indexDevices].RealTimeClock.ToString();
					}
				} catch (Exception ex) {
					Console.WriteLine(" " + ex);
				    
				}
			}
		}

		public void SetListOfPages(List<IntelHexPage> list)
		{
			this.myListOfPage = list;
		}


		public void SetInformationDeviceNumber(int myInformations)
		{
			this.informationDeviceNumber = myInformations;
		}

		/// <summary>
		/// Runs on a worker thread. Clearing isInDiscovery switches the discovery progress worker
		/// to its information phase, and CancelAsync ends that phase once the routine returns,
		/// whether or not any device was read.
		/// </summary>
		public void StartInformationsRoutine()
		{
			if (this.myListOfDevices.Count > 0) {
				this.myGui.SetButtonsState(false);
				// A fresh 513-entry table for every information run.
				this.dmxFootPrintAddress = new int[513];
				this.isInDiscovery = false;
				this.downloadDataComplete = false;
				if (!InformationsFound())
					MessageBox.Show("Not all information could be asked");
			}

			this.backgroundWorker2.CancelAsync();
			this.myGui.SetButtonsState(true);
		}

		/// <summary>
		/// Reads information for every discovered device; the result is false when not all
		/// information could be read.
		/// </summary>
		bool InformationsFound() =>
			myInformations.Get(myListOfDevices, count, treeViewDeviceList, treeViewParameters, this, myGui,
			                   indexDevices, dmxFootPrintAddress);


		/// <summary>
		/// Runs on its own thread: it resets shared state, runs discovery, and if any device
		/// answered it starts the communication thread and then the information routine in
		/// sequence.
		/// </summary>
		public void StartDiscovery()
		{
			this.isInDiscovery = true;
			this.firstStepDiscovery = true;
			this.downloadDataComplete = false;
			// Clears every sensor stop flag before the new device list replaces the old one.
			myFun.SetSemaphoreToInitialState(this.hasProgressBarToStop, this.hasGetStatusToStop);
			// While count stays -1, the discovery progress worker stops climbing at 45 percent
			// until discovery ends.
			this.count = -1;
			this.myGui.ClearComboBox(this.PersonalityBox);
			myListOfDevices = new List<Dispositivo>();
			this.informationDeviceNumber = 0;
			// Aborts any running sensor thread before the device list it reads is replaced.
			this.mySensorThread?.Abort();
			this.myGui.SetButtonsState(false);
			this.formFirstLoad = false;
			// Discovery fills myListOfDevices and returns the number of devices found.
			this.count = myDiscovery.Start(myThread, myListOfDevices, indexDevices, myGui, myStructure,
			                               ref firstStepDiscovery);


			this.myGui.SetLabelText(this.count);
			if (this.count > 0) {
				this.myGui.ListBoxAdd("\n\rDevice Count: " + this.count, this.listBox1);
			
				Console.WriteLine(this.count);
				// Starts the communication thread before the information requests go out.
				this.myThread.StartThread();
				StartInformationsRoutine();
			} else
				this.myGui.ListBoxAdd("No Devices Found", this.listBox1);

			this.myGui.SetButtonsState(true);
			this.isInDiscovery = false;
		}

		/// <summary>
		/// Opens one progress window only; if worker 2 is busy, a further call neither opens
		/// another window nor restarts it.
		/// </summary>
		public void StartDiscoveryForm()
		{
			if (!this.backgroundWorker2.IsBusy) {
			
				this.load = new LoadingForm(this);
				this.load.Show();
				this.backgroundWorker2.RunWorkerAsync();
			}
		}

		public void SetNumberOfDevicesFound(int numDevicesFound) => this.numDevicesFound = numDevicesFound;
		public int GetNumberOfDevicesFound() => this.numDevicesFound;

		/// <summary>
		/// Blocks its caller in 500 ms steps until SetFileFound(true) or SetFileInSearch(false),
		/// then shows the flashing progress window unless worker 3 is already busy.
		/// </summary>
		void StartFlashing()
		{
			SetCurrentPercent(0);
			WaitMilliseconds(500);
			if (!this.backgroundWorker3.IsBusy) {
				while (!this.fileFound) {
					WaitMilliseconds(500);
					if (!this.fileInSearch)
						return;
				}

				this.load = new LoadingForm(this);
				this.load.Show();
				this.backgroundWorker3.RunWorkerAsync();
			}
		}
		/// <summary>
		/// Reads the hex file into 64-byte pages and flashes the checked fixtures on their own
		/// thread, with the progress window; a hex file that fails its checksum flashes nothing.
		/// </summary>
		public void StartFirmwareUpgrade()
		{
			try {
				SetListOfPages(new ManageHexFile(this).ReadFileHex(this.myPathToHexFile, 64));
			} catch (ArgumentException) {
				MessageBox.Show("The hex file is corrupt: a record's checksum is wrong. Nothing was flashed.");
				return;
			}
			// Flasher gets the device list, the 64-byte pages just read and the EEPROM data by
			// ref, together with the GUI helper and the log.
			FlashMyDevice myFlasher = new FlashMyDevice(this, ref myListOfDevices, ref myListOfPage, myGui,
			                                            ref mylistOfEEdata, listBox1);
			// Flashing starts on its own thread before the progress window, so worker 3 polls
			// counters that are already moving.
			new Thread(myFlasher.StartFlashRoutine).Start();
			StartFlashing();
		}

		/// <summary>
		/// Starts the information-refresh progress window unless worker 1 is already running.
		/// </summary>
		public void StartGettingInformation()
		{
			if (this.backgroundWorker1.IsBusy) {
				return;
			
			}
			load = new LoadingForm(this);
			this.load.Show();
			this.backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on the sensor thread: it stops the loop for the previously shown device, records
		/// the current device as the new previous one, clears the sensor tree and reads the state
		/// of all sensors of the selected device.
		/// </summary>
		public void StartSensorRoutine()
		{
			SensorManagement mySensorManagement = new SensorManagement(this, this.treeViewSensors, this.label15,
			                                                           this.label25, this.label26, this.label27,
			                                                           this.label28, this.progressBar1);
			// Raising both flags for the old index ends that device's progress bar and status
			// loops.
			this.hasProgressBarToStop[this.previousState] = true;
			this.hasGetStatusToStop[this.previousState] = true;
			this.previousState = this.indexDevices;
			// Local copy of the device index, passed to SensorManagement together with the stop
			// flag arrays.
			int indice = this.indexDevices;
			this.myGui.ClearNodes(this.treeViewSensors);
			this.myProgressBar.SetSensorValue(0, 0, 0, 0, 0);
			if (this.indexDevices < this.myListOfDevices.Count) {
				mySensorManagement.GetSensorState(this.myListOfDevices, this.indexDevices,
				                                  this.myListOfDevices[indexDevices].SensorCount, this.mySensorNumber,
				                                  myGui, this.hasProgressBarToStop, indice, this.hasGetStatusToStop,
				                                  this.isThreadOnline);
			}
		}

		/// <summary>
		/// Same hand-over as StartSensorRoutine, but keeps the sensor tree and only redraws the bar
		/// for mySensorNumber.
		/// </summary>
		public void UpdateSensorBarRoutine()
		{
			SensorManagement mySensorManagement = new SensorManagement(this, this.treeViewSensors, this.label15,
			                                                           this.label25, this.label26, this.label27,
			                                                           this.label28, this.progressBar1);
			this.hasProgressBarToStop[this.previousState] = true;
			this.hasGetStatusToStop[this.previousState] = true;
			this.previousState = this.indexDevices;
			int indice = this.indexDevices;
			this.myProgressBar.SetSensorValue(0, 0, 0, 0, 0);
			if (this.indexDevices < this.myListOfDevices.Count) {
				mySensorManagement.DisplaySensor(this.myListOfDevices, this.indexDevices,
				                                 this.myListOfDevices[indexDevices].SensorCount, this.mySensorNumber,
				                                 myGui, this.hasProgressBarToStop, indice, this.hasGetStatusToStop,
				                                 this.isThreadOnline);
			}
		}

		/// <summary>
		/// Clears and reloads the parameter list of the given device; downloadDataComplete is
		/// passed by value, so Parameters.Get cannot change the field here, and EndRoutine sets it
		/// later.
		/// </summary>
		public void StartSupportedParametersRoutine(int indexDevices)
		{
			try {
				if (indexDevices < this.myListOfDevices.Count) {
					Console.WriteLine("index " + indexDevices);
				
					this.myListOfDevices[indexDevices].ClearParametersList();
					this.downloadDataComplete = false;
					this.myParameter.Get(indexDevices, this.myListOfDevices, this.myGui, this.downloadDataComplete,
					                     this.myParameter, this.treeViewParameters);
					
				}
			} catch (Exception) {
				throw;
			}
		}

		/// <summary>
		/// Marks all data as downloaded, which enables tree and sensor selection, then shows the
		/// first device and its first parameter.
		/// </summary>
		public void EndRoutine()
		{
			this.downloadDataComplete = true;
			this.indexDevices = 0;
			this.myListOfDevices[indexDevices].GetParametersDescriptionItem(0);
			SetTextFieldsPage2(indexDevices);
			this.myGui.DisplayIndex(this.myListOfDevices, this.downloadDataComplete, this.indexDevices);
		}

		/// <summary>
		/// Environment.Exit ends the process with exit code 1, taking every worker and sensor
		/// thread down with it.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			Application.ExitThread();
			Environment.Exit(1);
		}

		/// <summary>
		/// Polls the information counter. With count 3, each step is 100 / 4 = 25, so device number
		/// 1 shows 50; with count 6 integer division gives 14 per step and device 2 shows 42.
		/// </summary>
		void BackgroundWorker1DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
			if (worker != null) {
				worker.ReportProgress(0);
				WaitMilliseconds(500);
				// Ends only when informationDeviceNumber reaches count - 1.
				while (this.informationDeviceNumber != this.count - 1) {
					WaitMilliseconds(500);
					worker.ReportProgress(100 / (this.count + 1) * (this.informationDeviceNumber + 1));
					SetCurrentPercent(100 / (this.count + 1) * (this.informationDeviceNumber + 1));
					WaitMilliseconds(500);
				}
			}

			WaitMilliseconds(1000);
		}

		/// <summary>
		/// The message uses the two-decimal text while the bar takes the integer percent.
		/// </summary>
		void BackgroundWorker1ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			
			this.load.Message = "Refreshing informations... " + GetCurrentPercent() + "%";
			this.load.ProgressValue = e.ProgressPercentage;
		}

		void BackgroundWorker1RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			this.load.Close();
		}

		/// <summary>
		/// Has two phases: about one percent per second while discovery runs, then a share of the
		/// remaining range driven by the information counter.
		/// </summary>
		void BackgroundWorkerDiscoveryDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
			if (worker != null) {
				
				worker.ReportProgress(0);
				int workPerc = 0;
				// With count still -1 the loop stops after 45 steps; after count is set to 0 or
				// more it continues until discovery ends.
				while ((workPerc < 45 || this.count >= 0)) {
					WaitMilliseconds(1000);
					SetCurrentPercent(float.Parse(GetCurrentPercent()) + 1);
					workPerc++;
					worker.ReportProgress(workPerc);
					if (!isInDiscovery) {
						break;
					}
				}

				WaitMilliseconds(200);
				// Waits until discovery has finished before the information phase begins.
				while (this.isInDiscovery)
					WaitMilliseconds(200);

				WaitMilliseconds(200);
				int percent2;
				float previousPercentage = float.Parse(this.currentPercentToPrint);
				// Also ends when the information routine cancels, having stopped short of the last
				// device.
				while ((this.informationDeviceNumber != this.count - 1) && this.count > 0 && !worker.CancellationPending) {
					WaitMilliseconds(200);
					// Integer arithmetic: with workPerc 30, count 4 and device 2 the bar shows 30
					// + 70 * 2 / 4 = 65.
					percent2 = workPerc + (100 - workPerc) * this.informationDeviceNumber / this.count;
					// Same share on the float percent, starting from the value reached during
					// discovery.
					SetCurrentPercent(previousPercentage + (100.0f - previousPercentage) * this.informationDeviceNumber / this.count);
					if (percent2 <= 100)
						worker.ReportProgress(percent2);
					WaitMilliseconds(200);
				}
				// The window always ends at 100 percent, including after cancellation or when no
				// device was found.
				worker.ReportProgress(100);
				WaitMilliseconds(500);
			}
		}

		/// <summary>
		/// Shows a discovery or an information message depending on isInDiscovery, with one to
		/// three dots cycling on successive reports.
		/// </summary>
		void BackgroundWorkerDiscoveryProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			if (isInDiscovery) {
				switch (this.discoveryStringPoin) {
					case 0:
						this.load.Message = "Discovery in progress, \n\rplease wait.   " +
							e.ProgressPercentage + "%";
						this.discoveryStringPoin++;
						break;
					case 1:
						this.load.Message = "Discovery in progress, \n\rplease wait..  " +
							e.ProgressPercentage + "%";
						this.discoveryStringPoin++;
						break;
					case 2:
						this.load.Message = "Discovery in progress, \n\rplease wait... " +
							e.ProgressPercentage + "%";
						this.discoveryStringPoin = 0;
						break;
				}
			} else {
				switch (this.discoveryStringPoin) {
					case 0:
						this.load.Message = "Getting information, \n\rplease wait.   " + e.ProgressPercentage + "%";
						this.discoveryStringPoin++;
						break;
					case 1:
						this.load.Message = "Getting information, \n\rplease wait..  " + e.ProgressPercentage + "%";
						this.discoveryStringPoin++;
						break;
					case 2:
						this.load.Message = "Getting information, \n\rplease wait... " + e.ProgressPercentage + "%";
						this.discoveryStringPoin = 0;
						break;
				}
			}
			this.load.ProgressValue = e.ProgressPercentage;

		}

		void BackgroundWorkerDiscoveryRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			this.load.Close();
		}

		/// <summary>
		/// Flash progress is flashed pages over pages times devices, e.g. 5 of 10 pages × 2 devices
		/// gives 25 percent. When that product is 0 the loop never runs, so nothing is divided by
		/// zero.
		/// </summary>
		void BackgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;
			WaitMilliseconds(500);
			worker.ReportProgress(0);
			while (this.totalNumberOfFlash < (this.totalNumberOfPage * this.checkedFlashItems)) {
				WaitMilliseconds(200);
				worker.ReportProgress((this.totalNumberOfFlash * 100) / (this.totalNumberOfPage * this.checkedFlashItems));
				SetCurrentPercent((float)((this.totalNumberOfFlash * 100.0) / (this.totalNumberOfPage * this.checkedFlashItems)));
			}

			WaitMilliseconds(1000);
		}

		void BackgroundWorker3ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// Below 100 the two-decimal percent is shown; at 100 a fixed text is used.
			if (e.ProgressPercentage < 100)
				this.load.Message = "Flashing... " + GetCurrentPercent() + "%";
			else
				this.load.Message = "Flashing... 100,00%";
			this.load.ProgressValue = e.ProgressPercentage;
		}

		void BackgroundWorker3RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			load.Close();
		}


		/// <summary>
		/// Spins on a Stopwatch rather than sleeping, so the calling thread stays blocked and busy
		/// for at least the given milliseconds.
		/// </summary>
		static void WaitMilliseconds(int time)
		{
			System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
			timer.Start();
			while (timer.ElapsedMilliseconds < time) {
			}
		}


		void ButtonStartDmxClick(object sender, EventArgs e)
		{
			StartDMX();
		}

		/// <summary>
		/// Stops sensor polling and closes RDM communication before showing the DMX window and
		/// starting its output.
		/// </summary>
		void StartDMX()
		{
			
			this.mySensorThread?.Abort();
			myThread.CloseComunication();
			if (myDmxForm != null) {
				this.myDmxForm.ShowMyForm();
				this.myDmxForm.Show();
				this.myDmxForm.StartDMX();
			}
		}

		/// <summary>
		/// Builds the 6-byte destination UID from the addressing mode and sends the typed value for
		/// the shown parameter code, with its PDL size and valid range.
		/// </summary>
		void SetButtonClick(object sender, EventArgs e)
		{
			byte[] devId = new byte[6];
			Console.WriteLine(this.comboBox2.SelectedIndex);
			switch (comboBox2.SelectedItem.ToString()) {
					case Unicast:
						devId = myListOfDevices[indexDevices].DevId;
						break;
					case BroadCastEral:
						// Manufacturer broadcast: the first two bytes stay fixed and the device
						// part is all 0xFF.
						devId[0] = 0x45;
						devId[1] = 0x53;
						for (int i1 = 2; i1 < 6; i1++) {
							devId[i1] = 0xFF;
						}
						break;
					case FullBroadcast:
						// Full broadcast: every byte is 0xFF, which addresses all devices.
						for (int i = 0; i < 6; i++) {
							devId[i] = 0xFF;
						}
						break;
			}

			myRdmFunctions.SetParameterValue(devId, this.ParamSetGetValue.Text, this.ParamCodeText.Text,
			                                 this.ParamPDLText.Text, this.ParamMinValueText.Text,
			                                 this.ParamMaxValueText.Text);
		}


		/// <summary>
		/// Keeps label2 right of the centre; for a 1263 × 729 form it lands at x = 631 + 76 = 707,
		/// y = 729 / 12 = 60.
		/// </summary>
		void RdmController_SizeChanged(object sender, EventArgs e)
		{
			this.label2.Location = new System.Drawing.Point(this.Width / 2 + 76, this.Height / 12);
		}

		void ButtonUpgradeFirmwareClick(object sender, EventArgs e)
		{
			this.LoadCheckForm();
		}

		/// <summary>
		/// Clears the page list before a new upgrade and opens the device selection window, which
		/// gets the current device list and this form.
		/// </summary>
		void LoadCheckForm()
		{
			myCheckedListview = new ListView();
			myListOfPage = new List<IntelHexPage>();
			myCheckForm = new FirmwareCheckForm(myListOfDevices, this);
			myCheckForm.Show();
		}

		/// <summary>
		/// Replaces the checked UID list with the text of column 1 of every checked row.
		/// </summary>
		public void SetListView(ListView listView)
		{
			this.checkedUID = new List<String>();
			foreach (ListViewItem row in listView.Items) {
				if (row.Checked)
					this.checkedUID.Add(row.SubItems[1].Text);
				
			}
		}


		void ButtonSelectDeviceInfoClick(object sender, EventArgs e)
		{
			SelectDeviceInformationPage();
		}

		/// <summary>
		/// Leaving the parameters page also aborts the sensor thread and blocks new sensor threads.
		/// </summary>
		void SelectDeviceInformationPage()
		{
			this.tabControl1.SelectTab(this.tabPage1);
			this.buttonDeviceInformationPage.BackColor =
				Color.FromArgb(ManageGui.whiteRed, ManageGui.whiteGreen, ManageGui.whiteBlue);
			this.buttonParamatersAndSensorsPage.BackColor =
				Color.FromArgb(ManageGui.darkRed, ManageGui.darkGreen, ManageGui.darkBlue);
			this.isOkToStartSensorThread = false;
			StopSensorThread();
		}

		/// <summary>
		/// Only allows sensor polling; the thread starts on the next selection of a device or
		/// sensor.
		/// </summary>
		void SelectDeviceParamAndSensorPage()
		{
			this.tabControl1.SelectTab(this.tabPage2);
			this.buttonParamatersAndSensorsPage.BackColor =
				Color.FromArgb(ManageGui.whiteRed, ManageGui.whiteGreen, ManageGui.whiteBlue);
			this.buttonDeviceInformationPage.BackColor =
				Color.FromArgb(ManageGui.darkRed, ManageGui.darkGreen, ManageGui.darkBlue);
			this.isOkToStartSensorThread = true;
		}

		void ButtonSelectDeviceParamAndSensorPageClick(object sender, EventArgs e)
		{
			SelectDeviceParamAndSensorPage();
		}

		void ButtonGetInfoClick(object sender, EventArgs e)
		{
			StartGetInfo();
		}

		/// <summary>
		/// Re-reads device information on a new thread without opening a progress window.
		/// </summary>
		void StartGetInfo()
		{
			
			this.myGui.ClearComboBox(this.PersonalityBox);
			Console.WriteLine("Ricerca Informazioni");
			this.myInformationsThread = new Thread(StartInformationsRoutine);
			this.myInformationsThread.Start();
		}

		void ButtonStartDiscoveryClick(object sender, EventArgs e)
		{
			this.myGui.SetButtonsState(false);
			ResetDevicesFound();
			DiscoveryFun();
		}

		void ResetDevicesFound()
		{
			this.numDevicesFound = 0;
		}


		/// <summary>
		/// The node index of the selected parameter is used directly as the index into the device's
		/// parameter list, so the tree order must match the list order.
		/// </summary>
		void GetParameterValue(object sender, EventArgs e)
		{
			// Nothing to read until a parameter is chosen.
			if (this.treeViewParameters.SelectedNode == null)
				return;
			Dispositivo device = myListOfDevices[indexDevices];
			int parameterIndex = this.treeViewParameters.SelectedNode.Index;
			Parameters parameter = device.ListOfParameters[parameterIndex];
			this.ParamSetGetValue.Text = myRdmFunctions.GetParameterValue(device, parameter);
		}

		/// <summary>
		/// Runs identify on a thread pool task so the UI stays responsive.
		/// </summary>
		void Identify()
		{
			Task.Factory.StartNew(() => myIdentifyDevice.IdentifyDevices(indexDevices, myListOfDevices, this, myGui, this.IdentifyLabel));
		}

		void IdentifyAllOff()
		{
			 Task.Factory.StartNew(() => myIdentifyDevice.IdentifyOffAllDevices(false, myListOfDevices, this, myGui,
			                                                                    this.IdentifyLabel));
		}

		void ButtonIdentifyDeviceClick(object sender, EventArgs e)
		{
			Identify();
		}

		/// <summary>
		/// Form Load starts discovery at once.
		/// </summary>
		void LoadProgram(object sender, EventArgs e)
		{
			DiscoveryFun();
		}

		public void SetFileFound(bool value) => this.fileFound = value;

		public void SetFileInSearch(bool value) => this.fileInSearch = value;

		public void SetBreakTime(int value) => this.breakTime = value;

		public int GetCount() => this.count;

		public void SetFlashingDevices(int value) => this.flashingdevices = value;

		public void SetHexLoaded(bool value) => this.isHexLoaded = value;

		public void SetTotalNumberOfFlash(int value) => this.totalNumberOfFlash = value;

		public List<String> GetCheckedUID() => this.checkedUID;

		public int GetFlashingDevices() => this.flashingdevices;


		/// <summary>
		/// Aborts the previous sensor thread before starting a new one, so one sensor thread at
		/// most is held in mySensorThread.
		/// </summary>
		public void StartSensorThread()
		{
			this.mySensorThread?.Abort();
			this.mySensorThread = new Thread(StartSensorRoutine);
			this.mySensorThread.Start();
		}

		public void UpdateSensorBar()
		{
			this.mySensorThread?.Abort();
			this.mySensorThread = new Thread(UpdateSensorBarRoutine);
			this.mySensorThread.Start();
		}

		public void SetTotalNumberOfPages(int value) => this.totalNumberOfPage = value;


		public void StopSensorThread()
		{
			this.mySensorThread?.Abort();
		}

		public int GetTotalNumberOfPages() => this.totalNumberOfPage;

		public int GetBreakTime() => this.breakTime;

		public int GetTotalNumberOfFlash() => this.totalNumberOfFlash;


		void ButtonSaveChangesClick(object sender, EventArgs e)
		{
			Save(indexDevices);
		}

		/// <summary>
		/// Saves start address, label and personality through SaveInformation, passing the sensor
		/// stop flags, then rewrites that device's tree node from the device object.
		/// </summary>
		protected void Save(int myDeviceNumber)
		{
			if (this.myListOfDevices.Count > indexDevices) {
				
				myNewInformation.Save(this.hasGetStatusToStop, this.hasProgressBarToStop, myListOfDevices,
				                      myDeviceNumber, this, this.DMXstartAddress.Text, this.DeviceLabel.Text,
				                      this.myGui, this.PersonalityBox, this.PersonalityBox.SelectedIndex);


				UpdateTreeViewDeviceList(myDeviceNumber);
			}
		}

		/// <summary>
		/// Attaches the context menu only while the tree holds devices.
		/// </summary>
		void TreeViewDeviceList_Click(object sender, EventArgs e)
		{
			if (treeViewDeviceList.Nodes.Count > 0)
				this.treeViewDeviceList.ContextMenuStrip = this.contextMenuStrip1;
			else
				this.treeViewDeviceList.ContextMenuStrip = null;
		}


		/// <summary>
		/// Ignored until all data is downloaded and while a sort rebuilds the tree.
		/// </summary>
		void TreeViewDeviceListAfterSelect(object sender, TreeViewEventArgs e)
		{
			Console.WriteLine("\n\rNodo numero" + e.Node.Index);
			if (this.downloadDataComplete && !this.orderingList) {
				this.mySensorThread?.Abort();

				this.mySensorNumber = 0;
				// A node with children is a device node; a child line such as personality or start
				// address maps to its parent's index.
				this.indexDevices = e.Node.GetNodeCount(true) != 0 ? e.Node.Index : e.Node.Parent.Index;
				SetTextFieldsPage1(indexDevices);
				this.myGui.DisplayIndex(this.myListOfDevices, this.downloadDataComplete, this.indexDevices);
				this.mySensorThread?.Abort();
				if (this.isOkToStartSensorThread) {
					StartSensorThread();
				}

				this.myGui.UpdateFontTreeview(this.indexDevices, this.myListOfDevices, this.count);
				SetTextFieldsPage2(0);
				treeViewDeviceList.Focus();
			}
		}

		/// <summary>
		/// Four ordering choices; index 3, "None", is selected by default.
		/// </summary>
		void SetUpComboBoxOrderBy()
		{
			this.comboBoxOrderBy.Items.Clear();
			this.comboBoxOrderBy.Items.Add("OrderByName");
			this.comboBoxOrderBy.Items.Add("UID");
			this.comboBoxOrderBy.Items.Add("Start Address");
			this.comboBoxOrderBy.Items.Add("None");
			this.comboBoxOrderBy.SelectedIndex = 3;
		}

		/// <summary>
		/// Expects child node 1 to hold the personality line and child node 2 the start address
		/// line, and the node index to equal the list index.
		/// </summary>
		void UpdateTreeViewDeviceList(int myDeviceNumber)
		{
			this.treeViewDeviceList.Nodes[myDeviceNumber].Text =
				myListOfDevices[myDeviceNumber].DeviceModelDescription;
			this.treeViewDeviceList.Nodes[myDeviceNumber].Nodes[1].Text = "Personality: " +
				myListOfDevices[myDeviceNumber].GetPersonalityDescriptionItem(
					myListOfDevices[myDeviceNumber].PersonalityNumber - 1);
			this.treeViewDeviceList.Nodes[myDeviceNumber].Nodes[2].Text = "Start Address: " +
				myListOfDevices[myDeviceNumber].DmxStartAddress.ToString();
		}

		/// <summary>
		/// Remembers the chosen parameter, clears the old value and shows the new parameter's
		/// details.
		/// </summary>
		void TreeViewParametersAfterSelect(object sender, TreeViewEventArgs e)
		{
			indexParameters = e.Node.Index;
			
			this.myGui.ClearTextbox(this.ParamSetGetValue);
			SetTextFieldsPage2(indexParameters);
		}

		/// <summary>
		/// Selecting a sensor or one of its child lines redraws the bar for that sensor, but only
		/// after download and while the parameters page allows polling.
		/// </summary>
		void TreeViewSensorsAfterSelect(object sender, TreeViewEventArgs e)
		{
			if (this.downloadDataComplete && this.isOkToStartSensorThread) {
				this.mySensorNumber = e.Node.GetNodeCount(true) != 0 ? e.Node.Index : e.Node.Parent.Index;
				UpdateSensorBar();
			}
		}

		/// <summary>
		/// Sorts by the chosen criterion and rebuilds the tree from devices that are online; the
		/// flag is cleared afterwards even when no list exists.
		/// </summary>
		void ComboBoxOrderBy_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.myListOfDevices != null) {
				// Suppresses TreeViewDeviceListAfterSelect while the tree is cleared and refilled.
				this.orderingList = true;
				SortingClass mySorter = new SortingClass(this.myListOfDevices);
				this.myListOfDevices = mySorter.OrderMyList(this.comboBoxOrderBy.SelectedIndex);
				this.myGui.ClearNodes(this.treeViewDeviceList);
				for (int deviceIndex = 0; deviceIndex < this.myListOfDevices.Count; deviceIndex++) {
					if (myListOfDevices[deviceIndex].DeviceOnline)
						this.myGui.TreeView1Add(deviceIndex, myListOfDevices, this.myListOfDevices.Count);
				}

				this.myGui.UpdateFontTreeview(0, myListOfDevices, myListOfDevices.Count);
			}

			this.orderingList = false;
		}

		/// <summary>
		/// Selects the node under any mouse click, so the context menu acts on the device that was
		/// clicked.
		/// </summary>
		void TreeViewDeviceList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			this.treeViewDeviceList.SelectedNode = e.Node;
		}

		void IdentifyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Identify();
		}

		/// <summary>
		/// Pins the device UID array so its pointer stays valid for the reset call, with a 10-byte
		/// buffer for data.
		/// </summary>
		unsafe void ResetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			byte[] data = new byte[10];
			fixed (byte* dev = this.myListOfDevices[indexDevices].DevId)
			RdmFunctions.ResetDeviceState(dev, data);
		}

		void TableLayoutPanel4_Paint(object sender, PaintEventArgs e)
		{
		}
		/// <summary>
		/// Opens the delay settings seeded with the current queue and main-thread wait values.
		/// </summary>
		void ButtonThreadSelectDelaysClick(object sender, EventArgs e)
		{
			this.mySettingsForm = new GUI.FormSettings(myRdmFunctions);
			this.mySettingsForm.SetTrackAfterQueue(StaticConstants.WaitAfterQueue);
			this.mySettingsForm.SetTrackBeforeQueue(StaticConstants.WaitBeforeQueue);
			this.mySettingsForm.SetTrackMainThread(StaticConstants.MainThreadSleepTime);
			this.mySettingsForm.Show();
		}

	
		/// <summary>
		/// Re-reads information of the selected device only.
		/// </summary>
		void UpdateDeviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myInformations.RefreshDeviceInformation(this.myListOfDevices, this.treeViewDeviceList,
			                                        this.treeViewParameters, this, this.myGui, this.indexDevices);
		}

		/// <summary>
		/// Container for designer components such as the context menu and image list.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes designer components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler on this form, including the three
		/// workers and the Load handler that starts discovery.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RdmController));
			this.treeViewDeviceList = new TreeView();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.identifyToolStripMenuItem = new ToolStripMenuItem();
			this.resetToolStripMenuItem = new ToolStripMenuItem();
			this.updateDeviceToolStripMenuItem = new ToolStripMenuItem();
			this.label21 = new Label();
			this.label22 = new Label();
			this.panel1 = new Panel();
			this.tableLayoutPanel14 = new TableLayoutPanel();
			this.panel16 = new Panel();
			this.comboBoxOrderBy = new ComboBox();
			this.label30 = new Label();
			this.panel15 = new Panel();
			this.listBox1 = new ListBox();
			this.panel11 = new Panel();
			this.panel2 = new Panel();
			this.pictureBox1 = new PictureBox();
			this.label46 = new Label();
			this.label49 = new Label();
			this.label48 = new Label();
			this.label47 = new Label();
			this.IdentifyLabel = new Label();
			this.label45 = new Label();
			this.panel5 = new Panel();
			this.panel10 = new Panel();
			this.panel14 = new Panel();
			this.buttonChangeDelay = new Button();
			this.panel6 = new Panel();
			this.panel9 = new Panel();
			this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.openFileDialog1 = new OpenFileDialog();
			this.panel7 = new Panel();
			this.panel8 = new Panel();
			this.panel12 = new Panel();
			this.panel3 = new Panel();
			this.panel13 = new Panel();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.imageList1 = new ImageList(this.components);
			this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
			this.tabControl1 = new FixedTabControl();
			this.tabPage1 = new TabPage();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.SoftwareVersion = new TextBox();
			this.label51 = new Label();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label37 = new Label();
			this.DeviceID = new TextBox();
			this.label38 = new Label();
			this.DeviceLabel = new TextBox();
			this.BootSoftwareVersion = new TextBox();
			this.label39 = new Label();
			this.RDMprotocolVersion = new TextBox();
			this.DeviceModelDescription = new TextBox();
			this.label41 = new Label();
			this.ManufacturerLabel = new TextBox();
			this.label4 = new Label();
			this.SoftwareVersionID = new TextBox();
			this.tableLayoutPanel4 = new TableLayoutPanel();
			this.label5 = new Label();
			this.FootPrint = new TextBox();
			this.label6 = new Label();
			this.LampMode = new TextBox();
			this.label42 = new Label();
			this.PersonalityBox = new ComboBox();
			this.label7 = new Label();
			this.SensorCount = new TextBox();
			this.label9 = new Label();
			this.DMXstartAddress = new NumericUpDown();
			this.SubDeviceCount = new TextBox();
			this.label8 = new Label();
			this.label40 = new Label();
			this.tableLayoutPanel16 = new TableLayoutPanel();
			this.tableLayoutPanel17 = new TableLayoutPanel();
			this.tabPage2 = new TabPage();
			this.panel4 = new Panel();
			this.tableLayoutPanel5 = new TableLayoutPanel();
			this.tableLayoutPanel6 = new TableLayoutPanel();
			this.treeViewParameters = new TreeView();
			this.label23 = new Label();
			this.tableLayoutPanel7 = new TableLayoutPanel();
			this.label24 = new Label();
			this.treeViewSensors = new TreeView();
			this.tableLayoutPanel8 = new TableLayoutPanel();
			this.label29 = new Label();
			this.ParamSetGetValue = new TextBox();
			this.tableLayoutPanel9 = new TableLayoutPanel();
			this.label44 = new Label();
			this.label43 = new Label();
			this.getButton = new Button();
			this.setButton = new Button();
			this.label19 = new Label();
			this.ParamMaxValueText = new TextBox();
			this.label20 = new Label();
			this.ParamDefaultValueText = new TextBox();
			this.label18 = new Label();
			this.ParamMinValueText = new TextBox();
			this.label16 = new Label();
			this.ParamUnitText = new TextBox();
			this.ParamPDLText = new TextBox();
			this.label12 = new Label();
			this.label11 = new Label();
			this.label10 = new Label();
			this.ParamCodeText = new TextBox();
			this.ParamDescText = new TextBox();
			this.label17 = new Label();
			this.label14 = new Label();
			this.label13 = new Label();
			this.ParamPrefixText = new TextBox();
			this.ParamCommandText = new TextBox();
			this.ParamDataText = new TextBox();
			this.comboBox2 = new ComboBox();
			this.tableLayoutPanel10 = new TableLayoutPanel();
			this.tableLayoutPanel13 = new TableLayoutPanel();
			this.label31 = new Label();
			this.RealTimeClock = new TextBox();
			this.label36 = new Label();
			this.deviceHours = new TextBox();
			this.label33 = new Label();
			this.PowerCicle = new TextBox();
			this.label35 = new Label();
			this.label34 = new Label();
			this.LampState = new TextBox();
			this.lampHours = new TextBox();
			this.label32 = new Label();
			this.LampStrikes = new TextBox();
			this.tableLayoutPanel11 = new TableLayoutPanel();
			this.label26 = new Label();
			this.label27 = new Label();
			this.progressBar1 = new ProgressBar();
			this.tableLayoutPanel15 = new TableLayoutPanel();
			this.tableLayoutPanel12 = new TableLayoutPanel();
			this.label28 = new Label();
			this.label25 = new Label();
			this.label15 = new Label();
			this.buttonIdentify = new RoundedButton();
			this.buttonRefreshInfo = new RoundedButton();
			this.buttonDiscovery = new RoundedButton();
			this.buttonDmx = new RoundedButton();
			this.buttonUpgradeFirmware = new RoundedButton();
			this.buttonSaveChanges = new RoundedButton();
			this.buttonDeviceInformationPage = new RoundedButton();
			this.buttonParamatersAndSensorsPage = new RoundedButton();
			this.contextMenuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel14.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel5.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel13.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DMXstartAddress)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.tableLayoutPanel10.SuspendLayout();
			this.tableLayoutPanel13.SuspendLayout();
			this.tableLayoutPanel11.SuspendLayout();
			this.tableLayoutPanel12.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeViewDeviceList
			// 
			this.treeViewDeviceList.Dock = DockStyle.Fill;
			this.treeViewDeviceList.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.treeViewDeviceList.ForeColor = Color.Black;
			this.treeViewDeviceList.Location = new Point(0, 26);
			this.treeViewDeviceList.Margin = new Padding(0);
			this.treeViewDeviceList.Name = "treeViewDeviceList";
			this.treeViewDeviceList.Size = new Size(283, 414);
			this.treeViewDeviceList.TabIndex = 22;
			this.treeViewDeviceList.AfterSelect += new TreeViewEventHandler(this.TreeViewDeviceListAfterSelect);
			this.treeViewDeviceList.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TreeViewDeviceList_NodeMouseClick);
			this.treeViewDeviceList.MouseClick += new MouseEventHandler(this.TreeViewDeviceList_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.identifyToolStripMenuItem,
				this.resetToolStripMenuItem,
				this.updateDeviceToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(151, 70);
			// 
			// identifyToolStripMenuItem
			// 
			this.identifyToolStripMenuItem.Name = "identifyToolStripMenuItem";
			this.identifyToolStripMenuItem.Size = new Size(150, 22);
			this.identifyToolStripMenuItem.Text = "Identify";
			this.identifyToolStripMenuItem.Click += new EventHandler(this.IdentifyToolStripMenuItem_Click);
			// 
			// resetToolStripMenuItem
			// 
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			this.resetToolStripMenuItem.Size = new Size(150, 22);
			this.resetToolStripMenuItem.Text = "Reset";
			this.resetToolStripMenuItem.Click += new EventHandler(this.ResetToolStripMenuItem_Click);
			// 
			// updateDeviceToolStripMenuItem
			// 
			this.updateDeviceToolStripMenuItem.Name = "updateDeviceToolStripMenuItem";
			this.updateDeviceToolStripMenuItem.Size = new Size(150, 22);
			this.updateDeviceToolStripMenuItem.Text = "Update Device";
			this.updateDeviceToolStripMenuItem.Click += new EventHandler(this.UpdateDeviceToolStripMenuItem_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Dock = DockStyle.Top;
			this.label21.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label21.ForeColor = Color.White;
			this.label21.Location = new Point(0, 0);
			this.label21.Name = "label21";
			this.label21.Padding = new Padding(0, 3, 0, 3);
			this.label21.Size = new Size(97, 26);
			this.label21.TabIndex = 23;
			this.label21.Text = "Device List";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.BackColor = Color.Transparent;
			this.label22.Dock = DockStyle.Top;
			this.label22.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label22.ForeColor = Color.White;
			this.label22.Location = new Point(0, 0);
			this.label22.Name = "label22";
			this.label22.Padding = new Padding(0, 3, 0, 3);
			this.label22.Size = new Size(39, 26);
			this.label22.TabIndex = 24;
			this.label22.Text = "Log";
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(6, 75, 122);
			this.panel1.Controls.Add(this.tableLayoutPanel14);
			this.panel1.Controls.Add(this.panel15);
			this.panel1.Controls.Add(this.panel11);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 74);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(289, 655);
			this.panel1.TabIndex = 24;
			// 
			// tableLayoutPanel14
			// 
			this.tableLayoutPanel14.BackColor = Color.FromArgb(41, 43, 44);
			this.tableLayoutPanel14.ColumnCount = 1;
			this.tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel14.Controls.Add(this.panel16, 0, 2);
			this.tableLayoutPanel14.Controls.Add(this.comboBoxOrderBy, 0, 1);
			this.tableLayoutPanel14.Controls.Add(this.label30, 0, 0);
			this.tableLayoutPanel14.Dock = DockStyle.Fill;
			this.tableLayoutPanel14.ForeColor = Color.FromArgb(41, 43, 44);
			this.tableLayoutPanel14.Location = new Point(0, 0);
			this.tableLayoutPanel14.Name = "tableLayoutPanel14";
			this.tableLayoutPanel14.RowCount = 3;
			this.tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			this.tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			this.tableLayoutPanel14.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel14.Size = new Size(289, 496);
			this.tableLayoutPanel14.TabIndex = 46;
			// 
			// panel16
			// 
			this.panel16.BackColor = Color.FromArgb(41, 43, 44);
			this.panel16.Controls.Add(this.treeViewDeviceList);
			this.panel16.Controls.Add(this.label21);
			this.panel16.Dock = DockStyle.Fill;
			this.panel16.Location = new Point(3, 53);
			this.panel16.Name = "panel16";
			this.panel16.Size = new Size(283, 440);
			this.panel16.TabIndex = 41;
			// 
			// comboBoxOrderBy
			// 
			this.comboBoxOrderBy.BackColor = Color.White;
			this.comboBoxOrderBy.Dock = DockStyle.Fill;
			this.comboBoxOrderBy.FormattingEnabled = true;
			this.comboBoxOrderBy.Location = new Point(3, 28);
			this.comboBoxOrderBy.Name = "comboBoxOrderBy";
			this.comboBoxOrderBy.Size = new Size(283, 21);
			this.comboBoxOrderBy.TabIndex = 42;
			this.comboBoxOrderBy.SelectedIndexChanged += new EventHandler(this.ComboBoxOrderBy_SelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.BackColor = Color.FromArgb(41, 43, 44);
			this.label30.Dock = DockStyle.Fill;
			this.label30.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			this.label30.ForeColor = Color.White;
			this.label30.Location = new Point(3, 0);
			this.label30.Name = "label30";
			this.label30.Size = new Size(283, 25);
			this.label30.TabIndex = 43;
			this.label30.Text = "Order By";
			// 
			// panel15
			// 
			this.panel15.BackColor = Color.FromArgb(41, 43, 44);
			this.panel15.Controls.Add(this.listBox1);
			this.panel15.Controls.Add(this.label22);
			this.panel15.Dock = DockStyle.Bottom;
			this.panel15.Location = new Point(0, 496);
			this.panel15.Margin = new Padding(0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new Size(289, 159);
			this.panel15.TabIndex = 45;
			// 
			// listBox1
			// 
			this.listBox1.Dock = DockStyle.Bottom;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new Point(0, 77);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new Size(289, 82);
			this.listBox1.TabIndex = 25;
			// 
			// panel11
			// 
			this.panel11.Location = new Point(289, 3);
			this.panel11.Name = "panel11";
			this.panel11.Size = new Size(928, 626);
			this.panel11.TabIndex = 44;
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.FromArgb(41, 43, 44);
			this.panel2.BackgroundImageLayout = ImageLayout.Zoom;
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new Padding(10);
			this.panel2.Size = new Size(289, 74);
			this.panel2.TabIndex = 25;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = DockStyle.Fill;
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(10, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(269, 54);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label46
			// 
			this.label46.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label46.Font = new Font("Microsoft Sans Serif", 9F);
			this.label46.ForeColor = Color.White;
			this.label46.Location = new Point(3, 0);
			this.label46.Name = "label46";
			this.label46.Size = new Size(156, 23);
			this.label46.TabIndex = 69;
			this.label46.Text = "DMX";
			this.label46.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label49
			// 
			this.label49.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label49.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label49.ForeColor = Color.White;
			this.label49.Location = new Point(165, 0);
			this.label49.Name = "label49";
			this.label49.Size = new Size(156, 23);
			this.label49.TabIndex = 67;
			this.label49.Text = "Upgrade Firmware";
			this.label49.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label48
			// 
			this.label48.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label48.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label48.ForeColor = Color.White;
			this.label48.Location = new Point(813, 0);
			this.label48.Name = "label48";
			this.label48.Size = new Size(158, 23);
			this.label48.TabIndex = 66;
			this.label48.Text = "Refresh Information";
			this.label48.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label47
			// 
			this.label47.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label47.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label47.ForeColor = Color.White;
			this.label47.Location = new Point(651, 0);
			this.label47.Name = "label47";
			this.label47.Size = new Size(156, 23);
			this.label47.TabIndex = 65;
			this.label47.Text = "Discovery";
			this.label47.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// IdentifyLabel
			// 
			this.IdentifyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.IdentifyLabel.Font = new Font("Microsoft Sans Serif", 9F);
			this.IdentifyLabel.ForeColor = Color.White;
			this.IdentifyLabel.Location = new Point(489, 0);
			this.IdentifyLabel.Name = "IdentifyLabel";
			this.IdentifyLabel.Size = new Size(156, 23);
			this.IdentifyLabel.TabIndex = 64;
			this.IdentifyLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label45
			// 
			this.label45.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label45.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label45.ForeColor = Color.White;
			this.label45.Location = new Point(327, 0);
			this.label45.Name = "label45";
			this.label45.Size = new Size(156, 23);
			this.label45.TabIndex = 63;
			this.label45.Text = "Save Changes";
			this.label45.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// panel5
			// 
			this.panel5.BackColor = Color.FromArgb(6, 75, 122);
			this.panel5.Controls.Add(this.panel10);
			this.panel5.Controls.Add(this.panel9);
			this.panel5.Dock = DockStyle.Top;
			this.panel5.Location = new Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(974, 74);
			this.panel5.TabIndex = 40;
			// 
			// panel10
			// 
			this.panel10.BackColor = Color.FromArgb(41, 43, 44);
			this.panel10.Controls.Add(this.panel14);
			this.panel10.Dock = DockStyle.Fill;
			this.panel10.Location = new Point(256, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new Size(718, 74);
			this.panel10.TabIndex = 43;
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.buttonChangeDelay);
			this.panel14.Controls.Add(this.panel6);
			this.panel14.Dock = DockStyle.Right;
			this.panel14.Location = new Point(635, 0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new Size(83, 74);
			this.panel14.TabIndex = 0;
			// 
			// buttonChangeDelay
			// 
			this.buttonChangeDelay.BackColor = Color.Transparent;
			this.buttonChangeDelay.FlatAppearance.BorderSize = 0;
			this.buttonChangeDelay.FlatStyle = FlatStyle.Flat;
			this.buttonChangeDelay.ForeColor = Color.Transparent;
			this.buttonChangeDelay.Location = new Point(3, 44);
			this.buttonChangeDelay.Name = "buttonChangeDelay";
			this.buttonChangeDelay.Size = new Size(75, 23);
			this.buttonChangeDelay.TabIndex = 42;
			this.buttonChangeDelay.UseVisualStyleBackColor = false;
			this.buttonChangeDelay.Click += new EventHandler(this.ButtonThreadSelectDelaysClick);
			// 
			// panel6
			// 
			this.panel6.BackgroundImage = ((Image)(resources.GetObject("panel6.BackgroundImage")));
			this.panel6.BackgroundImageLayout = ImageLayout.Zoom;
			this.panel6.Location = new Point(3, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(76, 38);
			this.panel6.TabIndex = 41;
			this.panel6.Click += new EventHandler(this.ButtonThreadSelectDelaysClick);
			// 
			// panel9
			// 
			this.panel9.BackColor = Color.FromArgb(41, 43, 44);
			this.panel9.Controls.Add(this.buttonDeviceInformationPage);
			this.panel9.Controls.Add(this.buttonParamatersAndSensorsPage);
			this.panel9.Dock = DockStyle.Left;
			this.panel9.Location = new Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(256, 74);
			this.panel9.TabIndex = 42;
			// 
			// backgroundWorker2
			// 
			this.backgroundWorker2.WorkerReportsProgress = true;
			this.backgroundWorker2.WorkerSupportsCancellation = true;
			this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerDiscoveryDoWork);
			this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerDiscoveryProgress);
			this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerDiscoveryRunWorkerCompleted);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker1ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1RunWorkerCompleted);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.panel1);
			this.panel7.Controls.Add(this.panel2);
			this.panel7.Dock = DockStyle.Left;
			this.panel7.Location = new Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(289, 729);
			this.panel7.TabIndex = 26;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.panel12);
			this.panel8.Controls.Add(this.panel5);
			this.panel8.Dock = DockStyle.Fill;
			this.panel8.Location = new Point(289, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(974, 729);
			this.panel8.TabIndex = 41;
			// 
			// panel12
			// 
			this.panel12.BackColor = Color.FromArgb(8, 113, 177);
			this.panel12.Controls.Add(this.panel3);
			this.panel12.Controls.Add(this.panel13);
			this.panel12.Dock = DockStyle.Fill;
			this.panel12.Location = new Point(0, 74);
			this.panel12.Name = "panel12";
			this.panel12.Size = new Size(974, 655);
			this.panel12.TabIndex = 44;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tabControl1);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(974, 545);
			this.panel3.TabIndex = 2;
			// 
			// panel13
			// 
			this.panel13.BackColor = Color.FromArgb(83, 87, 97);
			this.panel13.Controls.Add(this.tableLayoutPanel1);
			this.panel13.Dock = DockStyle.Bottom;
			this.panel13.Location = new Point(0, 545);
			this.panel13.Name = "panel13";
			this.panel13.Size = new Size(974, 110);
			this.panel13.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel1.Controls.Add(this.label48, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonIdentify, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.buttonRefreshInfo, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.buttonDiscovery, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.label47, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonDmx, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label49, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.IdentifyLabel, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.label46, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonUpgradeFirmware, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label45, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonSaveChanges, 2, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Bottom;
			this.tableLayoutPanel1.Location = new Point(0, 12);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 76F));
			this.tableLayoutPanel1.Size = new Size(974, 98);
			this.tableLayoutPanel1.TabIndex = 58;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "ic_info_white_48dp_1x.png");
			this.imageList1.Images.SetKeyName(1, "parameters.png");
			// 
			// backgroundWorker3
			// 
			this.backgroundWorker3.WorkerReportsProgress = true;
			this.backgroundWorker3.WorkerSupportsCancellation = true;
			this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker3_DoWork);
			this.backgroundWorker3.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker3ProgressChanged);
			this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker3RunWorkerCompleted);
			// 
			// tabControl1
			// 
			this.tabControl1.Appearance = TabAppearance.FlatButtons;
			this.tabControl1.BackColor = Color.FromArgb(83, 87, 97);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(974, 545);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tableLayoutPanel2);
			this.tabPage1.ForeColor = Color.FromArgb(83, 87, 97);
			this.tabPage1.Location = new Point(4, 28);
			this.tabPage1.Margin = new Padding(0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(966, 513);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 1, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.ForeColor = Color.FromArgb(83, 87, 97);
			this.tableLayoutPanel2.Location = new Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new Size(960, 507);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.81013F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65.18987F));
			this.tableLayoutPanel3.Controls.Add(this.SoftwareVersion, 1, 8);
			this.tableLayoutPanel3.Controls.Add(this.label51, 0, 8);
			this.tableLayoutPanel3.Controls.Add(this.label1, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.label2, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.label3, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.label37, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.DeviceID, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.label38, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.DeviceLabel, 1, 6);
			this.tableLayoutPanel3.Controls.Add(this.BootSoftwareVersion, 1, 5);
			this.tableLayoutPanel3.Controls.Add(this.label39, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.RDMprotocolVersion, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.DeviceModelDescription, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.label41, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.ManufacturerLabel, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.label4, 0, 7);
			this.tableLayoutPanel3.Controls.Add(this.SoftwareVersionID, 1, 7);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new Point(3, 3);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 10;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 5.555556F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new Size(474, 501);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// SoftwareVersion
			// 
			this.SoftwareVersion.Enabled = false;
			this.SoftwareVersion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SoftwareVersion.ForeColor = Color.Black;
			this.SoftwareVersion.Location = new Point(168, 219);
			this.SoftwareVersion.Name = "SoftwareVersion";
			this.SoftwareVersion.Size = new Size(180, 20);
			this.SoftwareVersion.TabIndex = 38;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label51.ForeColor = Color.White;
			this.label51.Location = new Point(3, 216);
			this.label51.Name = "label51";
			this.label51.Padding = new Padding(0, 5, 0, 0);
			this.label51.Size = new Size(124, 21);
			this.label51.TabIndex = 37;
			this.label51.Text = "Software Version";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(3, 27);
			this.label1.Name = "label1";
			this.label1.Padding = new Padding(0, 5, 0, 0);
			this.label1.Size = new Size(107, 27);
			this.label1.TabIndex = 3;
			this.label1.Text = "RDM Protocol Version";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(3, 54);
			this.label2.Name = "label2";
			this.label2.Padding = new Padding(0, 5, 0, 0);
			this.label2.Size = new Size(122, 21);
			this.label2.TabIndex = 4;
			this.label2.Text = "Device Model ID";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(3, 81);
			this.label3.Name = "label3";
			this.label3.Padding = new Padding(0, 5, 0, 0);
			this.label3.Size = new Size(33, 21);
			this.label3.TabIndex = 5;
			this.label3.Text = "UID";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label37.ForeColor = Color.White;
			this.label37.Location = new Point(3, 135);
			this.label37.Name = "label37";
			this.label37.Padding = new Padding(0, 5, 0, 0);
			this.label37.Size = new Size(96, 21);
			this.label37.TabIndex = 30;
			this.label37.Text = "Boot Version";
			// 
			// DeviceID
			// 
			this.DeviceID.Enabled = false;
			this.DeviceID.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.DeviceID.ForeColor = Color.White;
			this.DeviceID.Location = new Point(168, 84);
			this.DeviceID.Name = "DeviceID";
			this.DeviceID.Size = new Size(180, 21);
			this.DeviceID.TabIndex = 14;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label38.ForeColor = Color.White;
			this.label38.Location = new Point(3, 162);
			this.label38.Name = "label38";
			this.label38.Padding = new Padding(0, 5, 0, 0);
			this.label38.Size = new Size(99, 21);
			this.label38.TabIndex = 31;
			this.label38.Text = "Device Label";
			// 
			// DeviceLabel
			// 
			this.DeviceLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.DeviceLabel.ForeColor = Color.Black;
			this.DeviceLabel.Location = new Point(168, 165);
			this.DeviceLabel.Name = "DeviceLabel";
			this.DeviceLabel.Size = new Size(180, 20);
			this.DeviceLabel.TabIndex = 28;
			// 
			// BootSoftwareVersion
			// 
			this.BootSoftwareVersion.Enabled = false;
			this.BootSoftwareVersion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.BootSoftwareVersion.ForeColor = Color.Black;
			this.BootSoftwareVersion.Location = new Point(168, 138);
			this.BootSoftwareVersion.Name = "BootSoftwareVersion";
			this.BootSoftwareVersion.Size = new Size(180, 20);
			this.BootSoftwareVersion.TabIndex = 27;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label39.ForeColor = Color.White;
			this.label39.Location = new Point(3, 0);
			this.label39.Name = "label39";
			this.label39.Size = new Size(101, 27);
			this.label39.TabIndex = 32;
			this.label39.Text = "Device Information";
			// 
			// RDMprotocolVersion
			// 
			this.RDMprotocolVersion.Enabled = false;
			this.RDMprotocolVersion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.RDMprotocolVersion.ForeColor = Color.White;
			this.RDMprotocolVersion.Location = new Point(168, 30);
			this.RDMprotocolVersion.Name = "RDMprotocolVersion";
			this.RDMprotocolVersion.Size = new Size(180, 20);
			this.RDMprotocolVersion.TabIndex = 12;
			// 
			// DeviceModelDescription
			// 
			this.DeviceModelDescription.Enabled = false;
			this.DeviceModelDescription.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.DeviceModelDescription.ForeColor = Color.White;
			this.DeviceModelDescription.Location = new Point(168, 57);
			this.DeviceModelDescription.Name = "DeviceModelDescription";
			this.DeviceModelDescription.Size = new Size(180, 20);
			this.DeviceModelDescription.TabIndex = 13;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label41.ForeColor = Color.White;
			this.label41.Location = new Point(3, 108);
			this.label41.Name = "label41";
			this.label41.Padding = new Padding(0, 5, 0, 0);
			this.label41.Size = new Size(139, 21);
			this.label41.TabIndex = 34;
			this.label41.Text = "Manufacturer Label";
			// 
			// ManufacturerLabel
			// 
			this.ManufacturerLabel.Enabled = false;
			this.ManufacturerLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ManufacturerLabel.ForeColor = Color.Black;
			this.ManufacturerLabel.Location = new Point(168, 111);
			this.ManufacturerLabel.Name = "ManufacturerLabel";
			this.ManufacturerLabel.Size = new Size(180, 20);
			this.ManufacturerLabel.TabIndex = 29;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(3, 189);
			this.label4.Name = "label4";
			this.label4.Padding = new Padding(0, 5, 0, 0);
			this.label4.Size = new Size(143, 21);
			this.label4.TabIndex = 6;
			this.label4.Text = "Software Version ID";
			// 
			// SoftwareVersionID
			// 
			this.SoftwareVersionID.Enabled = false;
			this.SoftwareVersionID.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SoftwareVersionID.ForeColor = Color.Black;
			this.SoftwareVersionID.Location = new Point(168, 192);
			this.SoftwareVersionID.Name = "SoftwareVersionID";
			this.SoftwareVersionID.Size = new Size(180, 20);
			this.SoftwareVersionID.TabIndex = 15;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35.86498F));
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64.13502F));
			this.tableLayoutPanel4.Controls.Add(this.label5, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.FootPrint, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.label6, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.LampMode, 1, 6);
			this.tableLayoutPanel4.Controls.Add(this.label42, 0, 6);
			this.tableLayoutPanel4.Controls.Add(this.PersonalityBox, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.label7, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.SensorCount, 1, 5);
			this.tableLayoutPanel4.Controls.Add(this.label9, 0, 5);
			this.tableLayoutPanel4.Controls.Add(this.DMXstartAddress, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.SubDeviceCount, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.label8, 0, 4);
			this.tableLayoutPanel4.Controls.Add(this.label40, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel16, 1, 9);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel17, 0, 9);
			this.tableLayoutPanel4.Dock = DockStyle.Fill;
			this.tableLayoutPanel4.Location = new Point(483, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 10;
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5.557777F));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 49.98001F));
			this.tableLayoutPanel4.Size = new Size(474, 501);
			this.tableLayoutPanel4.TabIndex = 0;
			this.tableLayoutPanel4.Paint += new PaintEventHandler(this.TableLayoutPanel4_Paint);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(3, 27);
			this.label5.Name = "label5";
			this.label5.Padding = new Padding(0, 5, 0, 0);
			this.label5.Size = new Size(128, 21);
			this.label5.TabIndex = 7;
			this.label5.Text = "DMX512 Footprint";
			// 
			// FootPrint
			// 
			this.FootPrint.Enabled = false;
			this.FootPrint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FootPrint.ForeColor = Color.White;
			this.FootPrint.Location = new Point(173, 30);
			this.FootPrint.Name = "FootPrint";
			this.FootPrint.Size = new Size(180, 20);
			this.FootPrint.TabIndex = 16;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = Color.White;
			this.label6.Location = new Point(3, 54);
			this.label6.Name = "label6";
			this.label6.Padding = new Padding(0, 5, 0, 0);
			this.label6.Size = new Size(145, 21);
			this.label6.TabIndex = 8;
			this.label6.Text = "DMX512 Personality";
			// 
			// LampMode
			// 
			this.LampMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LampMode.ForeColor = Color.Black;
			this.LampMode.Location = new Point(173, 165);
			this.LampMode.Name = "LampMode";
			this.LampMode.Size = new Size(180, 20);
			this.LampMode.TabIndex = 35;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label42.ForeColor = Color.White;
			this.label42.Location = new Point(3, 162);
			this.label42.Name = "label42";
			this.label42.Padding = new Padding(0, 5, 0, 0);
			this.label42.Size = new Size(111, 21);
			this.label42.TabIndex = 36;
			this.label42.Text = "Lamp On Mode";
			// 
			// PersonalityBox
			// 
			this.PersonalityBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PersonalityBox.ForeColor = Color.Black;
			this.PersonalityBox.FormattingEnabled = true;
			this.PersonalityBox.Location = new Point(173, 57);
			this.PersonalityBox.Name = "PersonalityBox";
			this.PersonalityBox.Size = new Size(180, 21);
			this.PersonalityBox.TabIndex = 26;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = Color.White;
			this.label7.Location = new Point(3, 81);
			this.label7.Name = "label7";
			this.label7.Padding = new Padding(0, 5, 0, 0);
			this.label7.Size = new Size(161, 21);
			this.label7.TabIndex = 9;
			this.label7.Text = "DMX512 Start Address";
			// 
			// SensorCount
			// 
			this.SensorCount.Enabled = false;
			this.SensorCount.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SensorCount.ForeColor = Color.Black;
			this.SensorCount.Location = new Point(173, 138);
			this.SensorCount.Name = "SensorCount";
			this.SensorCount.Size = new Size(180, 20);
			this.SensorCount.TabIndex = 20;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = Color.White;
			this.label9.Location = new Point(3, 135);
			this.label9.Name = "label9";
			this.label9.Padding = new Padding(0, 5, 0, 0);
			this.label9.Size = new Size(99, 21);
			this.label9.TabIndex = 11;
			this.label9.Text = "Sensor Count";
			// 
			// DMXstartAddress
			// 
			this.DMXstartAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.DMXstartAddress.ForeColor = Color.Black;
			this.DMXstartAddress.Location = new Point(173, 84);
			this.DMXstartAddress.Maximum = new decimal(new int[] {
				512,
				0,
				0,
				0});
			this.DMXstartAddress.Name = "DMXstartAddress";
			this.DMXstartAddress.Size = new Size(180, 20);
			this.DMXstartAddress.TabIndex = 25;
			// 
			// SubDeviceCount
			// 
			this.SubDeviceCount.Enabled = false;
			this.SubDeviceCount.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SubDeviceCount.ForeColor = Color.Black;
			this.SubDeviceCount.Location = new Point(173, 111);
			this.SubDeviceCount.Name = "SubDeviceCount";
			this.SubDeviceCount.Size = new Size(180, 20);
			this.SubDeviceCount.TabIndex = 19;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = Color.White;
			this.label8.Location = new Point(3, 108);
			this.label8.Name = "label8";
			this.label8.Padding = new Padding(0, 5, 0, 0);
			this.label8.Size = new Size(131, 21);
			this.label8.TabIndex = 10;
			this.label8.Text = "Sub-Device Count";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label40.ForeColor = Color.White;
			this.label40.Location = new Point(3, 0);
			this.label40.Name = "label40";
			this.label40.Size = new Size(118, 20);
			this.label40.TabIndex = 33;
			this.label40.Text = "Device Specs";
			// 
			// tableLayoutPanel16
			// 
			this.tableLayoutPanel16.ColumnCount = 1;
			this.tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.37705F));
			this.tableLayoutPanel16.Location = new Point(173, 246);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			this.tableLayoutPanel16.RowCount = 3;
			this.tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 54.32099F));
			this.tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 45.67901F));
			this.tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
			this.tableLayoutPanel16.Size = new Size(298, 109);
			this.tableLayoutPanel16.TabIndex = 37;
			// 
			// tableLayoutPanel17
			// 
			this.tableLayoutPanel17.ColumnCount = 1;
			this.tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel17.Location = new Point(3, 246);
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			this.tableLayoutPanel17.RowCount = 3;
			this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
			this.tableLayoutPanel17.Size = new Size(163, 109);
			this.tableLayoutPanel17.TabIndex = 38;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel4);
			this.tabPage2.ForeColor = Color.FromArgb(83, 87, 97);
			this.tabPage2.Location = new Point(4, 28);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(966, 513);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// panel4
			// 
			this.panel4.BackColor = Color.FromArgb(8, 113, 177);
			this.panel4.Controls.Add(this.tableLayoutPanel5);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.panel4.Location = new Point(3, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(960, 507);
			this.panel4.TabIndex = 37;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.BackColor = Color.FromArgb(83, 87, 97);
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel8, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel10, 1, 1);
			this.tableLayoutPanel5.Dock = DockStyle.Fill;
			this.tableLayoutPanel5.ForeColor = Color.FromArgb(83, 87, 97);
			this.tableLayoutPanel5.Location = new Point(0, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 42.13939F));
			this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 57.86061F));
			this.tableLayoutPanel5.Size = new Size(960, 507);
			this.tableLayoutPanel5.TabIndex = 58;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 1;
			this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel6.Controls.Add(this.treeViewParameters, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.label23, 0, 0);
			this.tableLayoutPanel6.Dock = DockStyle.Fill;
			this.tableLayoutPanel6.Location = new Point(3, 3);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 2;
			this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 15.30612F));
			this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 84.69388F));
			this.tableLayoutPanel6.Size = new Size(194, 207);
			this.tableLayoutPanel6.TabIndex = 0;
			// 
			// treeViewParameters
			// 
			this.treeViewParameters.Dock = DockStyle.Fill;
			this.treeViewParameters.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.treeViewParameters.ForeColor = Color.Black;
			this.treeViewParameters.Location = new Point(3, 34);
			this.treeViewParameters.Name = "treeViewParameters";
			this.treeViewParameters.Size = new Size(188, 170);
			this.treeViewParameters.TabIndex = 0;
			this.treeViewParameters.AfterSelect += new TreeViewEventHandler(this.TreeViewParametersAfterSelect);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label23.ForeColor = Color.White;
			this.label23.Location = new Point(3, 0);
			this.label23.Name = "label23";
			this.label23.Size = new Size(101, 20);
			this.label23.TabIndex = 29;
			this.label23.Text = "Parameters";
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 1;
			this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel7.Controls.Add(this.label24, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.treeViewSensors, 0, 1);
			this.tableLayoutPanel7.Dock = DockStyle.Fill;
			this.tableLayoutPanel7.Location = new Point(3, 216);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 2;
			this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 11.68091F));
			this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 88.31909F));
			this.tableLayoutPanel7.Size = new Size(194, 288);
			this.tableLayoutPanel7.TabIndex = 1;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label24.ForeColor = Color.White;
			this.label24.Location = new Point(3, 0);
			this.label24.Name = "label24";
			this.label24.Size = new Size(75, 20);
			this.label24.TabIndex = 30;
			this.label24.Text = "Sensors";
			// 
			// treeViewSensors
			// 
			this.treeViewSensors.Dock = DockStyle.Fill;
			this.treeViewSensors.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.treeViewSensors.ForeColor = Color.Black;
			this.treeViewSensors.Location = new Point(3, 36);
			this.treeViewSensors.Name = "treeViewSensors";
			this.treeViewSensors.Size = new Size(188, 249);
			this.treeViewSensors.TabIndex = 28;
			this.treeViewSensors.AfterSelect += new TreeViewEventHandler(this.TreeViewSensorsAfterSelect);
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount = 4;
			this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.79819F));
			this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 71.20181F));
			this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 141F));
			this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 233F));
			this.tableLayoutPanel8.Controls.Add(this.label29, 0, 6);
			this.tableLayoutPanel8.Controls.Add(this.ParamSetGetValue, 1, 6);
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 3, 6);
			this.tableLayoutPanel8.Controls.Add(this.label19, 0, 5);
			this.tableLayoutPanel8.Controls.Add(this.ParamMaxValueText, 1, 5);
			this.tableLayoutPanel8.Controls.Add(this.label20, 2, 5);
			this.tableLayoutPanel8.Controls.Add(this.ParamDefaultValueText, 3, 5);
			this.tableLayoutPanel8.Controls.Add(this.label18, 0, 4);
			this.tableLayoutPanel8.Controls.Add(this.ParamMinValueText, 1, 4);
			this.tableLayoutPanel8.Controls.Add(this.label16, 2, 4);
			this.tableLayoutPanel8.Controls.Add(this.ParamUnitText, 3, 4);
			this.tableLayoutPanel8.Controls.Add(this.ParamPDLText, 1, 3);
			this.tableLayoutPanel8.Controls.Add(this.label12, 0, 3);
			this.tableLayoutPanel8.Controls.Add(this.label11, 0, 2);
			this.tableLayoutPanel8.Controls.Add(this.label10, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.ParamCodeText, 1, 2);
			this.tableLayoutPanel8.Controls.Add(this.ParamDescText, 1, 1);
			this.tableLayoutPanel8.Controls.Add(this.label17, 2, 3);
			this.tableLayoutPanel8.Controls.Add(this.label14, 2, 2);
			this.tableLayoutPanel8.Controls.Add(this.label13, 2, 1);
			this.tableLayoutPanel8.Controls.Add(this.ParamPrefixText, 3, 3);
			this.tableLayoutPanel8.Controls.Add(this.ParamCommandText, 3, 2);
			this.tableLayoutPanel8.Controls.Add(this.ParamDataText, 3, 1);
			this.tableLayoutPanel8.Controls.Add(this.comboBox2, 2, 6);
			this.tableLayoutPanel8.Dock = DockStyle.Fill;
			this.tableLayoutPanel8.Location = new Point(203, 3);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 7;
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
			this.tableLayoutPanel8.Size = new Size(754, 207);
			this.tableLayoutPanel8.TabIndex = 2;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.BackColor = Color.Transparent;
			this.label29.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label29.ForeColor = Color.White;
			this.label29.Location = new Point(3, 174);
			this.label29.Name = "label29";
			this.label29.Padding = new Padding(0, 5, 0, 0);
			this.label29.Size = new Size(81, 20);
			this.label29.TabIndex = 39;
			this.label29.Text = "Current Value";
			this.label29.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ParamSetGetValue
			// 
			this.ParamSetGetValue.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamSetGetValue.ForeColor = Color.Black;
			this.ParamSetGetValue.Location = new Point(112, 177);
			this.ParamSetGetValue.Name = "ParamSetGetValue";
			this.ParamSetGetValue.Size = new Size(180, 21);
			this.ParamSetGetValue.TabIndex = 40;
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.ColumnCount = 4;
			this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel9.Controls.Add(this.label44, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.label43, 2, 0);
			this.tableLayoutPanel9.Controls.Add(this.getButton, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.setButton, 3, 0);
			this.tableLayoutPanel9.Location = new Point(523, 177);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 1;
			this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel9.Size = new Size(181, 25);
			this.tableLayoutPanel9.TabIndex = 41;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Dock = DockStyle.Fill;
			this.label44.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label44.ForeColor = Color.White;
			this.label44.Location = new Point(3, 0);
			this.label44.Name = "label44";
			this.label44.Size = new Size(39, 25);
			this.label44.TabIndex = 57;
			this.label44.Text = "Get";
			this.label44.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Dock = DockStyle.Fill;
			this.label43.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label43.ForeColor = Color.White;
			this.label43.Location = new Point(93, 0);
			this.label43.Name = "label43";
			this.label43.Size = new Size(39, 25);
			this.label43.TabIndex = 56;
			this.label43.Text = "Set";
			this.label43.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// getButton
			// 
			this.getButton.Dock = DockStyle.Fill;
			this.getButton.FlatAppearance.BorderSize = 0;
			this.getButton.FlatStyle = FlatStyle.Flat;
			this.getButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.getButton.ForeColor = Color.Transparent;
			this.getButton.Image = ((Image)(resources.GetObject("getButton.Image")));
			this.getButton.Location = new Point(48, 3);
			this.getButton.Name = "getButton";
			this.getButton.Size = new Size(39, 19);
			this.getButton.TabIndex = 31;
			this.getButton.UseVisualStyleBackColor = true;
			this.getButton.Click += new EventHandler(this.GetParameterValue);
			// 
			// setButton
			// 
			this.setButton.BackgroundImage = ((Image)(resources.GetObject("setButton.BackgroundImage")));
			this.setButton.BackgroundImageLayout = ImageLayout.Center;
			this.setButton.Dock = DockStyle.Fill;
			this.setButton.FlatAppearance.BorderSize = 0;
			this.setButton.FlatStyle = FlatStyle.Flat;
			this.setButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.setButton.ForeColor = Color.White;
			this.setButton.Location = new Point(138, 3);
			this.setButton.Name = "setButton";
			this.setButton.Size = new Size(40, 19);
			this.setButton.TabIndex = 32;
			this.setButton.UseVisualStyleBackColor = true;
			this.setButton.Click += new EventHandler(this.SetButtonClick);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.BackColor = Color.Transparent;
			this.label19.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = Color.White;
			this.label19.Location = new Point(3, 145);
			this.label19.Name = "label19";
			this.label19.Padding = new Padding(0, 5, 0, 0);
			this.label19.Size = new Size(95, 20);
			this.label19.TabIndex = 15;
			this.label19.Text = "Max Valid Value";
			this.label19.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ParamMaxValueText
			// 
			this.ParamMaxValueText.Enabled = false;
			this.ParamMaxValueText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamMaxValueText.ForeColor = Color.Black;
			this.ParamMaxValueText.Location = new Point(112, 148);
			this.ParamMaxValueText.Name = "ParamMaxValueText";
			this.ParamMaxValueText.Size = new Size(180, 21);
			this.ParamMaxValueText.TabIndex = 26;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = Color.Transparent;
			this.label20.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = Color.White;
			this.label20.Location = new Point(382, 145);
			this.label20.Name = "label20";
			this.label20.Padding = new Padding(0, 5, 0, 0);
			this.label20.Size = new Size(80, 20);
			this.label20.TabIndex = 16;
			this.label20.Text = "Default Value";
			this.label20.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ParamDefaultValueText
			// 
			this.ParamDefaultValueText.Enabled = false;
			this.ParamDefaultValueText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamDefaultValueText.ForeColor = Color.Black;
			this.ParamDefaultValueText.Location = new Point(523, 148);
			this.ParamDefaultValueText.Name = "ParamDefaultValueText";
			this.ParamDefaultValueText.Size = new Size(180, 21);
			this.ParamDefaultValueText.TabIndex = 27;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.BackColor = Color.Transparent;
			this.label18.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label18.ForeColor = Color.White;
			this.label18.Location = new Point(3, 116);
			this.label18.Name = "label18";
			this.label18.Padding = new Padding(0, 5, 0, 0);
			this.label18.Size = new Size(92, 20);
			this.label18.TabIndex = 14;
			this.label18.Text = "Min Valid Value";
			this.label18.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ParamMinValueText
			// 
			this.ParamMinValueText.Enabled = false;
			this.ParamMinValueText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamMinValueText.ForeColor = Color.Black;
			this.ParamMinValueText.Location = new Point(112, 119);
			this.ParamMinValueText.Name = "ParamMinValueText";
			this.ParamMinValueText.Size = new Size(180, 21);
			this.ParamMinValueText.TabIndex = 25;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = Color.Transparent;
			this.label16.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label16.ForeColor = Color.White;
			this.label16.Location = new Point(382, 116);
			this.label16.Name = "label16";
			this.label16.Padding = new Padding(0, 5, 0, 0);
			this.label16.Size = new Size(29, 20);
			this.label16.TabIndex = 12;
			this.label16.Text = "Unit";
			this.label16.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ParamUnitText
			// 
			this.ParamUnitText.Enabled = false;
			this.ParamUnitText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamUnitText.ForeColor = Color.Black;
			this.ParamUnitText.Location = new Point(523, 119);
			this.ParamUnitText.Name = "ParamUnitText";
			this.ParamUnitText.Size = new Size(180, 21);
			this.ParamUnitText.TabIndex = 23;
			// 
			// ParamPDLText
			// 
			this.ParamPDLText.Enabled = false;
			this.ParamPDLText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamPDLText.ForeColor = Color.Black;
			this.ParamPDLText.Location = new Point(112, 90);
			this.ParamPDLText.Name = "ParamPDLText";
			this.ParamPDLText.Size = new Size(180, 21);
			this.ParamPDLText.TabIndex = 19;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = Color.Transparent;
			this.label12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = Color.White;
			this.label12.Location = new Point(3, 87);
			this.label12.Name = "label12";
			this.label12.Padding = new Padding(0, 5, 0, 0);
			this.label12.Size = new Size(58, 20);
			this.label12.TabIndex = 8;
			this.label12.Text = "PDL Size";
			this.label12.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = Color.Transparent;
			this.label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = Color.White;
			this.label11.Location = new Point(3, 58);
			this.label11.Name = "label11";
			this.label11.Padding = new Padding(0, 5, 0, 0);
			this.label11.Size = new Size(36, 20);
			this.label11.TabIndex = 7;
			this.label11.Text = "Code";
			this.label11.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = Color.Transparent;
			this.label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = Color.White;
			this.label10.Location = new Point(3, 29);
			this.label10.Name = "label10";
			this.label10.Padding = new Padding(0, 5, 0, 0);
			this.label10.Size = new Size(69, 20);
			this.label10.TabIndex = 6;
			this.label10.Text = "Description";
			this.label10.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ParamCodeText
			// 
			this.ParamCodeText.Enabled = false;
			this.ParamCodeText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamCodeText.ForeColor = Color.Black;
			this.ParamCodeText.Location = new Point(112, 61);
			this.ParamCodeText.Name = "ParamCodeText";
			this.ParamCodeText.Size = new Size(180, 21);
			this.ParamCodeText.TabIndex = 18;
			// 
			// ParamDescText
			// 
			this.ParamDescText.Enabled = false;
			this.ParamDescText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamDescText.ForeColor = Color.Black;
			this.ParamDescText.Location = new Point(112, 32);
			this.ParamDescText.Name = "ParamDescText";
			this.ParamDescText.Size = new Size(180, 21);
			this.ParamDescText.TabIndex = 17;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.BackColor = Color.Transparent;
			this.label17.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label17.ForeColor = Color.White;
			this.label17.Location = new Point(382, 87);
			this.label17.Name = "label17";
			this.label17.Padding = new Padding(0, 5, 0, 0);
			this.label17.Size = new Size(38, 20);
			this.label17.TabIndex = 13;
			this.label17.Text = "Prefix";
			this.label17.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = Color.Transparent;
			this.label14.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = Color.White;
			this.label14.Location = new Point(382, 58);
			this.label14.Name = "label14";
			this.label14.Padding = new Padding(0, 5, 0, 0);
			this.label14.Size = new Size(98, 20);
			this.label14.TabIndex = 10;
			this.label14.Text = "Command Class";
			this.label14.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = Color.Transparent;
			this.label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = Color.White;
			this.label13.Location = new Point(382, 29);
			this.label13.Name = "label13";
			this.label13.Padding = new Padding(0, 5, 0, 0);
			this.label13.Size = new Size(62, 20);
			this.label13.TabIndex = 9;
			this.label13.Text = "Data Type";
			this.label13.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ParamPrefixText
			// 
			this.ParamPrefixText.Enabled = false;
			this.ParamPrefixText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamPrefixText.ForeColor = Color.Black;
			this.ParamPrefixText.Location = new Point(523, 90);
			this.ParamPrefixText.Name = "ParamPrefixText";
			this.ParamPrefixText.Size = new Size(180, 21);
			this.ParamPrefixText.TabIndex = 24;
			// 
			// ParamCommandText
			// 
			this.ParamCommandText.Enabled = false;
			this.ParamCommandText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamCommandText.ForeColor = Color.Black;
			this.ParamCommandText.Location = new Point(523, 61);
			this.ParamCommandText.Name = "ParamCommandText";
			this.ParamCommandText.Size = new Size(180, 21);
			this.ParamCommandText.TabIndex = 21;
			// 
			// ParamDataText
			// 
			this.ParamDataText.Enabled = false;
			this.ParamDataText.Font = new Font("Microsoft Sans Serif", 9F);
			this.ParamDataText.ForeColor = Color.Black;
			this.ParamDataText.Location = new Point(523, 32);
			this.ParamDataText.Name = "ParamDataText";
			this.ParamDataText.Size = new Size(180, 21);
			this.ParamDataText.TabIndex = 20;
			// 
			// comboBox2
			// 
			this.comboBox2.Dock = DockStyle.Fill;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new Point(382, 177);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new Size(135, 21);
			this.comboBox2.TabIndex = 42;
			// 
			// tableLayoutPanel10
			// 
			this.tableLayoutPanel10.ColumnCount = 1;
			this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel13, 0, 3);
			this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel11, 0, 1);
			this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel15, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel12, 0, 2);
			this.tableLayoutPanel10.Dock = DockStyle.Fill;
			this.tableLayoutPanel10.Location = new Point(203, 216);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			this.tableLayoutPanel10.RowCount = 5;
			this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
			this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
			this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
			this.tableLayoutPanel10.Size = new Size(754, 288);
			this.tableLayoutPanel10.TabIndex = 3;
			// 
			// tableLayoutPanel13
			// 
			this.tableLayoutPanel13.ColumnCount = 4;
			this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.51323F));
			this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 72.48677F));
			this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 139F));
			this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
			this.tableLayoutPanel13.Controls.Add(this.label31, 0, 0);
			this.tableLayoutPanel13.Controls.Add(this.RealTimeClock, 3, 2);
			this.tableLayoutPanel13.Controls.Add(this.label36, 2, 2);
			this.tableLayoutPanel13.Controls.Add(this.deviceHours, 1, 0);
			this.tableLayoutPanel13.Controls.Add(this.label33, 0, 2);
			this.tableLayoutPanel13.Controls.Add(this.PowerCicle, 1, 2);
			this.tableLayoutPanel13.Controls.Add(this.label35, 2, 1);
			this.tableLayoutPanel13.Controls.Add(this.label34, 2, 0);
			this.tableLayoutPanel13.Controls.Add(this.LampState, 3, 1);
			this.tableLayoutPanel13.Controls.Add(this.lampHours, 3, 0);
			this.tableLayoutPanel13.Controls.Add(this.label32, 0, 1);
			this.tableLayoutPanel13.Controls.Add(this.LampStrikes, 1, 1);
			this.tableLayoutPanel13.Dock = DockStyle.Fill;
			this.tableLayoutPanel13.Location = new Point(3, 134);
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			this.tableLayoutPanel13.RowCount = 3;
			this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 31.42857F));
			this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			this.tableLayoutPanel13.Size = new Size(748, 104);
			this.tableLayoutPanel13.TabIndex = 44;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.BackColor = Color.Transparent;
			this.label31.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label31.ForeColor = Color.White;
			this.label31.Location = new Point(3, 0);
			this.label31.Name = "label31";
			this.label31.Size = new Size(80, 15);
			this.label31.TabIndex = 50;
			this.label31.Text = "Device Hours";
			// 
			// RealTimeClock
			// 
			this.RealTimeClock.Font = new Font("Microsoft Sans Serif", 9F);
			this.RealTimeClock.ForeColor = Color.Black;
			this.RealTimeClock.Location = new Point(520, 71);
			this.RealTimeClock.Name = "RealTimeClock";
			this.RealTimeClock.Size = new Size(180, 21);
			this.RealTimeClock.TabIndex = 49;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.BackColor = Color.Transparent;
			this.label36.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label36.ForeColor = Color.White;
			this.label36.Location = new Point(381, 68);
			this.label36.Name = "label36";
			this.label36.Size = new Size(97, 15);
			this.label36.TabIndex = 55;
			this.label36.Text = "Real Time Clock";
			// 
			// deviceHours
			// 
			this.deviceHours.Font = new Font("Microsoft Sans Serif", 9F);
			this.deviceHours.ForeColor = Color.Black;
			this.deviceHours.Location = new Point(107, 3);
			this.deviceHours.Name = "deviceHours";
			this.deviceHours.Size = new Size(180, 21);
			this.deviceHours.TabIndex = 44;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.BackColor = Color.Transparent;
			this.label33.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label33.ForeColor = Color.White;
			this.label33.Location = new Point(3, 68);
			this.label33.Name = "label33";
			this.label33.Size = new Size(72, 15);
			this.label33.TabIndex = 52;
			this.label33.Text = "Power Cicle";
			// 
			// PowerCicle
			// 
			this.PowerCicle.Font = new Font("Microsoft Sans Serif", 9F);
			this.PowerCicle.ForeColor = Color.Black;
			this.PowerCicle.Location = new Point(107, 71);
			this.PowerCicle.Name = "PowerCicle";
			this.PowerCicle.Size = new Size(180, 21);
			this.PowerCicle.TabIndex = 46;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.BackColor = Color.Transparent;
			this.label35.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label35.ForeColor = Color.White;
			this.label35.Location = new Point(381, 35);
			this.label35.Name = "label35";
			this.label35.Size = new Size(70, 15);
			this.label35.TabIndex = 54;
			this.label35.Text = "Lamp State";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.BackColor = Color.Transparent;
			this.label34.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label34.ForeColor = Color.White;
			this.label34.Location = new Point(381, 0);
			this.label34.Name = "label34";
			this.label34.Size = new Size(75, 15);
			this.label34.TabIndex = 53;
			this.label34.Text = "Lamp Hours";
			// 
			// LampState
			// 
			this.LampState.Font = new Font("Microsoft Sans Serif", 9F);
			this.LampState.ForeColor = Color.Black;
			this.LampState.Location = new Point(520, 38);
			this.LampState.Name = "LampState";
			this.LampState.Size = new Size(180, 21);
			this.LampState.TabIndex = 48;
			// 
			// lampHours
			// 
			this.lampHours.Font = new Font("Microsoft Sans Serif", 9F);
			this.lampHours.ForeColor = Color.Black;
			this.lampHours.Location = new Point(520, 3);
			this.lampHours.Name = "lampHours";
			this.lampHours.Size = new Size(180, 21);
			this.lampHours.TabIndex = 47;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.BackColor = Color.Transparent;
			this.label32.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label32.ForeColor = Color.White;
			this.label32.Location = new Point(3, 35);
			this.label32.Name = "label32";
			this.label32.Size = new Size(79, 15);
			this.label32.TabIndex = 51;
			this.label32.Text = "Lamp Strikes";
			// 
			// LampStrikes
			// 
			this.LampStrikes.Font = new Font("Microsoft Sans Serif", 9F);
			this.LampStrikes.ForeColor = Color.Black;
			this.LampStrikes.Location = new Point(107, 38);
			this.LampStrikes.Name = "LampStrikes";
			this.LampStrikes.Size = new Size(180, 21);
			this.LampStrikes.TabIndex = 45;
			// 
			// tableLayoutPanel11
			// 
			this.tableLayoutPanel11.ColumnCount = 3;
			this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
			this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
			this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
			this.tableLayoutPanel11.Controls.Add(this.label26, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.label27, 2, 0);
			this.tableLayoutPanel11.Controls.Add(this.progressBar1, 1, 0);
			this.tableLayoutPanel11.Dock = DockStyle.Fill;
			this.tableLayoutPanel11.Location = new Point(3, 62);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			this.tableLayoutPanel11.RowCount = 1;
			this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel11.Size = new Size(748, 29);
			this.tableLayoutPanel11.TabIndex = 0;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label26.ForeColor = Color.White;
			this.label26.Location = new Point(3, 0);
			this.label26.Name = "label26";
			this.label26.Size = new Size(31, 15);
			this.label26.TabIndex = 36;
			this.label26.Text = "Min:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Dock = DockStyle.Fill;
			this.label27.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label27.ForeColor = Color.White;
			this.label27.Location = new Point(638, 0);
			this.label27.Name = "label27";
			this.label27.Size = new Size(107, 29);
			this.label27.TabIndex = 37;
			this.label27.Text = "Max:";
			// 
			// progressBar1
			// 
			this.progressBar1.Dock = DockStyle.Fill;
			this.progressBar1.ForeColor = Color.Black;
			this.progressBar1.Location = new Point(115, 3);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(517, 23);
			this.progressBar1.TabIndex = 35;
			// 
			// tableLayoutPanel15
			// 
			this.tableLayoutPanel15.ColumnCount = 4;
			this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 161F));
			this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 148F));
			this.tableLayoutPanel15.Location = new Point(3, 3);
			this.tableLayoutPanel15.Name = "tableLayoutPanel15";
			this.tableLayoutPanel15.RowCount = 1;
			this.tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel15.Size = new Size(748, 42);
			this.tableLayoutPanel15.TabIndex = 45;
			// 
			// tableLayoutPanel12
			// 
			this.tableLayoutPanel12.ColumnCount = 3;
			this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
			this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
			this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
			this.tableLayoutPanel12.Controls.Add(this.label28, 1, 0);
			this.tableLayoutPanel12.Controls.Add(this.label25, 2, 0);
			this.tableLayoutPanel12.Controls.Add(this.label15, 0, 0);
			this.tableLayoutPanel12.Dock = DockStyle.Fill;
			this.tableLayoutPanel12.Location = new Point(3, 97);
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			this.tableLayoutPanel12.RowCount = 1;
			this.tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel12.Size = new Size(748, 31);
			this.tableLayoutPanel12.TabIndex = 1;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label28.ForeColor = Color.White;
			this.label28.Location = new Point(252, 0);
			this.label28.Name = "label28";
			this.label28.Size = new Size(84, 15);
			this.label28.TabIndex = 38;
			this.label28.Text = "Current Value:";
			this.label28.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label25.ForeColor = Color.White;
			this.label25.Location = new Point(501, 0);
			this.label25.Name = "label25";
			this.label25.Size = new Size(131, 15);
			this.label25.TabIndex = 42;
			this.label25.Text = "Max Value Registered:";
			this.label25.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = Color.Transparent;
			this.label15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label15.ForeColor = Color.White;
			this.label15.Location = new Point(3, 0);
			this.label15.Name = "label15";
			this.label15.Size = new Size(128, 15);
			this.label15.TabIndex = 41;
			this.label15.Text = "Min Value Registered:";
			this.label15.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// buttonIdentify
			// 
			this.buttonIdentify.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.buttonIdentify.FlatAppearance.BorderSize = 0;
			this.buttonIdentify.FlatStyle = FlatStyle.Flat;
			this.buttonIdentify.Image = ((Image)(resources.GetObject("buttonIdentify.Image")));
			this.buttonIdentify.Location = new Point(489, 26);
			this.buttonIdentify.Name = "buttonIdentify";
			this.buttonIdentify.Size = new Size(156, 69);
			this.buttonIdentify.TabIndex = 60;
			this.buttonIdentify.UseVisualStyleBackColor = true;
			this.buttonIdentify.Click += new EventHandler(this.ButtonIdentifyDeviceClick);
			// 
			// buttonRefreshInfo
			// 
			this.buttonRefreshInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.buttonRefreshInfo.FlatAppearance.BorderSize = 0;
			this.buttonRefreshInfo.FlatStyle = FlatStyle.Flat;
			this.buttonRefreshInfo.Image = ((Image)(resources.GetObject("buttonRefreshInfo.Image")));
			this.buttonRefreshInfo.Location = new Point(813, 26);
			this.buttonRefreshInfo.Name = "buttonRefreshInfo";
			this.buttonRefreshInfo.Size = new Size(158, 69);
			this.buttonRefreshInfo.TabIndex = 58;
			this.buttonRefreshInfo.UseVisualStyleBackColor = true;
			this.buttonRefreshInfo.Click += new EventHandler(this.ButtonGetInfoClick);
			// 
			// buttonDiscovery
			// 
			this.buttonDiscovery.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.buttonDiscovery.FlatAppearance.BorderSize = 0;
			this.buttonDiscovery.FlatStyle = FlatStyle.Flat;
			this.buttonDiscovery.Image = ((Image)(resources.GetObject("buttonDiscovery.Image")));
			this.buttonDiscovery.Location = new Point(651, 26);
			this.buttonDiscovery.Name = "buttonDiscovery";
			this.buttonDiscovery.Size = new Size(156, 69);
			this.buttonDiscovery.TabIndex = 59;
			this.buttonDiscovery.UseVisualStyleBackColor = true;
			this.buttonDiscovery.Click += new EventHandler(this.ButtonStartDiscoveryClick);
			// 
			// buttonDmx
			// 
			this.buttonDmx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.buttonDmx.BackColor = Color.FromArgb(83, 87, 97);
			this.buttonDmx.BackgroundImage = ((Image)(resources.GetObject("buttonDmx.BackgroundImage")));
			this.buttonDmx.BackgroundImageLayout = ImageLayout.Center;
			this.buttonDmx.FlatAppearance.BorderSize = 0;
			this.buttonDmx.FlatStyle = FlatStyle.Flat;
			this.buttonDmx.Location = new Point(3, 26);
			this.buttonDmx.Name = "buttonDmx";
			this.buttonDmx.Size = new Size(156, 69);
			this.buttonDmx.TabIndex = 68;
			this.buttonDmx.UseVisualStyleBackColor = false;
			this.buttonDmx.Click += new EventHandler(this.ButtonStartDmxClick);
			// 
			// buttonUpgradeFirmware
			// 
			this.buttonUpgradeFirmware.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.buttonUpgradeFirmware.BackgroundImage = ((Image)(resources.GetObject("buttonUpgradeFirmware.BackgroundImage")));
			this.buttonUpgradeFirmware.BackgroundImageLayout = ImageLayout.Center;
			this.buttonUpgradeFirmware.FlatAppearance.BorderSize = 0;
			this.buttonUpgradeFirmware.FlatStyle = FlatStyle.Flat;
			this.buttonUpgradeFirmware.ForeColor = Color.FromArgb(8, 113, 177);
			this.buttonUpgradeFirmware.Location = new Point(165, 26);
			this.buttonUpgradeFirmware.Name = "buttonUpgradeFirmware";
			this.buttonUpgradeFirmware.Size = new Size(156, 69);
			this.buttonUpgradeFirmware.TabIndex = 62;
			this.buttonUpgradeFirmware.UseVisualStyleBackColor = true;
			this.buttonUpgradeFirmware.Click += new EventHandler(this.ButtonUpgradeFirmwareClick);
			// 
			// buttonSaveChanges
			// 
			this.buttonSaveChanges.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.buttonSaveChanges.FlatAppearance.BorderColor = Color.Maroon;
			this.buttonSaveChanges.FlatAppearance.BorderSize = 0;
			this.buttonSaveChanges.FlatStyle = FlatStyle.Flat;
			this.buttonSaveChanges.Image = ((Image)(resources.GetObject("buttonSaveChanges.Image")));
			this.buttonSaveChanges.Location = new Point(324, 23);
			this.buttonSaveChanges.Margin = new Padding(0);
			this.buttonSaveChanges.Name = "buttonSaveChanges";
			this.buttonSaveChanges.Size = new Size(162, 75);
			this.buttonSaveChanges.TabIndex = 61;
			this.buttonSaveChanges.UseVisualStyleBackColor = true;
			this.buttonSaveChanges.Click += new EventHandler(this.ButtonSaveChangesClick);
			// 
			// buttonDeviceInformationPage
			// 
			this.buttonDeviceInformationPage.BackColor = Color.FromArgb(87, 87, 97);
			this.buttonDeviceInformationPage.FlatAppearance.BorderSize = 0;
			this.buttonDeviceInformationPage.FlatStyle = FlatStyle.Flat;
			this.buttonDeviceInformationPage.ForeColor = SystemColors.ControlText;
			this.buttonDeviceInformationPage.Image = ((Image)(resources.GetObject("buttonDeviceInformationPage.Image")));
			this.buttonDeviceInformationPage.Location = new Point(0, 14);
			this.buttonDeviceInformationPage.Name = "buttonDeviceInformationPage";
			this.buttonDeviceInformationPage.Size = new Size(114, 60);
			this.buttonDeviceInformationPage.TabIndex = 38;
			this.buttonDeviceInformationPage.UseVisualStyleBackColor = false;
			this.buttonDeviceInformationPage.Click += new EventHandler(this.ButtonSelectDeviceInfoClick);
			// 
			// buttonParamatersAndSensorsPage
			// 
			this.buttonParamatersAndSensorsPage.BackColor = Color.FromArgb(41, 43, 44);
			this.buttonParamatersAndSensorsPage.BackgroundImageLayout = ImageLayout.Zoom;
			this.buttonParamatersAndSensorsPage.FlatAppearance.BorderSize = 0;
			this.buttonParamatersAndSensorsPage.FlatStyle = FlatStyle.Flat;
			this.buttonParamatersAndSensorsPage.ForeColor = Color.FromArgb(41, 43, 44);
			this.buttonParamatersAndSensorsPage.Image = ((Image)(resources.GetObject("buttonParamatersAndSensorsPage.Image")));
			this.buttonParamatersAndSensorsPage.Location = new Point(114, 14);
			this.buttonParamatersAndSensorsPage.Name = "buttonParamatersAndSensorsPage";
			this.buttonParamatersAndSensorsPage.Size = new Size(114, 60);
			this.buttonParamatersAndSensorsPage.TabIndex = 39;
			this.buttonParamatersAndSensorsPage.UseVisualStyleBackColor = false;
			this.buttonParamatersAndSensorsPage.Click += new EventHandler(this.ButtonSelectDeviceParamAndSensorPageClick);
			// 
			// RdmController
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.BackColor = Color.FromArgb(6, 75, 122);
			this.ClientSize = new Size(1263, 729);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel7);
			this.ForeColor = Color.FromArgb(6, 75, 122);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RdmController";
			this.RightToLeft = RightToLeft.No;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "RDM Controller Version 1.3.4";
			this.Load += new EventHandler(this.LoadProgram);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel14.ResumeLayout(false);
			this.tableLayoutPanel14.PerformLayout();
			this.panel16.ResumeLayout(false);
			this.panel16.PerformLayout();
			this.panel15.ResumeLayout(false);
			this.panel15.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DMXstartAddress)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel13.ResumeLayout(false);
			this.tableLayoutPanel13.PerformLayout();
			this.tableLayoutPanel11.ResumeLayout(false);
			this.tableLayoutPanel11.PerformLayout();
			this.tableLayoutPanel12.ResumeLayout(false);
			this.tableLayoutPanel12.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox RDMprotocolVersion;
		private System.Windows.Forms.TextBox DeviceModelDescription;
		private System.Windows.Forms.TextBox DeviceID;
		private System.Windows.Forms.TextBox SoftwareVersionID;
		private System.Windows.Forms.TextBox FootPrint;
		private System.Windows.Forms.TextBox SubDeviceCount;
		private System.Windows.Forms.TextBox SensorCount;
		private System.Windows.Forms.TreeView treeViewDeviceList;
		/// <summary>
		/// Start address editor whose maximum is 512; Save reads its text.
		/// </summary>
		private System.Windows.Forms.NumericUpDown DMXstartAddress;
		/// <summary>
		/// Drop-down list of the device's personalities in personality order.
		/// </summary>
		private System.Windows.Forms.ComboBox PersonalityBox;
		private System.Windows.Forms.TreeView treeViewParameters;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox ParamDescText;
		private System.Windows.Forms.TextBox ParamCodeText;
		private System.Windows.Forms.TextBox ParamPDLText;
		private System.Windows.Forms.TextBox ParamDataText;
		private System.Windows.Forms.TextBox ParamCommandText;
		private System.Windows.Forms.TextBox ParamUnitText;
		private System.Windows.Forms.TextBox ParamPrefixText;
		private System.Windows.Forms.TextBox ParamMinValueText;
		private System.Windows.Forms.TextBox ParamMaxValueText;
		private System.Windows.Forms.TextBox ParamDefaultValueText;
		private System.Windows.Forms.TreeView treeViewSensors;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button setButton;
		private System.Windows.Forms.Button getButton;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		/// <summary>
		/// Shows the value read by the get button and supplies the value sent by the set button.
		/// </summary>
		private System.Windows.Forms.TextBox ParamSetGetValue;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox LampMode;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox ManufacturerLabel;
		private System.Windows.Forms.TextBox DeviceLabel;
		private System.Windows.Forms.TextBox BootSoftwareVersion;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Panel panel6;
		/// <summary>
		/// Drives the progress window for discovery and the information read that follows it.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker2;
		/// <summary>
		/// Drives the progress window for information refresh started by StartGettingInformation.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label IdentifyLabel;
		private System.Windows.Forms.Label label45;
		/// <summary>
		/// Log list shared with Discovery and Informations.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		private RoundedButton buttonDeviceInformationPage;
		private RoundedButton buttonParamatersAndSensorsPage;
		private RoundedButton buttonDmx;
		private RoundedButton buttonUpgradeFirmware;
		private RoundedButton buttonRefreshInfo;
		private RoundedButton buttonDiscovery;
		private RoundedButton buttonSaveChanges;
		private RoundedButton buttonIdentify;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Pages are switched only by the two page buttons, which also recolour them.
		/// </summary>
		private FixedTabControl tabControl1;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
		private System.Windows.Forms.ComboBox comboBoxOrderBy;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem identifyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox RealTimeClock;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox deviceHours;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox PowerCicle;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox LampState;
		private System.Windows.Forms.TextBox lampHours;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox LampStrikes;
		/// <summary>
		/// Drives the flashing progress window.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker3;
		/// <summary>
		/// Addressing mode for parameter sets: unicast, manufacturer broadcast or full broadcast.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.TextBox SoftwareVersion;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
		/// <summary>
		/// Transparent button over the settings image; both open the delay settings.
		/// </summary>
		private System.Windows.Forms.Button buttonChangeDelay;
		/// <summary>
		/// Context menu entry that refreshes the selected device.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem updateDeviceToolStripMenuItem;
		private System.Windows.Forms.PictureBox pictureBox1;
	}
}
