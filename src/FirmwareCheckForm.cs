/*
 * Lists only the devices that are online and have a boot loader, as checkable rows of model and
 * UID. The button asks for a hex file, then hands its path, this list view and the checked count
 * to the main window, closes, and only then starts the upgrade there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DMX_
{
	/// <summary>
	/// The firmware check window: lists the online fixtures that have a boot loader, and starts
	/// flashing the checked ones with the hex file chosen.
	/// </summary>
	public class FirmwareCheckForm : Form
	{
		readonly RdmController myMainForm;
		ListView listViewDevices;
		Button buttonFlash;

		public FirmwareCheckForm(List<Dispositivo> myListOfDevices, RdmController myMainForm)
		{
			InitializeComponent();
			this.myMainForm = myMainForm;
			foreach (Dispositivo device in myListOfDevices) {
				if (device.DeviceOnline && device.HasBootloader) {
					ListViewItem row = new ListViewItem(device.DeviceModelDescription.TrimEnd('\0'));
					row.SubItems.Add(device.DeviceId);
					this.listViewDevices.Items.Add(row);
				}
			}
		}

		void ButtonFlashClick(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Filter = "Intel HEX (*.hex)|*.hex|All files (*.*)|*.*";
				// Cancelling the dialog returns before anything is handed over, so no upgrade
				// starts.
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				myMainForm.SetMyPathToHexFile(dialog.FileName);
			}
			myMainForm.SetListView(this.listViewDevices);
			myMainForm.SetNumberOfDevicesToFlash(this.listViewDevices.CheckedItems.Count);
			Close();
			myMainForm.StartFirmwareUpgrade();
		}

		private void InitializeComponent()
		{
			this.listViewDevices = new ListView();
			this.buttonFlash = new Button();
			this.SuspendLayout();
			// 
			// listViewDevices
			// 
			this.listViewDevices.CheckBoxes = true;
			this.listViewDevices.Columns.Add("Model", 220);
			this.listViewDevices.Columns.Add("UID", 120);
			this.listViewDevices.FullRowSelect = true;
			this.listViewDevices.Location = new System.Drawing.Point(12, 12);
			this.listViewDevices.Name = "listViewDevices";
			this.listViewDevices.Size = new System.Drawing.Size(360, 200);
			this.listViewDevices.View = View.Details;
			// 
			// buttonFlash
			// 
			this.buttonFlash.Location = new System.Drawing.Point(192, 222);
			this.buttonFlash.Name = "buttonFlash";
			this.buttonFlash.Size = new System.Drawing.Size(180, 28);
			this.buttonFlash.Text = "Choose hex file and flash";
			this.buttonFlash.Click += new EventHandler(this.ButtonFlashClick);
			// 
			// FirmwareCheckForm
			// 
			this.ClientSize = new System.Drawing.Size(384, 262);
			this.Controls.Add(this.listViewDevices);
			this.Controls.Add(this.buttonFlash);
			this.Name = "FirmwareCheckForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Upgrade Firmware";
			this.ResumeLayout(false);
		}
	}
}
