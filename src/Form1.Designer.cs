namespace MSFD_ART11_PDF
{
    partial class Form1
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.cmbSchemas = new System.Windows.Forms.ComboBox();
            this.lblSchema = new System.Windows.Forms.Label();
            this.btnInputFile = new System.Windows.Forms.Button();
            this.txtInputFile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.pbConverter = new System.Windows.Forms.ProgressBar();
            this.btnImageFile = new System.Windows.Forms.Button();
            this.txtImageFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cmbTemplates = new System.Windows.Forms.ComboBox();
            this.cmbLanguages = new System.Windows.Forms.ComboBox();
            this.lblLanguages = new System.Windows.Forms.Label();
            this.cmbFormats = new System.Windows.Forms.ComboBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbSchemas
            // 
            this.cmbSchemas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchemas.FormattingEnabled = true;
            this.cmbSchemas.Items.AddRange(new object[] {
            "Article 11 Programmes",
            "Article 11 Strategies"});
            this.cmbSchemas.Location = new System.Drawing.Point(20, 163);
            this.cmbSchemas.Name = "cmbSchemas";
            this.cmbSchemas.Size = new System.Drawing.Size(358, 21);
            this.cmbSchemas.TabIndex = 3;
            // 
            // lblSchema
            // 
            this.lblSchema.AutoSize = true;
            this.lblSchema.Location = new System.Drawing.Point(17, 146);
            this.lblSchema.Name = "lblSchema";
            this.lblSchema.Size = new System.Drawing.Size(46, 13);
            this.lblSchema.TabIndex = 2;
            this.lblSchema.Text = "Schema";
            // 
            // btnInputFile
            // 
            this.btnInputFile.Location = new System.Drawing.Point(346, 207);
            this.btnInputFile.Name = "btnInputFile";
            this.btnInputFile.Size = new System.Drawing.Size(30, 20);
            this.btnInputFile.TabIndex = 4;
            this.btnInputFile.Text = "...";
            this.btnInputFile.UseVisualStyleBackColor = true;
            this.btnInputFile.Click += new System.EventHandler(this.btnInputFile_Click);
            // 
            // txtInputFile
            // 
            this.txtInputFile.Location = new System.Drawing.Point(19, 207);
            this.txtInputFile.Name = "txtInputFile";
            this.txtInputFile.ReadOnly = true;
            this.txtInputFile.Size = new System.Drawing.Size(321, 20);
            this.txtInputFile.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Input file";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(325, 327);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(50, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(266, 327);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(53, 23);
            this.btnConvert.TabIndex = 6;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // pbConverter
            // 
            this.pbConverter.Location = new System.Drawing.Point(18, 285);
            this.pbConverter.Name = "pbConverter";
            this.pbConverter.Size = new System.Drawing.Size(358, 23);
            this.pbConverter.TabIndex = 8;
            // 
            // btnImageFile
            // 
            this.btnImageFile.Location = new System.Drawing.Point(346, 255);
            this.btnImageFile.Name = "btnImageFile";
            this.btnImageFile.Size = new System.Drawing.Size(30, 20);
            this.btnImageFile.TabIndex = 5;
            this.btnImageFile.Text = "...";
            this.btnImageFile.UseVisualStyleBackColor = true;
            this.btnImageFile.Click += new System.EventHandler(this.btnImageFile_Click);
            // 
            // txtImageFile
            // 
            this.txtImageFile.Location = new System.Drawing.Point(19, 255);
            this.txtImageFile.Name = "txtImageFile";
            this.txtImageFile.ReadOnly = true;
            this.txtImageFile.Size = new System.Drawing.Size(321, 20);
            this.txtImageFile.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Organisation image file";
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(17, 14);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(51, 13);
            this.lblTemplate.TabIndex = 14;
            this.lblTemplate.Text = "Template";
            // 
            // cmbTemplates
            // 
            this.cmbTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemplates.FormattingEnabled = true;
            this.cmbTemplates.Items.AddRange(new object[] {
            "Standard Template",
            "Belgium Template (Dutch)",
            "Belgium Template (English)",
            "Belgium Template (French)",
            "Germany Template (German)",
            "Malta Template (English)"});
            this.cmbTemplates.Location = new System.Drawing.Point(20, 31);
            this.cmbTemplates.Name = "cmbTemplates";
            this.cmbTemplates.Size = new System.Drawing.Size(358, 21);
            this.cmbTemplates.TabIndex = 0;
            this.cmbTemplates.SelectedIndexChanged += new System.EventHandler(this.cmbTemplates_SelectedIndexChanged);
            // 
            // cmbLanguages
            // 
            this.cmbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguages.FormattingEnabled = true;
            this.cmbLanguages.Items.AddRange(new object[] {
            "English",
            "Dutch",
            "French",
            "German",
            "Portuguese"});
            this.cmbLanguages.Location = new System.Drawing.Point(20, 75);
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Size = new System.Drawing.Size(358, 21);
            this.cmbLanguages.TabIndex = 1;
            // 
            // lblLanguages
            // 
            this.lblLanguages.AutoSize = true;
            this.lblLanguages.Location = new System.Drawing.Point(17, 58);
            this.lblLanguages.Name = "lblLanguages";
            this.lblLanguages.Size = new System.Drawing.Size(55, 13);
            this.lblLanguages.TabIndex = 16;
            this.lblLanguages.Text = "Language";
            // 
            // cmbFormats
            // 
            this.cmbFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormats.FormattingEnabled = true;
            this.cmbFormats.Items.AddRange(new object[] {
            "PDF",
            "RTF"});
            this.cmbFormats.Location = new System.Drawing.Point(20, 119);
            this.cmbFormats.Name = "cmbFormats";
            this.cmbFormats.Size = new System.Drawing.Size(358, 21);
            this.cmbFormats.TabIndex = 2;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(17, 102);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(39, 13);
            this.lblFormat.TabIndex = 18;
            this.lblFormat.Text = "Format";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 362);
            this.Controls.Add(this.cmbFormats);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cmbLanguages);
            this.Controls.Add(this.lblLanguages);
            this.Controls.Add(this.cmbTemplates);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.btnImageFile);
            this.Controls.Add(this.txtImageFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.pbConverter);
            this.Controls.Add(this.btnInputFile);
            this.Controls.Add(this.txtInputFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSchemas);
            this.Controls.Add(this.lblSchema);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(411, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(411, 400);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSFD Art. 11 to PDF";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbSchemas;
        private System.Windows.Forms.Label lblSchema;
        private System.Windows.Forms.Button btnInputFile;
        private System.Windows.Forms.TextBox txtInputFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.ProgressBar pbConverter;
        private System.Windows.Forms.Button btnImageFile;
        private System.Windows.Forms.TextBox txtImageFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.ComboBox cmbTemplates;
        private System.Windows.Forms.ComboBox cmbLanguages;
        private System.Windows.Forms.Label lblLanguages;
        private System.Windows.Forms.ComboBox cmbFormats;
        private System.Windows.Forms.Label lblFormat;
    }
}
