namespace oofemanager
{
    partial class CreateMaterialForm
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
            this.comboBoxMaterialName = new System.Windows.Forms.ComboBox();
            this.textBoxMaterialName = new System.Windows.Forms.TextBox();
            this.dataGridViewIsoLE = new System.Windows.Forms.DataGridView();
            this.ColumnIsoLeDensity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIsoLeE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIsoLeNu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIsoLeTalpha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCreateMaterial = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIsoLE)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxMaterialName
            // 
            this.comboBoxMaterialName.FormattingEnabled = true;
            this.comboBoxMaterialName.Items.AddRange(new object[] {
            "Isotropic Linear Elastic Material"});
            this.comboBoxMaterialName.Location = new System.Drawing.Point(12, 38);
            this.comboBoxMaterialName.Name = "comboBoxMaterialName";
            this.comboBoxMaterialName.Size = new System.Drawing.Size(163, 21);
            this.comboBoxMaterialName.TabIndex = 0;
            this.comboBoxMaterialName.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaterialName_SelectedIndexChanged);
            // 
            // textBoxMaterialName
            // 
            this.textBoxMaterialName.Location = new System.Drawing.Point(12, 12);
            this.textBoxMaterialName.Name = "textBoxMaterialName";
            this.textBoxMaterialName.ReadOnly = true;
            this.textBoxMaterialName.Size = new System.Drawing.Size(100, 20);
            this.textBoxMaterialName.TabIndex = 1;
            this.textBoxMaterialName.Text = "Material Name";
            // 
            // dataGridViewIsoLE
            // 
            this.dataGridViewIsoLE.AllowUserToAddRows = false;
            this.dataGridViewIsoLE.AllowUserToDeleteRows = false;
            this.dataGridViewIsoLE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewIsoLE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIsoLeDensity,
            this.ColumnIsoLeE,
            this.ColumnIsoLeNu,
            this.ColumnIsoLeTalpha});
            this.dataGridViewIsoLE.Location = new System.Drawing.Point(12, 65);
            this.dataGridViewIsoLE.Name = "dataGridViewIsoLE";
            this.dataGridViewIsoLE.Size = new System.Drawing.Size(445, 74);
            this.dataGridViewIsoLE.TabIndex = 2;
            this.dataGridViewIsoLE.Visible = false;
            // 
            // ColumnIsoLeDensity
            // 
            this.ColumnIsoLeDensity.HeaderText = "Density";
            this.ColumnIsoLeDensity.Name = "ColumnIsoLeDensity";
            // 
            // ColumnIsoLeE
            // 
            this.ColumnIsoLeE.HeaderText = "Young's Modulus";
            this.ColumnIsoLeE.Name = "ColumnIsoLeE";
            // 
            // ColumnIsoLeNu
            // 
            this.ColumnIsoLeNu.HeaderText = "Poisson Ration";
            this.ColumnIsoLeNu.Name = "ColumnIsoLeNu";
            // 
            // ColumnIsoLeTalpha
            // 
            this.ColumnIsoLeTalpha.HeaderText = "Thermal Dilatation Coeff";
            this.ColumnIsoLeTalpha.Name = "ColumnIsoLeTalpha";
            // 
            // buttonCreateMaterial
            // 
            this.buttonCreateMaterial.Location = new System.Drawing.Point(861, 377);
            this.buttonCreateMaterial.Name = "buttonCreateMaterial";
            this.buttonCreateMaterial.Size = new System.Drawing.Size(120, 47);
            this.buttonCreateMaterial.TabIndex = 3;
            this.buttonCreateMaterial.Text = "CreateMaterial";
            this.buttonCreateMaterial.UseVisualStyleBackColor = true;
            this.buttonCreateMaterial.Click += new System.EventHandler(this.buttonCreateMaterial_Click);
            // 
            // CreateMaterialForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 436);
            this.Controls.Add(this.buttonCreateMaterial);
            this.Controls.Add(this.dataGridViewIsoLE);
            this.Controls.Add(this.textBoxMaterialName);
            this.Controls.Add(this.comboBoxMaterialName);
            this.Name = "CreateMaterialForm";
            this.Text = "CreateMaterialForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIsoLE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBoxMaterialName;
        private System.Windows.Forms.TextBox textBoxMaterialName;
        private System.Windows.Forms.DataGridView dataGridViewIsoLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIsoLeDensity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIsoLeE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIsoLeNu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIsoLeTalpha;
        private System.Windows.Forms.Button buttonCreateMaterial;
    }
}
