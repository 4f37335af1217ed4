namespace lvdt
{
	partial class TriggersForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriggersForm));
			this.trigGrid = new System.Windows.Forms.DataGridView();
			this.refreshBtn = new System.Windows.Forms.Button();
			this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.trigGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// trigGrid
			// 
			this.trigGrid.AllowUserToAddRows = false;
			this.trigGrid.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.trigGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.trigGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.trigGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.trigGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.trigGrid.CausesValidation = false;
			this.trigGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.trigGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.trigGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.trigGrid.Location = new System.Drawing.Point(0, 0);
			this.trigGrid.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.trigGrid.MultiSelect = false;
			this.trigGrid.Name = "trigGrid";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.trigGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.trigGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.trigGrid.ShowCellErrors = false;
			this.trigGrid.ShowEditingIcon = false;
			this.trigGrid.Size = new System.Drawing.Size(1338, 575);
			this.trigGrid.TabIndex = 1;
			this.trigGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.trigGrid_CellMouseDown);
			this.trigGrid.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.trigGrid_CellMouseUp);
			// 
			// refreshBtn
			// 
			this.refreshBtn.BackColor = System.Drawing.SystemColors.Control;
			this.refreshBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.refreshBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.refreshBtn.Image = ((System.Drawing.Image)(resources.GetObject("refreshBtn.Image")));
			this.refreshBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.refreshBtn.Location = new System.Drawing.Point(0, 575);
			this.refreshBtn.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.refreshBtn.Name = "refreshBtn";
			this.refreshBtn.Size = new System.Drawing.Size(1338, 69);
			this.refreshBtn.TabIndex = 2;
			this.refreshBtn.Text = "REFRESH";
			this.refreshBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.refreshBtn.UseVisualStyleBackColor = false;
			this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
			// 
			// UpdateTimer
			// 
			this.UpdateTimer.Interval = 500;
			this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
			// 
			// TriggersForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1338, 644);
			this.Controls.Add(this.refreshBtn);
			this.Controls.Add(this.trigGrid);
			this.Location = new System.Drawing.Point(22, 22);
			this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.MinimizeBox = false;
			this.Name = "TriggersForm";
			this.Load += new System.EventHandler(this.TriggersForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.trigGrid)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Timer UpdateTimer;
		private System.Windows.Forms.Button refreshBtn;
		public System.Windows.Forms.DataGridView trigGrid;
	}
}
