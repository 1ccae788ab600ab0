namespace IpodNotes
{
	partial class IpodExport
	{
		public System.Windows.Forms.CheckBox WishCheck;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox ipodpath;
		public System.Windows.Forms.Button cancelButton;
		public System.Windows.Forms.Button exportButton;
		public System.Windows.Forms.CheckBox OwnedCheck;
		public System.Windows.Forms.CheckBox ordercheck;
		public System.Windows.Forms.CheckBox displayArt;
		public System.Windows.Forms.NumericUpDown maxTitles;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ToolTip toolTip1;
		public System.Windows.Forms.NumericUpDown sortGrouping;
		public System.Windows.Forms.CheckBox compressFile;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.CheckBox flaggedCheck;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.OwnedCheck = new System.Windows.Forms.CheckBox();
			this.ordercheck = new System.Windows.Forms.CheckBox();
			this.WishCheck = new System.Windows.Forms.CheckBox();
			this.ipodpath = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.exportButton = new System.Windows.Forms.Button();
			this.displayArt = new System.Windows.Forms.CheckBox();
			this.maxTitles = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.sortGrouping = new System.Windows.Forms.NumericUpDown();
			this.compressFile = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.flaggedCheck = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.maxTitles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sortGrouping)).BeginInit();
			this.SuspendLayout();
			// 
			// OwnedCheck
			// 
			this.OwnedCheck.AutoSize = true;
			this.OwnedCheck.Checked = true;
			this.OwnedCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.OwnedCheck.Location = new System.Drawing.Point(13, 39);
			this.OwnedCheck.Name = "OwnedCheck";
			this.OwnedCheck.Size = new System.Drawing.Size(60, 17);
			this.OwnedCheck.TabIndex = 0;
			this.OwnedCheck.Text = "Owned";
			this.OwnedCheck.UseVisualStyleBackColor = true;
			// 
			// ordercheck
			// 
			this.ordercheck.AutoSize = true;
			this.ordercheck.Checked = true;
			this.ordercheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ordercheck.Location = new System.Drawing.Point(13, 62);
			this.ordercheck.Name = "ordercheck";
			this.ordercheck.Size = new System.Drawing.Size(64, 17);
			this.ordercheck.TabIndex = 1;
			this.ordercheck.Text = "Ordered";
			this.ordercheck.UseVisualStyleBackColor = true;
			// 
			// WishCheck
			// 
			this.WishCheck.AutoSize = true;
			this.WishCheck.Checked = true;
			this.WishCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.WishCheck.Location = new System.Drawing.Point(129, 39);
			this.WishCheck.Name = "WishCheck";
			this.WishCheck.Size = new System.Drawing.Size(69, 17);
			this.WishCheck.TabIndex = 2;
			this.WishCheck.Text = "Wish List";
			this.WishCheck.UseVisualStyleBackColor = true;
			// 
			// ipodpath
			// 
			this.ipodpath.Location = new System.Drawing.Point(13, 13);
			this.ipodpath.Name = "ipodpath";
			this.ipodpath.ReadOnly = true;
			this.ipodpath.Size = new System.Drawing.Size(100, 20);
			this.ipodpath.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(129, 13);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "Find Ipod";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.findIpod);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(129, 169);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// exportButton
			// 
			this.exportButton.Enabled = false;
			this.exportButton.Location = new System.Drawing.Point(210, 169);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new System.Drawing.Size(75, 23);
			this.exportButton.TabIndex = 6;
			this.exportButton.Text = "Export";
			this.exportButton.UseVisualStyleBackColor = true;
			// 
			// displayArt
			// 
			this.displayArt.AutoSize = true;
			this.displayArt.Checked = true;
			this.displayArt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.displayArt.Location = new System.Drawing.Point(13, 85);
			this.displayArt.Name = "displayArt";
			this.displayArt.Size = new System.Drawing.Size(96, 17);
			this.displayArt.TabIndex = 8;
			this.displayArt.Text = "Display Covers";
			this.displayArt.UseVisualStyleBackColor = true;
			// 
			// maxTitles
			// 
			this.maxTitles.Location = new System.Drawing.Point(13, 108);
			this.maxTitles.Maximum = new decimal(new int[] {
			150,
			0,
			0,
			0});
			this.maxTitles.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.maxTitles.Name = "maxTitles";
			this.maxTitles.Size = new System.Drawing.Size(42, 20);
			this.maxTitles.TabIndex = 11;
			this.maxTitles.Value = new decimal(new int[] {
			65,
			0,
			0,
			0});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(61, 110);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Max. Titles/File";
			// 
			// sortGrouping
			// 
			this.sortGrouping.Location = new System.Drawing.Point(13, 134);
			this.sortGrouping.Maximum = new decimal(new int[] {
			25,
			0,
			0,
			0});
			this.sortGrouping.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.sortGrouping.Name = "sortGrouping";
			this.sortGrouping.Size = new System.Drawing.Size(39, 20);
			this.sortGrouping.TabIndex = 13;
			this.sortGrouping.Value = new decimal(new int[] {
			3,
			0,
			0,
			0});
			// 
			// compressFile
			// 
			this.compressFile.AutoSize = true;
			this.compressFile.Location = new System.Drawing.Point(129, 85);
			this.compressFile.Name = "compressFile";
			this.compressFile.Size = new System.Drawing.Size(96, 17);
			this.compressFile.TabIndex = 14;
			this.compressFile.Text = "Compress Files";
			this.compressFile.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(58, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(109, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Grouping Title Length";
			// 
			// flaggedCheck
			// 
			this.flaggedCheck.AutoSize = true;
			this.flaggedCheck.Location = new System.Drawing.Point(129, 62);
			this.flaggedCheck.Name = "flaggedCheck";
			this.flaggedCheck.Size = new System.Drawing.Size(64, 17);
			this.flaggedCheck.TabIndex = 16;
			this.flaggedCheck.Text = "Flagged";
			this.flaggedCheck.UseVisualStyleBackColor = true;
			// 
			// IpodExport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(294, 205);
			this.Controls.Add(this.flaggedCheck);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.compressFile);
			this.Controls.Add(this.sortGrouping);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.maxTitles);
			this.Controls.Add(this.displayArt);
			this.Controls.Add(this.exportButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.ipodpath);
			this.Controls.Add(this.WishCheck);
			this.Controls.Add(this.ordercheck);
			this.Controls.Add(this.OwnedCheck);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IpodExport";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Export To IPod Notes";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.maxTitles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sortGrouping)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
