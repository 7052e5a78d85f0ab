namespace DMX_.GUI
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.trackMainThread = new System.Windows.Forms.TrackBar();
            this.label53 = new System.Windows.Forms.Label();
            this.trackBeforeQueue = new System.Windows.Forms.TrackBar();
            this.trackAfterQueue = new System.Windows.Forms.TrackBar();
            this.buttonSetallAddresses = new System.Windows.Forms.Button();
            this.numericUpDownAllAddressesTarget = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMainThread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBeforeQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAfterQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAllAddressesTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.91096F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.08904F));
            this.tableLayoutPanel1.Controls.Add(this.label54, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label52, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.trackMainThread, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label53, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.trackBeforeQueue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.trackAfterQueue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonSetallAddresses, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownAllAddressesTarget, 1, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 232);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.White;
            this.label54.Location = new System.Drawing.Point(3, 116);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(94, 13);
            this.label54.TabIndex = 10;
            this.label54.Text = "Sleep After Queue";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(3, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(107, 13);
            this.label52.TabIndex = 2;
            this.label52.Text = "Main Thread Refresh";
            // 
            // trackMainThread
            // 
            this.trackMainThread.Location = new System.Drawing.Point(166, 3);
            this.trackMainThread.Maximum = 100;
            this.trackMainThread.Name = "trackMainThread";
            this.trackMainThread.Size = new System.Drawing.Size(415, 45);
            this.trackMainThread.TabIndex = 7;
            this.trackMainThread.Scroll += new System.EventHandler(this.TrackMainThread_Scroll_1);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(3, 58);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(103, 13);
            this.label53.TabIndex = 8;
            this.label53.Text = "Sleep Before Queue";
            // 
            // trackBeforeQueue
            // 
            this.trackBeforeQueue.Location = new System.Drawing.Point(166, 61);
            this.trackBeforeQueue.Maximum = 100;
            this.trackBeforeQueue.Name = "trackBeforeQueue";
            this.trackBeforeQueue.Size = new System.Drawing.Size(415, 45);
            this.trackBeforeQueue.TabIndex = 9;
            this.trackBeforeQueue.Scroll += new System.EventHandler(this.TrackBeforeQueue_Scroll_1);
            // 
            // trackAfterQueue
            // 
            this.trackAfterQueue.Location = new System.Drawing.Point(166, 119);
            this.trackAfterQueue.Maximum = 100;
            this.trackAfterQueue.Name = "trackAfterQueue";
            this.trackAfterQueue.Size = new System.Drawing.Size(415, 45);
            this.trackAfterQueue.TabIndex = 11;
            this.trackAfterQueue.Scroll += new System.EventHandler(this.TrackAfterQueue_Scroll_1);
            // 
            // buttonSetallAddresses
            // 
            this.buttonSetallAddresses.Location = new System.Drawing.Point(3, 177);
            this.buttonSetallAddresses.Name = "buttonSetallAddresses";
            this.buttonSetallAddresses.Size = new System.Drawing.Size(140, 23);
            this.buttonSetallAddresses.TabIndex = 12;
            this.buttonSetallAddresses.Text = "Set All Addresses to";
            this.buttonSetallAddresses.UseVisualStyleBackColor = true;
            this.buttonSetallAddresses.Click += new System.EventHandler(this.buttonSetallAddresses_Click);
            // 
            // numericUpDownAllAddressesTarget
            // 
            this.numericUpDownAllAddressesTarget.Location = new System.Drawing.Point(166, 177);
            this.numericUpDownAllAddressesTarget.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.numericUpDownAllAddressesTarget.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAllAddressesTarget.Name = "numericUpDownAllAddressesTarget";
            this.numericUpDownAllAddressesTarget.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownAllAddressesTarget.TabIndex = 13;
            this.numericUpDownAllAddressesTarget.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(591, 242);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormSettings";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMainThread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBeforeQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAfterQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAllAddressesTarget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TrackBar trackMainThread;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TrackBar trackBeforeQueue;
        private System.Windows.Forms.TrackBar trackAfterQueue;
        private System.Windows.Forms.Button buttonSetallAddresses;
        private System.Windows.Forms.NumericUpDown numericUpDownAllAddressesTarget;
    }
}
