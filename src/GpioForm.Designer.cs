namespace lvdt
{
    partial class GpioForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpioForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.refreshBtn = new System.Windows.Forms.Button();
            this.gpioGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gpioGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // refreshBtn
            // 
            this.refreshBtn.BackColor = System.Drawing.SystemColors.Control;
            this.refreshBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.refreshBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.refreshBtn.Image = ((System.Drawing.Image)(resources.GetObject("refreshBtn.Image")));
            this.refreshBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.refreshBtn.Location = new System.Drawing.Point(0, 245);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(680, 42);
            this.refreshBtn.TabIndex = 4;
            this.refreshBtn.Text = "REFRESH";
            this.refreshBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.refreshBtn.UseVisualStyleBackColor = false;
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // gpioGrid
            // 
            this.gpioGrid.AllowUserToAddRows = false;
            this.gpioGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gpioGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gpioGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpioGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gpioGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gpioGrid.CausesValidation = false;
            this.gpioGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gpioGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.gpioGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gpioGrid.Location = new System.Drawing.Point(0, 0);
            this.gpioGrid.MultiSelect = false;
            this.gpioGrid.Name = "gpioGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gpioGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gpioGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gpioGrid.ShowCellErrors = false;
            this.gpioGrid.ShowEditingIcon = false;
            this.gpioGrid.Size = new System.Drawing.Size(680, 248);
            this.gpioGrid.TabIndex = 3;
            this.gpioGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gpioGrid_CellMouseDown);
            this.gpioGrid.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gpioGrid_CellMouseUp);
            // 
            // GpioForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 287);
            this.Controls.Add(this.refreshBtn);
            this.Controls.Add(this.gpioGrid);
            this.MinimizeBox = false;
            this.Name = "GpioForm";
            this.Text = "GPIO";
            this.Load += new System.EventHandler(this.GpioForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpioGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button refreshBtn;
        public System.Windows.Forms.DataGridView gpioGrid;
    }
}
