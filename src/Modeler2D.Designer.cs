namespace oofemanager
{
    partial class Modeler2D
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(oofemanager.Modeler2D));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.t3dToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createT3DInputFIleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.runT3dToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addVertexButton = new System.Windows.Forms.ToolStripButton();
			this.addCurveButton = new System.Windows.Forms.ToolStripButton();
			this.addPatchButton = new System.Windows.Forms.ToolStripButton();
			this.deleteButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.createT3dInputFileButton = new System.Windows.Forms.ToolStripButton();
			this.tabControlModelProperties = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.dataGridViewVertexes = new System.Windows.Forms.DataGridView();
			this.ColumnVertexNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVertexX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVertexY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVertexWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVertexSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVertexProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVertexOutput = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnVertexHidden = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnVertexVirtual = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.dataGridViewCurves = new System.Windows.Forms.DataGridView();
			this.ColumnCurveNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCurveVertex1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCurveVertex2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.dataGridViewPatches = new System.Windows.Forms.DataGridView();
			this.ColumnPatchNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPatchBoundaryCurves = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPatchSubpatches = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPatchHole = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.toolStripButtonProperties = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.tabControlModelProperties.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewVertexes)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurves)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatches)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addVertexButton,
            this.addCurveButton,
            this.addPatchButton,
            this.deleteButton,
            this.toolStripSeparator1,
            this.toolStripButtonProperties,
            this.createT3dInputFileButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(24, 734);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t3dToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1438, 24);
			this.menuStrip1.TabIndex = 5;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// t3dToolStripMenuItem
			// 
			this.t3dToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createT3DInputFIleToolStripMenuItem,
            this.runT3dToolStripMenuItem});
			this.t3dToolStripMenuItem.Name = "t3dToolStripMenuItem";
			this.t3dToolStripMenuItem.Text = "T3D";
			// 
			// createT3DInputFIleToolStripMenuItem
			// 
			this.createT3DInputFIleToolStripMenuItem.Name = "createT3DInputFIleToolStripMenuItem";
			this.createT3DInputFIleToolStripMenuItem.Text = "Create T3D Input File";
			this.createT3DInputFIleToolStripMenuItem.Click += new System.EventHandler(this.createT3DInputFIleToolStripMenuItem_Click);
			// 
			// runT3dToolStripMenuItem
			// 
			this.runT3dToolStripMenuItem.Name = "runT3dToolStripMenuItem";
			this.runT3dToolStripMenuItem.Text = "Run T3D";
			this.runT3dToolStripMenuItem.Click += new System.EventHandler(this.runT3dToolStripMenuItem_Click);
			// 
			// addVertexButton
			// 
			this.addVertexButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addVertexButton.Image = ((System.Drawing.Image)(resources.GetObject("addVertexButton.Image")));
			this.addVertexButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addVertexButton.Name = "addVertexButton";
			this.addVertexButton.Size = new System.Drawing.Size(21, 20);
			this.addVertexButton.Text = "Add Vertex";
			// 
			// addCurveButton
			// 
			this.addCurveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addCurveButton.Image = ((System.Drawing.Image)(resources.GetObject("addCurveButton.Image")));
			this.addCurveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addCurveButton.Name = "addCurveButton";
			this.addCurveButton.Size = new System.Drawing.Size(29, 20);
			this.addCurveButton.Text = "Add Curve";
			// 
			// addPatchButton
			// 
			this.addPatchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addPatchButton.Image = ((System.Drawing.Image)(resources.GetObject("addPatchButton.Image")));
			this.addPatchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addPatchButton.Name = "addPatchButton";
			this.addPatchButton.Size = new System.Drawing.Size(29, 20);
			this.addPatchButton.Text = "Add Patch";
			// 
			// deleteButton
			// 
			this.deleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.Image")));
			this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(29, 20);
			this.deleteButton.Text = "Delete";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(29, 6);
			// 
			// createT3dInputFileButton
			// 
			this.createT3dInputFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.createT3dInputFileButton.Image = ((System.Drawing.Image)(resources.GetObject("createT3dInputFileButton.Image")));
			this.createT3dInputFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.createT3dInputFileButton.Name = "createT3dInputFileButton";
			this.createT3dInputFileButton.Size = new System.Drawing.Size(29, 20);
			this.createT3dInputFileButton.Text = "Create T3D Input File";
			this.createT3dInputFileButton.Click += new System.EventHandler(this.createT3dInputFileButton_Click);
			// 
			// tabControlModelProperties
			// 
			this.tabControlModelProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlModelProperties.Controls.Add(this.tabPage1);
			this.tabControlModelProperties.Controls.Add(this.tabPage2);
			this.tabControlModelProperties.Controls.Add(this.tabPage3);
			this.tabControlModelProperties.Location = new System.Drawing.Point(0, 451);
			this.tabControlModelProperties.Name = "tabControlModelProperties";
			this.tabControlModelProperties.SelectedIndex = 0;
			this.tabControlModelProperties.Size = new System.Drawing.Size(1432, 280);
			this.tabControlModelProperties.TabIndex = 4;
			this.tabControlModelProperties.Visible = false;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.dataGridViewVertexes);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1424, 254);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Vertexes";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// dataGridViewVertexes
			// 
			this.dataGridViewVertexes.AllowUserToAddRows = false;
			this.dataGridViewVertexes.AllowUserToDeleteRows = false;
			this.dataGridViewVertexes.BackgroundColor = System.Drawing.SystemColors.Info;
			this.dataGridViewVertexes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewVertexes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnVertexNumber,
            this.ColumnVertexX,
            this.ColumnVertexY,
            this.ColumnVertexWeight,
            this.ColumnVertexSize,
            this.ColumnVertexProperty,
            this.ColumnVertexOutput,
            this.ColumnVertexHidden,
            this.ColumnVertexVirtual});
			this.dataGridViewVertexes.GridColor = System.Drawing.SystemColors.ActiveCaption;
			this.dataGridViewVertexes.Location = new System.Drawing.Point(6, 7);
			this.dataGridViewVertexes.Name = "dataGridViewVertexes";
			this.dataGridViewVertexes.Size = new System.Drawing.Size(1415, 242);
			this.dataGridViewVertexes.TabIndex = 0;
			// 
			// ColumnVertexNumber
			// 
			this.ColumnVertexNumber.HeaderText = "Number";
			this.ColumnVertexNumber.Name = "ColumnVertexNumber";
			this.ColumnVertexNumber.ReadOnly = true;
			// 
			// ColumnVertexX
			// 
			this.ColumnVertexX.HeaderText = "X coordintae";
			this.ColumnVertexX.Name = "ColumnVertexX";
			// 
			// ColumnVertexY
			// 
			this.ColumnVertexY.HeaderText = "Y coordinate";
			this.ColumnVertexY.Name = "ColumnVertexY";
			// 
			// ColumnVertexWeight
			// 
			this.ColumnVertexWeight.HeaderText = "Weight";
			this.ColumnVertexWeight.Name = "ColumnVertexWeight";
			// 
			// ColumnVertexSize
			// 
			this.ColumnVertexSize.HeaderText = "Size";
			this.ColumnVertexSize.Name = "ColumnVertexSize";
			// 
			// ColumnVertexProperty
			// 
			this.ColumnVertexProperty.HeaderText = "Property";
			this.ColumnVertexProperty.Name = "ColumnVertexProperty";
			// 
			// ColumnVertexOutput
			// 
			this.ColumnVertexOutput.HeaderText = "Output";
			this.ColumnVertexOutput.Items.AddRange(new object[] {
            "Yes",
            "No"});
			this.ColumnVertexOutput.Name = "ColumnVertexOutput";
			// 
			// ColumnVertexHidden
			// 
			this.ColumnVertexHidden.HeaderText = "Hidden";
			this.ColumnVertexHidden.Items.AddRange(new object[] {
            "Yes",
            "No"});
			this.ColumnVertexHidden.Name = "ColumnVertexHidden";
			// 
			// ColumnVertexVirtual
			// 
			this.ColumnVertexVirtual.HeaderText = "Virtual";
			this.ColumnVertexVirtual.Items.AddRange(new object[] {
            "Yes",
            "No"});
			this.ColumnVertexVirtual.Name = "ColumnVertexVirtual";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.dataGridViewCurves);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1424, 254);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Curves";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// dataGridViewCurves
			// 
			this.dataGridViewCurves.AllowUserToAddRows = false;
			this.dataGridViewCurves.AllowUserToDeleteRows = false;
			this.dataGridViewCurves.BackgroundColor = System.Drawing.SystemColors.Info;
			this.dataGridViewCurves.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewCurves.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCurveNumber,
            this.ColumnCurveVertex1,
            this.ColumnCurveVertex2});
			this.dataGridViewCurves.GridColor = System.Drawing.SystemColors.ActiveCaption;
			this.dataGridViewCurves.Location = new System.Drawing.Point(6, 6);
			this.dataGridViewCurves.Name = "dataGridViewCurves";
			this.dataGridViewCurves.Size = new System.Drawing.Size(1410, 245);
			this.dataGridViewCurves.TabIndex = 0;
			// 
			// ColumnCurveNumber
			// 
			this.ColumnCurveNumber.HeaderText = "Number";
			this.ColumnCurveNumber.Name = "ColumnCurveNumber";
			this.ColumnCurveNumber.ReadOnly = true;
			// 
			// ColumnCurveVertex1
			// 
			this.ColumnCurveVertex1.HeaderText = "Vertex1";
			this.ColumnCurveVertex1.Name = "ColumnCurveVertex1";
			this.ColumnCurveVertex1.ReadOnly = true;
			// 
			// ColumnCurveVertex2
			// 
			this.ColumnCurveVertex2.HeaderText = "Vertex 2";
			this.ColumnCurveVertex2.Name = "ColumnCurveVertex2";
			this.ColumnCurveVertex2.ReadOnly = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.dataGridViewPatches);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(1424, 254);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Patches";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// dataGridViewPatches
			// 
			this.dataGridViewPatches.AllowUserToAddRows = false;
			this.dataGridViewPatches.AllowUserToDeleteRows = false;
			this.dataGridViewPatches.BackgroundColor = System.Drawing.SystemColors.Info;
			this.dataGridViewPatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewPatches.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPatchNumber,
            this.ColumnPatchBoundaryCurves,
            this.ColumnPatchSubpatches,
            this.ColumnPatchHole});
			this.dataGridViewPatches.GridColor = System.Drawing.SystemColors.ActiveCaption;
			this.dataGridViewPatches.Location = new System.Drawing.Point(6, 6);
			this.dataGridViewPatches.Name = "dataGridViewPatches";
			this.dataGridViewPatches.Size = new System.Drawing.Size(1412, 242);
			this.dataGridViewPatches.TabIndex = 0;
			// 
			// ColumnPatchNumber
			// 
			this.ColumnPatchNumber.HeaderText = "Number";
			this.ColumnPatchNumber.Name = "ColumnPatchNumber";
			this.ColumnPatchNumber.ReadOnly = true;
			// 
			// ColumnPatchBoundaryCurves
			// 
			this.ColumnPatchBoundaryCurves.HeaderText = "Boundary Curves";
			this.ColumnPatchBoundaryCurves.Name = "ColumnPatchBoundaryCurves";
			this.ColumnPatchBoundaryCurves.ReadOnly = true;
			// 
			// ColumnPatchSubpatches
			// 
			this.ColumnPatchSubpatches.HeaderText = "Subpatches";
			this.ColumnPatchSubpatches.Name = "ColumnPatchSubpatches";
			this.ColumnPatchSubpatches.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// ColumnPatchHole
			// 
			this.ColumnPatchHole.HeaderText = "Hole";
			this.ColumnPatchHole.Items.AddRange(new object[] {
            "Yes",
            "No"});
			this.ColumnPatchHole.Name = "ColumnPatchHole";
			// 
			// toolStripButtonProperties
			// 
			this.toolStripButtonProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonProperties.Image")));
			this.toolStripButtonProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonProperties.Name = "toolStripButtonProperties";
			this.toolStripButtonProperties.Size = new System.Drawing.Size(29, 20);
			this.toolStripButtonProperties.Text = "Properties";
			this.toolStripButtonProperties.Click += new System.EventHandler(this.toolStripButtonProperties_Click);
			// 
			// Modeler2D
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.tabControlModelProperties);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Name = "Modeler2D";
			this.Size = new System.Drawing.Size(1438, 734);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabControlModelProperties.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewVertexes)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurves)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatches)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem t3dToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createT3DInputFIleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runT3dToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton addVertexButton;
        private System.Windows.Forms.ToolStripButton addCurveButton;
        private System.Windows.Forms.ToolStripButton addPatchButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton createT3dInputFileButton;
        private System.Windows.Forms.ToolStripButton deleteButton;
		private System.Windows.Forms.TabControl tabControlModelProperties;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.DataGridView dataGridViewVertexes;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexX;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexY;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexWeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexSize;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexProperty;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnVertexOutput;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnVertexHidden;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnVertexVirtual;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGridView dataGridViewCurves;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurveNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurveVertex1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurveVertex2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.DataGridView dataGridViewPatches;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatchNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatchBoundaryCurves;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatchSubpatches;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnPatchHole;
		private System.Windows.Forms.ToolStripButton toolStripButtonProperties;
    }
}
