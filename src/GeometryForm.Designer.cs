namespace oofemanager
{
    partial class GeometryForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeometryForm));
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonModeler = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMeshEditor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.buttonCreateOofemInputFile = new System.Windows.Forms.Button();
            this.comboBoxAnalysisType = new System.Windows.Forms.ComboBox();
            this.dataGridViewLinearStatic = new System.Windows.Forms.DataGridView();
            this.ColumnLinearStaticNumberOfSteps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.textBoxBcValue = new System.Windows.Forms.TextBox();
            this.textBoxPrescribeValueText = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonCreateBC = new System.Windows.Forms.Button();
            this.dataGridViewBC = new System.Windows.Forms.DataGridView();
            this.ColumnBCnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBCprescribedValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBCloadTimeFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.buttonCreateCS = new System.Windows.Forms.Button();
            this.dataGridViewCS = new System.Windows.Forms.DataGridView();
            this.ColumnCrossSectionNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCrossSectionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxCrossSectionType = new System.Windows.Forms.ComboBox();
            this.dataGridViewSimpleCS = new System.Windows.Forms.DataGridView();
            this.ColumnSimpleCsThick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSimpleCsWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.buttonCreateMaterial = new System.Windows.Forms.Button();
            this.dataGridViewMaterialsIsoLe = new System.Windows.Forms.DataGridView();
            this.ColumnMaterialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaterialType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridViewElementSets = new System.Windows.Forms.DataGridView();
            this.ColumnElementSetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnElementSetElements = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnElementSetMaterial = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnElementSetCrossSection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnElementSetsShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.textBoxElementSets = new System.Windows.Forms.TextBox();
            this.textBoxNodeSets = new System.Windows.Forms.TextBox();
            this.dataGridViewNodeSets = new System.Windows.Forms.DataGridView();
            this.ColumnNodeSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNodeSetNodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNodeSetBcX = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnNodeSetBcY = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnNodeSetShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridViewElements = new System.Windows.Forms.DataGridView();
            this.ColumnElementNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnElementGeometryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnElementInterpolation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnElementMaterial = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnElementCrossSection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewNodes = new System.Windows.Forms.DataGridView();
            this.ColumnNodesNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNodesX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNodeY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNodeBcX = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnNodeBcY = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabControlMeshProperties = new System.Windows.Forms.TabControl();
            this.patchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.consoleControl = new ConsoleControl.ConsoleControl();
            this.modeler2D = new oofemanager.Modeler2D(this.consoleControl);
            this.meshEditor2D = new oofemanager.MeshEditor2D(this.consoleControl);
            this.tabControlModelProperties.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVertexes)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurves)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatches)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLinearStatic)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBC)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimpleCS)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaterialsIsoLe)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewElementSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodeSets)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewElements)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodes)).BeginInit();
            this.tabControlMeshProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patchBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlModelProperties
            // 
            this.tabControlModelProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlModelProperties.Controls.Add(this.tabPage1);
            this.tabControlModelProperties.Controls.Add(this.tabPage2);
            this.tabControlModelProperties.Controls.Add(this.tabPage3);
            this.tabControlModelProperties.Location = new System.Drawing.Point(4, 412);
            this.tabControlModelProperties.Name = "tabControlModelProperties";
            this.tabControlModelProperties.SelectedIndex = 0;
            this.tabControlModelProperties.Size = new System.Drawing.Size(1432, 280);
            this.tabControlModelProperties.TabIndex = 3;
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
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonProperties,
            this.toolStripButtonModeler,
            this.toolStripButtonMeshEditor,
            this.toolStripButtonSettings});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1436, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonProperties
            // 
            this.toolStripButtonProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonProperties.Image")));
            this.toolStripButtonProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProperties.Name = "toolStripButtonProperties";
            this.toolStripButtonProperties.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonProperties.Text = "Show Properties";
            this.toolStripButtonProperties.Click += new System.EventHandler(this.toolStripButtonProperties_Click);
            // 
            // toolStripButtonModeler
            // 
            this.toolStripButtonModeler.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonModeler.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonModeler.Image")));
            this.toolStripButtonModeler.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonModeler.Name = "toolStripButtonModeler";
            this.toolStripButtonModeler.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonModeler.Text = "toolStripButton1";
            this.toolStripButtonModeler.ToolTipText = "Modeler";
            this.toolStripButtonModeler.Click += new System.EventHandler(this.toolStripButtonModeler_Click);
            // 
            // toolStripButtonMeshEditor
            // 
            this.toolStripButtonMeshEditor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMeshEditor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMeshEditor.Image")));
            this.toolStripButtonMeshEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMeshEditor.Name = "toolStripButtonMeshEditor";
            this.toolStripButtonMeshEditor.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMeshEditor.Text = "Mesh Editor";
            this.toolStripButtonMeshEditor.ToolTipText = "Mesh Editor";
            this.toolStripButtonMeshEditor.Click += new System.EventHandler(this.toolStripButtonMeshEditor_Click);
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Text = "Settings";
            this.toolStripButtonSettings.Click += new System.EventHandler(this.toolStripButtonSettings_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.buttonCreateOofemInputFile);
            this.tabPage10.Controls.Add(this.comboBoxAnalysisType);
            this.tabPage10.Controls.Add(this.dataGridViewLinearStatic);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1417, 230);
            this.tabPage10.TabIndex = 6;
            this.tabPage10.Text = "Analysis";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // buttonCreateOofemInputFile
            // 
            this.buttonCreateOofemInputFile.Location = new System.Drawing.Point(19, 177);
            this.buttonCreateOofemInputFile.Name = "buttonCreateOofemInputFile";
            this.buttonCreateOofemInputFile.Size = new System.Drawing.Size(190, 23);
            this.buttonCreateOofemInputFile.TabIndex = 2;
            this.buttonCreateOofemInputFile.Text = "Create OOFEM Input File ";
            this.buttonCreateOofemInputFile.UseVisualStyleBackColor = true;
            this.buttonCreateOofemInputFile.Click += new System.EventHandler(this.buttonCreateOofemInputFile_Click);
            // 
            // comboBoxAnalysisType
            // 
            this.comboBoxAnalysisType.FormattingEnabled = true;
            this.comboBoxAnalysisType.Items.AddRange(new object[] {
            "Linear Static"});
            this.comboBoxAnalysisType.Location = new System.Drawing.Point(19, 10);
            this.comboBoxAnalysisType.Name = "comboBoxAnalysisType";
            this.comboBoxAnalysisType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxAnalysisType.TabIndex = 1;
            this.comboBoxAnalysisType.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // dataGridViewLinearStatic
            // 
            this.dataGridViewLinearStatic.AllowUserToAddRows = false;
            this.dataGridViewLinearStatic.AllowUserToDeleteRows = false;
            this.dataGridViewLinearStatic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLinearStatic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLinearStaticNumberOfSteps});
            this.dataGridViewLinearStatic.Location = new System.Drawing.Point(19, 53);
            this.dataGridViewLinearStatic.Name = "dataGridViewLinearStatic";
            this.dataGridViewLinearStatic.Size = new System.Drawing.Size(145, 96);
            this.dataGridViewLinearStatic.TabIndex = 0;
            this.dataGridViewLinearStatic.Visible = false;
            // 
            // ColumnLinearStaticNumberOfSteps
            // 
            this.ColumnLinearStaticNumberOfSteps.HeaderText = "Numbe of Steps";
            this.ColumnLinearStaticNumberOfSteps.Name = "ColumnLinearStaticNumberOfSteps";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.textBoxBcValue);
            this.tabPage9.Controls.Add(this.textBoxPrescribeValueText);
            this.tabPage9.Controls.Add(this.textBox1);
            this.tabPage9.Controls.Add(this.buttonCreateBC);
            this.tabPage9.Controls.Add(this.dataGridViewBC);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1417, 230);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "Boundary and Load Conditions";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // textBoxBcValue
            // 
            this.textBoxBcValue.Location = new System.Drawing.Point(441, 74);
            this.textBoxBcValue.Name = "textBoxBcValue";
            this.textBoxBcValue.Size = new System.Drawing.Size(112, 20);
            this.textBoxBcValue.TabIndex = 4;
            // 
            // textBoxPrescribeValueText
            // 
            this.textBoxPrescribeValueText.Location = new System.Drawing.Point(441, 48);
            this.textBoxPrescribeValueText.Name = "textBoxPrescribeValueText";
            this.textBoxPrescribeValueText.Size = new System.Drawing.Size(112, 20);
            this.textBoxPrescribeValueText.TabIndex = 3;
            this.textBoxPrescribeValueText.Text = "Prescribed Value";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(82, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(124, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "Boundary Conditions";
            // 
            // buttonCreateBC
            // 
            this.buttonCreateBC.Location = new System.Drawing.Point(441, 100);
            this.buttonCreateBC.Name = "buttonCreateBC";
            this.buttonCreateBC.Size = new System.Drawing.Size(112, 23);
            this.buttonCreateBC.TabIndex = 2;
            this.buttonCreateBC.Text = "Create  New BC";
            this.buttonCreateBC.UseVisualStyleBackColor = true;
            this.buttonCreateBC.Click += new System.EventHandler(this.buttonCreateBC_Click);
            // 
            // dataGridViewBC
            // 
            this.dataGridViewBC.AllowUserToAddRows = false;
            this.dataGridViewBC.AllowUserToDeleteRows = false;
            this.dataGridViewBC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnBCnumber,
            this.ColumnBCprescribedValue,
            this.ColumnBCloadTimeFunction});
            this.dataGridViewBC.Location = new System.Drawing.Point(82, 36);
            this.dataGridViewBC.Name = "dataGridViewBC";
            this.dataGridViewBC.Size = new System.Drawing.Size(345, 120);
            this.dataGridViewBC.TabIndex = 0;
            // 
            // ColumnBCnumber
            // 
            this.ColumnBCnumber.HeaderText = "Number";
            this.ColumnBCnumber.Name = "ColumnBCnumber";
            // 
            // ColumnBCprescribedValue
            // 
            this.ColumnBCprescribedValue.HeaderText = "Prescribed Value";
            this.ColumnBCprescribedValue.Name = "ColumnBCprescribedValue";
            // 
            // ColumnBCloadTimeFunction
            // 
            this.ColumnBCloadTimeFunction.HeaderText = "Load Time Function";
            this.ColumnBCloadTimeFunction.Name = "ColumnBCloadTimeFunction";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.buttonCreateCS);
            this.tabPage8.Controls.Add(this.dataGridViewCS);
            this.tabPage8.Controls.Add(this.comboBoxCrossSectionType);
            this.tabPage8.Controls.Add(this.dataGridViewSimpleCS);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1417, 230);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "Cross Sections";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // buttonCreateCS
            // 
            this.buttonCreateCS.Location = new System.Drawing.Point(193, 97);
            this.buttonCreateCS.Name = "buttonCreateCS";
            this.buttonCreateCS.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateCS.TabIndex = 3;
            this.buttonCreateCS.Text = "Create";
            this.buttonCreateCS.UseVisualStyleBackColor = true;
            this.buttonCreateCS.Visible = false;
            this.buttonCreateCS.Click += new System.EventHandler(this.buttonCreateCS_Click);
            // 
            // dataGridViewCS
            // 
            this.dataGridViewCS.AllowUserToAddRows = false;
            this.dataGridViewCS.AllowUserToDeleteRows = false;
            this.dataGridViewCS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCrossSectionNumber,
            this.ColumnCrossSectionType});
            this.dataGridViewCS.Location = new System.Drawing.Point(614, 10);
            this.dataGridViewCS.Name = "dataGridViewCS";
            this.dataGridViewCS.Size = new System.Drawing.Size(247, 142);
            this.dataGridViewCS.TabIndex = 2;
            // 
            // ColumnCrossSectionNumber
            // 
            this.ColumnCrossSectionNumber.HeaderText = "Number";
            this.ColumnCrossSectionNumber.Name = "ColumnCrossSectionNumber";
            this.ColumnCrossSectionNumber.ReadOnly = true;
            // 
            // ColumnCrossSectionType
            // 
            this.ColumnCrossSectionType.HeaderText = "Cross Section Type";
            this.ColumnCrossSectionType.Name = "ColumnCrossSectionType";
            this.ColumnCrossSectionType.ReadOnly = true;
            // 
            // comboBoxCrossSectionType
            // 
            this.comboBoxCrossSectionType.FormattingEnabled = true;
            this.comboBoxCrossSectionType.Items.AddRange(new object[] {
            "Simple CS"});
            this.comboBoxCrossSectionType.Location = new System.Drawing.Point(24, 10);
            this.comboBoxCrossSectionType.Name = "comboBoxCrossSectionType";
            this.comboBoxCrossSectionType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCrossSectionType.TabIndex = 1;
            this.comboBoxCrossSectionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCrossSectionType_SelectedIndexChanged);
            // 
            // dataGridViewSimpleCS
            // 
            this.dataGridViewSimpleCS.AllowUserToAddRows = false;
            this.dataGridViewSimpleCS.AllowUserToDeleteRows = false;
            this.dataGridViewSimpleCS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSimpleCS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSimpleCsThick,
            this.ColumnSimpleCsWidth});
            this.dataGridViewSimpleCS.Location = new System.Drawing.Point(24, 37);
            this.dataGridViewSimpleCS.Name = "dataGridViewSimpleCS";
            this.dataGridViewSimpleCS.Size = new System.Drawing.Size(245, 53);
            this.dataGridViewSimpleCS.TabIndex = 0;
            this.dataGridViewSimpleCS.Visible = false;
            // 
            // ColumnSimpleCsThick
            // 
            this.ColumnSimpleCsThick.HeaderText = "Thick";
            this.ColumnSimpleCsThick.Name = "ColumnSimpleCsThick";
            // 
            // ColumnSimpleCsWidth
            // 
            this.ColumnSimpleCsWidth.HeaderText = "Width";
            this.ColumnSimpleCsWidth.Name = "ColumnSimpleCsWidth";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.buttonCreateMaterial);
            this.tabPage7.Controls.Add(this.dataGridViewMaterialsIsoLe);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1417, 230);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "Materials";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // buttonCreateMaterial
            // 
            this.buttonCreateMaterial.Location = new System.Drawing.Point(493, 7);
            this.buttonCreateMaterial.Name = "buttonCreateMaterial";
            this.buttonCreateMaterial.Size = new System.Drawing.Size(93, 23);
            this.buttonCreateMaterial.TabIndex = 1;
            this.buttonCreateMaterial.Text = "New Material";
            this.buttonCreateMaterial.UseVisualStyleBackColor = true;
            this.buttonCreateMaterial.Click += new System.EventHandler(this.buttonCreateMaterial_Click);
            // 
            // dataGridViewMaterialsIsoLe
            // 
            this.dataGridViewMaterialsIsoLe.AllowUserToAddRows = false;
            this.dataGridViewMaterialsIsoLe.AllowUserToDeleteRows = false;
            this.dataGridViewMaterialsIsoLe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMaterialsIsoLe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMaterialNumber,
            this.ColumnMaterialType});
            this.dataGridViewMaterialsIsoLe.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewMaterialsIsoLe.Name = "dataGridViewMaterialsIsoLe";
            this.dataGridViewMaterialsIsoLe.Size = new System.Drawing.Size(481, 235);
            this.dataGridViewMaterialsIsoLe.TabIndex = 0;
            // 
            // ColumnMaterialNumber
            // 
            this.ColumnMaterialNumber.HeaderText = "Number";
            this.ColumnMaterialNumber.Name = "ColumnMaterialNumber";
            this.ColumnMaterialNumber.ReadOnly = true;
            // 
            // ColumnMaterialType
            // 
            this.ColumnMaterialType.HeaderText = "Material Type";
            this.ColumnMaterialType.Name = "ColumnMaterialType";
            this.ColumnMaterialType.ReadOnly = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridViewElementSets);
            this.tabPage6.Controls.Add(this.textBoxElementSets);
            this.tabPage6.Controls.Add(this.textBoxNodeSets);
            this.tabPage6.Controls.Add(this.dataGridViewNodeSets);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1417, 230);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Nodes & Elements Sets";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridViewElementSets
            // 
            this.dataGridViewElementSets.AllowUserToAddRows = false;
            this.dataGridViewElementSets.AllowUserToDeleteRows = false;
            this.dataGridViewElementSets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewElementSets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnElementSetNumber,
            this.ColumnElementSetElements,
            this.ColumnElementSetMaterial,
            this.ColumnElementSetCrossSection,
            this.ColumnElementSetsShow});
            this.dataGridViewElementSets.Location = new System.Drawing.Point(799, 6);
            this.dataGridViewElementSets.Name = "dataGridViewElementSets";
            this.dataGridViewElementSets.Size = new System.Drawing.Size(576, 234);
            this.dataGridViewElementSets.TabIndex = 3;
            // 
            // ColumnElementSetNumber
            // 
            this.ColumnElementSetNumber.HeaderText = "Number";
            this.ColumnElementSetNumber.Name = "ColumnElementSetNumber";
            this.ColumnElementSetNumber.ReadOnly = true;
            // 
            // ColumnElementSetElements
            // 
            this.ColumnElementSetElements.HeaderText = "Elements";
            this.ColumnElementSetElements.Name = "ColumnElementSetElements";
            this.ColumnElementSetElements.ReadOnly = true;
            // 
            // ColumnElementSetMaterial
            // 
            this.ColumnElementSetMaterial.HeaderText = "Material";
            this.ColumnElementSetMaterial.Name = "ColumnElementSetMaterial";
            // 
            // ColumnElementSetCrossSection
            // 
            this.ColumnElementSetCrossSection.HeaderText = "Cross Section";
            this.ColumnElementSetCrossSection.Name = "ColumnElementSetCrossSection";
            // 
            // ColumnElementSetsShow
            // 
            this.ColumnElementSetsShow.HeaderText = "Show";
            this.ColumnElementSetsShow.Name = "ColumnElementSetsShow";
            // 
            // textBoxElementSets
            // 
            this.textBoxElementSets.Location = new System.Drawing.Point(693, 6);
            this.textBoxElementSets.Name = "textBoxElementSets";
            this.textBoxElementSets.ReadOnly = true;
            this.textBoxElementSets.Size = new System.Drawing.Size(100, 20);
            this.textBoxElementSets.TabIndex = 2;
            this.textBoxElementSets.Text = "Element Sets";
            // 
            // textBoxNodeSets
            // 
            this.textBoxNodeSets.Location = new System.Drawing.Point(9, 10);
            this.textBoxNodeSets.Name = "textBoxNodeSets";
            this.textBoxNodeSets.ReadOnly = true;
            this.textBoxNodeSets.Size = new System.Drawing.Size(100, 20);
            this.textBoxNodeSets.TabIndex = 1;
            this.textBoxNodeSets.Text = "Node Sets";
            // 
            // dataGridViewNodeSets
            // 
            this.dataGridViewNodeSets.AllowUserToAddRows = false;
            this.dataGridViewNodeSets.AllowUserToDeleteRows = false;
            this.dataGridViewNodeSets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNodeSets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNodeSet,
            this.ColumnNodeSetNodes,
            this.ColumnNodeSetBcX,
            this.ColumnNodeSetBcY,
            this.ColumnNodeSetShow});
            this.dataGridViewNodeSets.Location = new System.Drawing.Point(115, 6);
            this.dataGridViewNodeSets.Name = "dataGridViewNodeSets";
            this.dataGridViewNodeSets.Size = new System.Drawing.Size(559, 234);
            this.dataGridViewNodeSets.TabIndex = 0;
            // 
            // ColumnNodeSet
            // 
            this.ColumnNodeSet.HeaderText = "Number";
            this.ColumnNodeSet.Name = "ColumnNodeSet";
            this.ColumnNodeSet.ReadOnly = true;
            // 
            // ColumnNodeSetNodes
            // 
            this.ColumnNodeSetNodes.HeaderText = "Nodes";
            this.ColumnNodeSetNodes.Name = "ColumnNodeSetNodes";
            this.ColumnNodeSetNodes.ReadOnly = true;
            // 
            // ColumnNodeSetBcX
            // 
            this.ColumnNodeSetBcX.HeaderText = "Bc X";
            this.ColumnNodeSetBcX.Name = "ColumnNodeSetBcX";
            // 
            // ColumnNodeSetBcY
            // 
            this.ColumnNodeSetBcY.HeaderText = "Bc Y";
            this.ColumnNodeSetBcY.Name = "ColumnNodeSetBcY";
            // 
            // ColumnNodeSetShow
            // 
            this.ColumnNodeSetShow.HeaderText = "Show";
            this.ColumnNodeSetShow.Name = "ColumnNodeSetShow";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridViewElements);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1417, 230);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Elements";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridViewElements
            // 
            this.dataGridViewElements.AllowUserToAddRows = false;
            this.dataGridViewElements.AllowUserToDeleteRows = false;
            this.dataGridViewElements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewElements.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnElementNumber,
            this.ColumnElementGeometryType,
            this.ColumnElementInterpolation,
            this.ColumnElementMaterial,
            this.ColumnElementCrossSection});
            this.dataGridViewElements.Location = new System.Drawing.Point(6, 7);
            this.dataGridViewElements.Name = "dataGridViewElements";
            this.dataGridViewElements.Size = new System.Drawing.Size(1405, 234);
            this.dataGridViewElements.TabIndex = 0;
            // 
            // ColumnElementNumber
            // 
            this.ColumnElementNumber.HeaderText = "Number";
            this.ColumnElementNumber.Name = "ColumnElementNumber";
            this.ColumnElementNumber.ReadOnly = true;
            // 
            // ColumnElementGeometryType
            // 
            this.ColumnElementGeometryType.HeaderText = "Geometry";
            this.ColumnElementGeometryType.Name = "ColumnElementGeometryType";
            this.ColumnElementGeometryType.ReadOnly = true;
            this.ColumnElementGeometryType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnElementInterpolation
            // 
            this.ColumnElementInterpolation.HeaderText = "Interpolation";
            this.ColumnElementInterpolation.Name = "ColumnElementInterpolation";
            this.ColumnElementInterpolation.ReadOnly = true;
            this.ColumnElementInterpolation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnElementMaterial
            // 
            this.ColumnElementMaterial.HeaderText = "Material";
            this.ColumnElementMaterial.Name = "ColumnElementMaterial";
            this.ColumnElementMaterial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnElementMaterial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnElementCrossSection
            // 
            this.ColumnElementCrossSection.HeaderText = "Cross Section";
            this.ColumnElementCrossSection.Name = "ColumnElementCrossSection";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridViewNodes);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1417, 230);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Nodes";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridViewNodes
            // 
            this.dataGridViewNodes.AllowUserToAddRows = false;
            this.dataGridViewNodes.AllowUserToDeleteRows = false;
            this.dataGridViewNodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewNodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNodesNumber,
            this.ColumnNodesX,
            this.ColumnNodeY,
            this.ColumnNodeBcX,
            this.ColumnNodeBcY});
            this.dataGridViewNodes.Location = new System.Drawing.Point(0, 3);
            this.dataGridViewNodes.Name = "dataGridViewNodes";
            this.dataGridViewNodes.Size = new System.Drawing.Size(1408, 234);
            this.dataGridViewNodes.TabIndex = 0;
            // 
            // ColumnNodesNumber
            // 
            this.ColumnNodesNumber.HeaderText = "Number";
            this.ColumnNodesNumber.Name = "ColumnNodesNumber";
            this.ColumnNodesNumber.ReadOnly = true;
            // 
            // ColumnNodesX
            // 
            this.ColumnNodesX.HeaderText = "X coordinate";
            this.ColumnNodesX.Name = "ColumnNodesX";
            // 
            // ColumnNodeY
            // 
            this.ColumnNodeY.HeaderText = "Y coordinate";
            this.ColumnNodeY.Name = "ColumnNodeY";
            // 
            // ColumnNodeBcX
            // 
            this.ColumnNodeBcX.HeaderText = "Boundary condition X";
            this.ColumnNodeBcX.Name = "ColumnNodeBcX";
            this.ColumnNodeBcX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNodeBcX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnNodeBcY
            // 
            this.ColumnNodeBcY.HeaderText = "Boundary Condition Y";
            this.ColumnNodeBcY.Name = "ColumnNodeBcY";
            this.ColumnNodeBcY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNodeBcY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tabControlMeshProperties
            // 
            this.tabControlMeshProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlMeshProperties.Controls.Add(this.tabPage4);
            this.tabControlMeshProperties.Controls.Add(this.tabPage5);
            this.tabControlMeshProperties.Controls.Add(this.tabPage6);
            this.tabControlMeshProperties.Controls.Add(this.tabPage7);
            this.tabControlMeshProperties.Controls.Add(this.tabPage8);
            this.tabControlMeshProperties.Controls.Add(this.tabPage9);
            this.tabControlMeshProperties.Controls.Add(this.tabPage10);
            this.tabControlMeshProperties.Location = new System.Drawing.Point(5, 446);
            this.tabControlMeshProperties.Name = "tabControlMeshProperties";
            this.tabControlMeshProperties.SelectedIndex = 0;
            this.tabControlMeshProperties.Size = new System.Drawing.Size(1425, 256);
            this.tabControlMeshProperties.TabIndex = 5;
            this.tabControlMeshProperties.Visible = false;
            // 
            // meshEditor2D
            // 
            this.meshEditor2D.Location = new System.Drawing.Point(4, 28);
            this.meshEditor2D.Name = "meshEditor2D";
            this.meshEditor2D.Size = new System.Drawing.Size(1428, 650);
            this.meshEditor2D.TabIndex = 2;
            this.meshEditor2D.Visible = false;
            // 
            // modeler2D
            // 
            this.modeler2D.AutoSize = true;
            this.modeler2D.Location = new System.Drawing.Point(4, 28);
            this.modeler2D.Name = "modeler2D";
            this.modeler2D.Size = new System.Drawing.Size(1410, 788);
            this.modeler2D.TabIndex = 0;
            this.modeler2D.Visible = false;
            // 
            // consoleControl
            // 
            this.consoleControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.consoleControl.Name = "consoleControl";
            this.consoleControl.Size = new System.Drawing.Size(1436, 100);
            this.consoleControl.TabIndex = 6;
            // 
            // patchBindingSource
            // 
            this.patchBindingSource.DataSource = typeof(oofemanager.Patch);
            // 
            // GeometryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1436, 709);
            this.Controls.Add(this.tabControlMeshProperties);
            this.Controls.Add(this.consoleControl);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControlModelProperties);
            this.Controls.Add(this.meshEditor2D);
            this.Controls.Add(this.modeler2D);
            this.Name = "GeometryForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabControlModelProperties.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVertexes)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurves)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatches)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLinearStatic)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBC)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimpleCS)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaterialsIsoLe)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewElementSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodeSets)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewElements)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodes)).EndInit();
            this.tabControlMeshProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.patchBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlModelProperties;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridViewVertexes;
        private System.Windows.Forms.DataGridView dataGridViewCurves;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVertexProperty;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnVertexOutput;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnVertexHidden;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnVertexVirtual;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dataGridViewPatches;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurveNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurveVertex1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurveVertex2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatchNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatchBoundaryCurves;
        private System.Windows.Forms.BindingSource patchBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatchSubpatches;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnPatchHole;
        private Modeler2D modeler2D;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonProperties;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.DataGridView dataGridViewLinearStatic;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLinearStaticNumberOfSteps;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Button buttonCreateBC;
        private System.Windows.Forms.DataGridView dataGridViewBC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBCnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBCprescribedValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBCloadTimeFunction;
        private System.Windows.Forms.TextBox textBoxBcValue;
        private System.Windows.Forms.TextBox textBoxPrescribeValueText;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Button buttonCreateCS;
        private System.Windows.Forms.DataGridView dataGridViewCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCrossSectionNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCrossSectionType;
        private System.Windows.Forms.ComboBox comboBoxCrossSectionType;
        private System.Windows.Forms.DataGridView dataGridViewSimpleCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSimpleCsThick;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSimpleCsWidth;
        private System.Windows.Forms.ComboBox comboBoxAnalysisType;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Button buttonCreateMaterial;
        private System.Windows.Forms.DataGridView dataGridViewMaterialsIsoLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaterialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaterialType;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dataGridViewElementSets;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementSetNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementSetElements;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementSetMaterial;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementSetCrossSection;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnElementSetsShow;
        private System.Windows.Forms.TextBox textBoxElementSets;
        private System.Windows.Forms.TextBox textBoxNodeSets;
        private System.Windows.Forms.DataGridView dataGridViewNodeSets;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodeSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodeSetNodes;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeSetBcX;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeSetBcY;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnNodeSetShow;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dataGridViewElements;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementGeometryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementInterpolation;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementMaterial;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementCrossSection;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dataGridViewNodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodesNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodesX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodeY;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeBcX;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeBcY;
        private System.Windows.Forms.TabControl tabControlMeshProperties;
        public Modeler2D MyModeler
        {
            get { return this.modeler2D; }
        }

        private MeshEditor2D meshEditor2D;
        public MeshEditor2D MyMeshEditor
        {
            get { return this.meshEditor2D; }
        }

        private System.Windows.Forms.ToolStripButton toolStripButtonModeler;
        private System.Windows.Forms.ToolStripButton toolStripButtonMeshEditor;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private ConsoleControl.ConsoleControl consoleControl;
        private System.Windows.Forms.Button buttonCreateOofemInputFile;

    }
}
