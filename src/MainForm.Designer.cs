namespace ElreVik
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label VersionLabel;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Button SelectImageFolderButton;
        internal System.Windows.Forms.TextBox OutputFolderTextBox;
        internal System.Windows.Forms.TextBox DatabaseNameTextBox;
        internal System.Windows.Forms.TextBox DatabaseServerTextBox;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox ResultsTextBox;
        private System.Windows.Forms.Button ExportGranteeButton;
        private System.Windows.Forms.Button ExportMiscButton;
        private System.Windows.Forms.Button ExportMarriageButton;
        private System.Windows.Forms.Button ExportReceptionButton;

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
            this.VersionLabel = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.SelectImageFolderButton = new System.Windows.Forms.Button();
            this.OutputFolderTextBox = new System.Windows.Forms.TextBox();
            this.DatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.DatabaseServerTextBox = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.ResultsTextBox = new System.Windows.Forms.TextBox();
            this.ExportGranteeButton = new System.Windows.Forms.Button();
            this.ExportMiscButton = new System.Windows.Forms.Button();
            this.ExportMarriageButton = new System.Windows.Forms.Button();
            this.ExportReceptionButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(15, 96);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(42, 13);
            this.VersionLabel.TabIndex = 22;
            this.VersionLabel.Text = "Version";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(12, 51);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(106, 13);
            this.Label4.TabIndex = 21;
            this.Label4.Text = "Image Output Folder:";
            // 
            // SelectImageFolderButton
            // 
            this.SelectImageFolderButton.Location = new System.Drawing.Point(421, 46);
            this.SelectImageFolderButton.Name = "SelectImageFolderButton";
            this.SelectImageFolderButton.Size = new System.Drawing.Size(31, 23);
            this.SelectImageFolderButton.TabIndex = 3;
            this.SelectImageFolderButton.Text = "...";
            this.SelectImageFolderButton.UseVisualStyleBackColor = true;
            this.SelectImageFolderButton.Click += new System.EventHandler(this.SelectImageFolderButton_Click);
            // 
            // OutputFolderTextBox
            // 
            this.OutputFolderTextBox.Location = new System.Drawing.Point(119, 48);
            this.OutputFolderTextBox.Name = "OutputFolderTextBox";
            this.OutputFolderTextBox.Size = new System.Drawing.Size(296, 20);
            this.OutputFolderTextBox.TabIndex = 2;
            // 
            // DatabaseNameTextBox
            // 
            this.DatabaseNameTextBox.Location = new System.Drawing.Point(586, 22);
            this.DatabaseNameTextBox.Name = "DatabaseNameTextBox";
            this.DatabaseNameTextBox.Size = new System.Drawing.Size(296, 20);
            this.DatabaseNameTextBox.TabIndex = 1;
            this.DatabaseNameTextBox.Text = "lanterixlaserfiche";
            // 
            // DatabaseServerTextBox
            // 
            this.DatabaseServerTextBox.Location = new System.Drawing.Point(119, 22);
            this.DatabaseServerTextBox.Name = "DatabaseServerTextBox";
            this.DatabaseServerTextBox.Size = new System.Drawing.Size(296, 20);
            this.DatabaseServerTextBox.TabIndex = 0;
            this.DatabaseServerTextBox.Text = "sqlhost.example";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(479, 25);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(87, 13);
            this.Label2.TabIndex = 16;
            this.Label2.Text = "Database Name:";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 25);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(90, 13);
            this.Label1.TabIndex = 15;
            this.Label1.Text = "Database Server:";
            // 
            // ResultsTextBox
            // 
            this.ResultsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultsTextBox.Location = new System.Drawing.Point(12, 173);
            this.ResultsTextBox.Multiline = true;
            this.ResultsTextBox.Name = "ResultsTextBox";
            this.ResultsTextBox.ReadOnly = true;
            this.ResultsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResultsTextBox.Size = new System.Drawing.Size(873, 412);
            this.ResultsTextBox.TabIndex = 4;
            // 
            // ExportGranteeButton
            // 
            this.ExportGranteeButton.Location = new System.Drawing.Point(566, 77);
            this.ExportGranteeButton.Name = "ExportGranteeButton";
            this.ExportGranteeButton.Size = new System.Drawing.Size(157, 32);
            this.ExportGranteeButton.TabIndex = 23;
            this.ExportGranteeButton.Text = "Export Grantor/ee Index";
            this.ExportGranteeButton.UseVisualStyleBackColor = true;
            this.ExportGranteeButton.Click += new System.EventHandler(this.ExportGranteeButton_Click);
            // 
            // ExportMiscButton
            // 
            this.ExportMiscButton.Location = new System.Drawing.Point(727, 77);
            this.ExportMiscButton.Name = "ExportMiscButton";
            this.ExportMiscButton.Size = new System.Drawing.Size(157, 32);
            this.ExportMiscButton.TabIndex = 24;
            this.ExportMiscButton.Text = "Export Misc Index";
            this.ExportMiscButton.UseVisualStyleBackColor = true;
            this.ExportMiscButton.Click += new System.EventHandler(this.ExportMiscButton_Click);
            // 
            // ExportMarriageButton
            // 
            this.ExportMarriageButton.Location = new System.Drawing.Point(566, 115);
            this.ExportMarriageButton.Name = "ExportMarriageButton";
            this.ExportMarriageButton.Size = new System.Drawing.Size(157, 32);
            this.ExportMarriageButton.TabIndex = 25;
            this.ExportMarriageButton.Text = "Export Old Marriage Index";
            this.ExportMarriageButton.UseVisualStyleBackColor = true;
            this.ExportMarriageButton.Click += new System.EventHandler(this.ExportMarriageButton_Click);
            // 
            // ExportReceptionButton
            // 
            this.ExportReceptionButton.Location = new System.Drawing.Point(727, 115);
            this.ExportReceptionButton.Name = "ExportReceptionButton";
            this.ExportReceptionButton.Size = new System.Drawing.Size(157, 32);
            this.ExportReceptionButton.TabIndex = 26;
            this.ExportReceptionButton.Text = "Export Reception Index";
            this.ExportReceptionButton.UseVisualStyleBackColor = true;
            this.ExportReceptionButton.Click += new System.EventHandler(this.ExportReceptionButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 597);
            this.Controls.Add(this.ExportReceptionButton);
            this.Controls.Add(this.ExportMarriageButton);
            this.Controls.Add(this.ExportMiscButton);
            this.Controls.Add(this.ExportGranteeButton);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.SelectImageFolderButton);
            this.Controls.Add(this.OutputFolderTextBox);
            this.Controls.Add(this.DatabaseNameTextBox);
            this.Controls.Add(this.DatabaseServerTextBox);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ResultsTextBox);
            this.Name = "MainForm";
            this.Text = "ElreVik";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
