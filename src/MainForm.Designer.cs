namespace lvdt
{
    partial class MainForm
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
            this.lvGrid = new System.Windows.Forms.DataGridView();
            this.EmptyLbl = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ControlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triggersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gpioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshBtn = new System.Windows.Forms.CheckBox();
            this.scanTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lvGrid)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGrid
            // 
            this.lvGrid.AllowUserToAddRows = false;
            this.lvGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.lvGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lvGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lvGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lvGrid.CausesValidation = false;
            this.lvGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.lvGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.lvGrid.Location = new System.Drawing.Point(0, 0);
            this.lvGrid.MultiSelect = false;
            this.lvGrid.Name = "lvGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.lvGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvGrid.ShowCellErrors = false;
            this.lvGrid.ShowEditingIcon = false;
            this.lvGrid.Size = new System.Drawing.Size(681, 376);
            this.lvGrid.TabIndex = 0;
            this.lvGrid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lvGrid_CellMouseClick);
            this.lvGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lvGrid_CellMouseDoubleClick);
            this.lvGrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvGrid_CellMouseEnter);
            // 
            // EmptyLbl
            // 
            this.EmptyLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EmptyLbl.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.EmptyLbl.Location = new System.Drawing.Point(0, 23);
            this.EmptyLbl.Name = "EmptyLbl";
            this.EmptyLbl.Size = new System.Drawing.Size(681, 352);
            this.EmptyLbl.TabIndex = 2;
            this.EmptyLbl.Text = "<empty>";
            this.EmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ControlMenuItem,
            this.triggersToolStripMenuItem,
            this.gpioToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(116, 70);
            this.contextMenu.Text = "Gpio";
            // 
            // ControlMenuItem
            // 
            this.ControlMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ControlMenuItem.Name = "ControlMenuItem";
            this.ControlMenuItem.Size = new System.Drawing.Size(115, 22);
            this.ControlMenuItem.Text = "Control";
            this.ControlMenuItem.Click += new System.EventHandler(this.ControlMenuItem_Click);
            // 
            // triggersToolStripMenuItem
            // 
            this.triggersToolStripMenuItem.Name = "triggersToolStripMenuItem";
            this.triggersToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.triggersToolStripMenuItem.Text = "Triggers";
            this.triggersToolStripMenuItem.Click += new System.EventHandler(this.triggersToolStripMenuItem_Click);
            // 
            // gpioToolStripMenuItem
            // 
            this.gpioToolStripMenuItem.Name = "gpioToolStripMenuItem";
            this.gpioToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.gpioToolStripMenuItem.Text = "GPIO";
            this.gpioToolStripMenuItem.Click += new System.EventHandler(this.gpioToolStripMenuItem_Click);
            // 
            // refreshBtn
            // 
            this.refreshBtn.Appearance = System.Windows.Forms.Appearance.Button;
            this.refreshBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.refreshBtn.FlatAppearance.BorderSize = 0;
            this.refreshBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            this.refreshBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.refreshBtn.Image = global::lvdt.Properties.Resources.upd1;
            this.refreshBtn.Location = new System.Drawing.Point(0, 375);
            this.refreshBtn.MinimumSize = new System.Drawing.Size(681, 42);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(681, 42);
            this.refreshBtn.TabIndex = 3;
            this.refreshBtn.Text = "SCAN";
            this.refreshBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.refreshBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.refreshBtn.UseVisualStyleBackColor = true;
            this.refreshBtn.CheckedChanged += new System.EventHandler(this.refreshBtn_CheckedChanged);
            // 
            // scanTimer
            // 
            this.scanTimer.Interval = 1000;
            this.scanTimer.Tick += new System.EventHandler(this.scanTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 417);
            this.Controls.Add(this.refreshBtn);
            this.Controls.Add(this.EmptyLbl);
            this.Controls.Add(this.lvGrid);
            this.Name = "MainForm";
            this.Text = "LV Discovery Tool";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvGrid)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView lvGrid;
        public System.Windows.Forms.Label EmptyLbl;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem ControlMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triggersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gpioToolStripMenuItem;
        private System.Windows.Forms.CheckBox refreshBtn;
        private System.Windows.Forms.Timer scanTimer;
    }
}
