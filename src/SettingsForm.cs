/*
 * Shows three executable paths from the user settings in text boxes and lets the user edit them or
 * pick them with a file dialog. Each "..." button's dialog only replaces its own box's text. The
 * OK button writes all three boxes back to the settings, saves them and closes the form. Closing
 * the window any other way writes nothing back, so edits made in the boxes are lost.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using oofemanager.Properties;

namespace oofemanager
{
    public class SettingsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox textBoxOofemExePath;
        private Button buttonOofemExePath;
        private Label labelT3d;
        private TextBox textBoxT3dExePath;
        private Button buttonT3dExePath;
        private Label labelParaviewExePath;
        private TextBox textBoxParaviewExePath;
        private Button buttonParaviewExePath;
        private Button buttonOK;

        public SettingsForm()
        {
            // Must run first, because it creates the text boxes that the next three lines fill.
            InitializeComponent();
            // Fields left at their default value arrive as empty strings, so a first run shows
            // empty boxes.
            textBoxOofemExePath.Text = Settings.Default.OofemExecutablePath;
            textBoxT3dExePath.Text = Settings.Default.T3dExecutablePath;
            textBoxParaviewExePath.Text = Settings.Default.ParaviewExecutablePath;
        }

        private void buttonBrowseOofemExePath_Click(object sender, EventArgs e)
        {
            // The dialog has no filter or start folder set, so any file can be chosen.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // On Cancel the box keeps its current text.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxOofemExePath.Text = openFileDialog1.FileName;
            }
        }

        private void buttonBrowseT3dExePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxT3dExePath.Text = openFileDialog1.FileName;
            }
        }

        private void buttonBrowseParaviewExePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxParaviewExePath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Stores the three paths and saves them, so they last to the next start.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Boxes are stored exactly as typed, with no check that the file exists, and an empty
            // box stores an empty string.
            Settings.Default.OofemExecutablePath = textBoxOofemExePath.Text;
            Settings.Default.T3dExecutablePath = textBoxT3dExePath.Text;
            Settings.Default.ParaviewExecutablePath = textBoxParaviewExePath.Text;
            Settings.Default.Save();
            this.Close();
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxOofemExePath = new System.Windows.Forms.TextBox();
            this.buttonOofemExePath = new System.Windows.Forms.Button();
            this.labelT3d = new System.Windows.Forms.Label();
            this.textBoxT3dExePath = new System.Windows.Forms.TextBox();
            this.buttonT3dExePath = new System.Windows.Forms.Button();
            this.labelParaviewExePath = new System.Windows.Forms.Label();
            this.textBoxParaviewExePath = new System.Windows.Forms.TextBox();
            this.buttonParaviewExePath = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "OOFEM path";
            // 
            // textBoxOofemExePath
            // 
            this.textBoxOofemExePath.Location = new System.Drawing.Point(13, 30);
            this.textBoxOofemExePath.Name = "textBoxOofemExePath";
            this.textBoxOofemExePath.Size = new System.Drawing.Size(464, 20);
            this.textBoxOofemExePath.TabIndex = 1;
            // 
            // buttonOofemExePath
            // 
            this.buttonOofemExePath.Location = new System.Drawing.Point(483, 30);
            this.buttonOofemExePath.Name = "buttonOofemExePath";
            this.buttonOofemExePath.Size = new System.Drawing.Size(57, 20);
            this.buttonOofemExePath.TabIndex = 2;
            this.buttonOofemExePath.Text = "...";
            this.buttonOofemExePath.UseVisualStyleBackColor = true;
            this.buttonOofemExePath.Click += new System.EventHandler(this.buttonBrowseOofemExePath_Click);
            // 
            // labelT3d
            // 
            this.labelT3d.AutoSize = true;
            this.labelT3d.Location = new System.Drawing.Point(13, 69);
            this.labelT3d.Name = "labelT3d";
            this.labelT3d.Size = new System.Drawing.Size(52, 13);
            this.labelT3d.TabIndex = 3;
            this.labelT3d.Text = "T3D path";
            // 
            // textBoxT3dExePath
            // 
            this.textBoxT3dExePath.Location = new System.Drawing.Point(13, 85);
            this.textBoxT3dExePath.Name = "textBoxT3dExePath";
            this.textBoxT3dExePath.Size = new System.Drawing.Size(464, 20);
            this.textBoxT3dExePath.TabIndex = 4;
            // 
            // buttonT3dExePath
            // 
            this.buttonT3dExePath.Location = new System.Drawing.Point(483, 85);
            this.buttonT3dExePath.Name = "buttonT3dExePath";
            this.buttonT3dExePath.Size = new System.Drawing.Size(57, 20);
            this.buttonT3dExePath.TabIndex = 5;
            this.buttonT3dExePath.Text = "...";
            this.buttonT3dExePath.UseVisualStyleBackColor = true;
            this.buttonT3dExePath.Click += new System.EventHandler(this.buttonBrowseT3dExePath_Click);
            // 
            // labelParaviewExePath
            // 
            this.labelParaviewExePath.AutoSize = true;
            this.labelParaviewExePath.Location = new System.Drawing.Point(13, 126);
            this.labelParaviewExePath.Name = "labelParaviewExePath";
            this.labelParaviewExePath.Size = new System.Drawing.Size(75, 13);
            this.labelParaviewExePath.TabIndex = 6;
            this.labelParaviewExePath.Text = "Paraview path";
            // 
            // textBoxParaviewExePath
            // 
            this.textBoxParaviewExePath.Location = new System.Drawing.Point(13, 142);
            this.textBoxParaviewExePath.Name = "textBoxParaviewExePath";
            this.textBoxParaviewExePath.Size = new System.Drawing.Size(464, 20);
            this.textBoxParaviewExePath.TabIndex = 7;
            // 
            // buttonParaviewExePath
            // 
            this.buttonParaviewExePath.Location = new System.Drawing.Point(483, 142);
            this.buttonParaviewExePath.Name = "buttonParaviewExePath";
            this.buttonParaviewExePath.Size = new System.Drawing.Size(57, 20);
            this.buttonParaviewExePath.TabIndex = 8;
            this.buttonParaviewExePath.Text = "...";
            this.buttonParaviewExePath.UseVisualStyleBackColor = true;
            this.buttonParaviewExePath.Click += new System.EventHandler(this.buttonBrowseParaviewExePath_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(465, 570);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 605);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonParaviewExePath);
            this.Controls.Add(this.textBoxParaviewExePath);
            this.Controls.Add(this.labelParaviewExePath);
            this.Controls.Add(this.buttonT3dExePath);
            this.Controls.Add(this.textBoxT3dExePath);
            this.Controls.Add(this.labelT3d);
            this.Controls.Add(this.buttonOofemExePath);
            this.Controls.Add(this.textBoxOofemExePath);
            this.Controls.Add(this.label1);
            this.Name = "SettingsForm";
            this.Text = "SettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
