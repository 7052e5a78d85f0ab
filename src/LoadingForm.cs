namespace DMX_ {
	public class LoadingForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;

		private System.ComponentModel.IContainer components = null;


        //funzione creazione della form loading dell'applicazione

		public LoadingForm(RdmController myMainForm)
		{
			// InitializeComponent must run first: it creates label1 and progressBar1, which the
			// next lines use, and sets TopMost to true, which the discovery check below may clear.
			InitializeComponent();
            progressBar1.ForeColor = System.Drawing.Color.FromArgb(8, 113, 177);//imposto il colore della progress bar

            // FromArgb takes red, green, blue in that order, so darkGreen goes second: the colour
            // is (41, 43, 44), the dark of the main window.
            this.BackColor = System.Drawing.Color.FromArgb(ManageGui.darkRed, ManageGui.darkGreen, ManageGui.darkBlue);

            //se non è nella modalità discovery e la mainform è aperta nascondo la loading form dietro la mainform altrimenti la porto in to
           if (!(myMainForm.IsInDiscovery()) && !(myMainForm.IsTheFormFirstLoad()))
                TopMost = false;

        }


        public string Message
		{
			set
			{
				label1.Text = value;
			}
		}
        public int ProgressValue
        {
            set
            {
                // ProgressBar throws ArgumentOutOfRangeException if the value lies outside
                // Minimum..Maximum, which the designer leaves at 0..100.
                progressBar1.Value = value;
            }
        }
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto di questo metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadingForm));
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(37, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(301, 62);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(76, 130);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(222, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // LoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 199);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoadingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
