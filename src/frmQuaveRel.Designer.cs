namespace DocToRtfAndRtfTodoc
{
    partial class frmQuaveRel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuaveRel));
            this.txt_DocFilePath = new System.Windows.Forms.TextBox();
            this.txt_RtfFilePath = new System.Windows.Forms.TextBox();
            this.btn_ConvertToRtf = new System.Windows.Forms.Button();
            this.btn_ConvertToDOC = new System.Windows.Forms.Button();
            this.btn_Browse_DOC = new System.Windows.Forms.Button();
            this.btn_Browse_RTF = new System.Windows.Forms.Button();
            this.flDialog_DOC = new System.Windows.Forms.OpenFileDialog();
            this.FlDialog_RTF = new System.Windows.Forms.OpenFileDialog();
            this.btn_ConvertToRTF2 = new System.Windows.Forms.Button();
            this.btn_ConvertToDOCX = new System.Windows.Forms.Button();
            this.txt_DOCXFilePath = new System.Windows.Forms.TextBox();
            this.txt_RTFFilePath2 = new System.Windows.Forms.TextBox();
            this.btn_Browse_DOCX = new System.Windows.Forms.Button();
            this.btn_Browse_RTF2 = new System.Windows.Forms.Button();
            this.flDialog_DOCX = new System.Windows.Forms.OpenFileDialog();
            this.flDialog_RTF2 = new System.Windows.Forms.OpenFileDialog();
            this.GbConversionFromRTFToDOCDOCX = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GbConversionFromDOCDOCXToRTF = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTitleBar = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbMinimise = new System.Windows.Forms.PictureBox();
            this.GbConversionFromRTFToDOCDOCX.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GbConversionFromDOCDOCXToRTF.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimise)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_DocFilePath
            // 
            this.txt_DocFilePath.ForeColor = System.Drawing.Color.Black;
            this.txt_DocFilePath.Location = new System.Drawing.Point(10, 21);
            this.txt_DocFilePath.Name = "txt_DocFilePath";
            this.txt_DocFilePath.Size = new System.Drawing.Size(427, 22);
            this.txt_DocFilePath.TabIndex = 3;
            // 
            // txt_RtfFilePath
            // 
            this.txt_RtfFilePath.ForeColor = System.Drawing.Color.Black;
            this.txt_RtfFilePath.Location = new System.Drawing.Point(10, 20);
            this.txt_RtfFilePath.Name = "txt_RtfFilePath";
            this.txt_RtfFilePath.Size = new System.Drawing.Size(427, 22);
            this.txt_RtfFilePath.TabIndex = 12;
            // 
            // btn_ConvertToRtf
            // 
            this.btn_ConvertToRtf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ConvertToRtf.ForeColor = System.Drawing.Color.Black;
            this.btn_ConvertToRtf.Location = new System.Drawing.Point(515, 21);
            this.btn_ConvertToRtf.Name = "btn_ConvertToRtf";
            this.btn_ConvertToRtf.Size = new System.Drawing.Size(62, 23);
            this.btn_ConvertToRtf.TabIndex = 5;
            this.btn_ConvertToRtf.Text = "Convert";
            this.btn_ConvertToRtf.UseVisualStyleBackColor = true;
            this.btn_ConvertToRtf.Click += new System.EventHandler(this.btn_ConvertToRtf_Click);
            // 
            // btn_ConvertToDOC
            // 
            this.btn_ConvertToDOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ConvertToDOC.ForeColor = System.Drawing.Color.Black;
            this.btn_ConvertToDOC.Location = new System.Drawing.Point(515, 20);
            this.btn_ConvertToDOC.Name = "btn_ConvertToDOC";
            this.btn_ConvertToDOC.Size = new System.Drawing.Size(62, 23);
            this.btn_ConvertToDOC.TabIndex = 14;
            this.btn_ConvertToDOC.Text = "Convert";
            this.btn_ConvertToDOC.UseVisualStyleBackColor = true;
            this.btn_ConvertToDOC.Click += new System.EventHandler(this.btn_ConvertToDOC_Click);
            // 
            // btn_Browse_DOC
            // 
            this.btn_Browse_DOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Browse_DOC.ForeColor = System.Drawing.Color.Black;
            this.btn_Browse_DOC.Location = new System.Drawing.Point(445, 21);
            this.btn_Browse_DOC.Name = "btn_Browse_DOC";
            this.btn_Browse_DOC.Size = new System.Drawing.Size(62, 23);
            this.btn_Browse_DOC.TabIndex = 4;
            this.btn_Browse_DOC.Text = "Browse";
            this.btn_Browse_DOC.UseVisualStyleBackColor = true;
            this.btn_Browse_DOC.Click += new System.EventHandler(this.btn_Browse_DOC_Click);
            // 
            // btn_Browse_RTF
            // 
            this.btn_Browse_RTF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Browse_RTF.ForeColor = System.Drawing.Color.Black;
            this.btn_Browse_RTF.Location = new System.Drawing.Point(445, 20);
            this.btn_Browse_RTF.Name = "btn_Browse_RTF";
            this.btn_Browse_RTF.Size = new System.Drawing.Size(62, 23);
            this.btn_Browse_RTF.TabIndex = 13;
            this.btn_Browse_RTF.Text = "Browse";
            this.btn_Browse_RTF.UseVisualStyleBackColor = true;
            this.btn_Browse_RTF.Click += new System.EventHandler(this.btn_Browse_RTF_Click);
            // 
            // flDialog_DOC
            // 
            this.flDialog_DOC.FileName = "openFileDialog1";
            // 
            // FlDialog_RTF
            // 
            this.FlDialog_RTF.FileName = "openFileDialog1";
            // 
            // btn_ConvertToRTF2
            // 
            this.btn_ConvertToRTF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ConvertToRTF2.ForeColor = System.Drawing.Color.Black;
            this.btn_ConvertToRTF2.Location = new System.Drawing.Point(515, 20);
            this.btn_ConvertToRTF2.Name = "btn_ConvertToRTF2";
            this.btn_ConvertToRTF2.Size = new System.Drawing.Size(62, 23);
            this.btn_ConvertToRTF2.TabIndex = 9;
            this.btn_ConvertToRTF2.Text = "Convert";
            this.btn_ConvertToRTF2.UseVisualStyleBackColor = true;
            this.btn_ConvertToRTF2.Click += new System.EventHandler(this.btn_ConvertToRTF2_Click);
            // 
            // btn_ConvertToDOCX
            // 
            this.btn_ConvertToDOCX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ConvertToDOCX.ForeColor = System.Drawing.Color.Black;
            this.btn_ConvertToDOCX.Location = new System.Drawing.Point(515, 20);
            this.btn_ConvertToDOCX.Name = "btn_ConvertToDOCX";
            this.btn_ConvertToDOCX.Size = new System.Drawing.Size(62, 23);
            this.btn_ConvertToDOCX.TabIndex = 18;
            this.btn_ConvertToDOCX.Text = "Convert";
            this.btn_ConvertToDOCX.UseVisualStyleBackColor = true;
            this.btn_ConvertToDOCX.Click += new System.EventHandler(this.btn_ConvertToDOCX_Click);
            // 
            // txt_DOCXFilePath
            // 
            this.txt_DOCXFilePath.ForeColor = System.Drawing.Color.Black;
            this.txt_DOCXFilePath.Location = new System.Drawing.Point(10, 21);
            this.txt_DOCXFilePath.Name = "txt_DOCXFilePath";
            this.txt_DOCXFilePath.Size = new System.Drawing.Size(427, 22);
            this.txt_DOCXFilePath.TabIndex = 7;
            // 
            // txt_RTFFilePath2
            // 
            this.txt_RTFFilePath2.ForeColor = System.Drawing.Color.Black;
            this.txt_RTFFilePath2.Location = new System.Drawing.Point(10, 20);
            this.txt_RTFFilePath2.Name = "txt_RTFFilePath2";
            this.txt_RTFFilePath2.Size = new System.Drawing.Size(427, 22);
            this.txt_RTFFilePath2.TabIndex = 16;
            // 
            // btn_Browse_DOCX
            // 
            this.btn_Browse_DOCX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Browse_DOCX.ForeColor = System.Drawing.Color.Black;
            this.btn_Browse_DOCX.Location = new System.Drawing.Point(445, 20);
            this.btn_Browse_DOCX.Name = "btn_Browse_DOCX";
            this.btn_Browse_DOCX.Size = new System.Drawing.Size(62, 23);
            this.btn_Browse_DOCX.TabIndex = 8;
            this.btn_Browse_DOCX.Text = "Browse";
            this.btn_Browse_DOCX.UseVisualStyleBackColor = true;
            this.btn_Browse_DOCX.Click += new System.EventHandler(this.btn_Browse_DOCX_Click);
            // 
            // btn_Browse_RTF2
            // 
            this.btn_Browse_RTF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Browse_RTF2.ForeColor = System.Drawing.Color.Black;
            this.btn_Browse_RTF2.Location = new System.Drawing.Point(445, 20);
            this.btn_Browse_RTF2.Name = "btn_Browse_RTF2";
            this.btn_Browse_RTF2.Size = new System.Drawing.Size(62, 23);
            this.btn_Browse_RTF2.TabIndex = 17;
            this.btn_Browse_RTF2.Text = "Browse";
            this.btn_Browse_RTF2.UseVisualStyleBackColor = true;
            this.btn_Browse_RTF2.Click += new System.EventHandler(this.btn_Browse_RTF2_Click);
            // 
            // flDialog_DOCX
            // 
            this.flDialog_DOCX.FileName = "openFileDialog1";
            // 
            // flDialog_RTF2
            // 
            this.flDialog_RTF2.FileName = "openFileDialog1";
            // 
            // GbConversionFromRTFToDOCDOCX
            // 
            this.GbConversionFromRTFToDOCDOCX.BackColor = System.Drawing.Color.Transparent;
            this.GbConversionFromRTFToDOCDOCX.Controls.Add(this.groupBox2);
            this.GbConversionFromRTFToDOCDOCX.Controls.Add(this.groupBox1);
            this.GbConversionFromRTFToDOCDOCX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GbConversionFromRTFToDOCDOCX.ForeColor = System.Drawing.Color.Black;
            this.GbConversionFromRTFToDOCDOCX.Location = new System.Drawing.Point(6, 197);
            this.GbConversionFromRTFToDOCDOCX.Name = "GbConversionFromRTFToDOCDOCX";
            this.GbConversionFromRTFToDOCDOCX.Size = new System.Drawing.Size(613, 147);
            this.GbConversionFromRTFToDOCDOCX.TabIndex = 10;
            this.GbConversionFromRTFToDOCDOCX.TabStop = false;
            this.GbConversionFromRTFToDOCDOCX.Text = "Conversion From RTF To DOC/DOCX";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_RTFFilePath2);
            this.groupBox2.Controls.Add(this.btn_Browse_RTF2);
            this.groupBox2.Controls.Add(this.btn_ConvertToDOCX);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(11, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(591, 54);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Convert RTF to DOCX";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_RtfFilePath);
            this.groupBox1.Controls.Add(this.btn_ConvertToDOC);
            this.groupBox1.Controls.Add(this.btn_Browse_RTF);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(11, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(591, 54);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Convert RTF to DOC";
            // 
            // GbConversionFromDOCDOCXToRTF
            // 
            this.GbConversionFromDOCDOCXToRTF.BackColor = System.Drawing.Color.Transparent;
            this.GbConversionFromDOCDOCXToRTF.Controls.Add(this.groupBox4);
            this.GbConversionFromDOCDOCXToRTF.Controls.Add(this.groupBox3);
            this.GbConversionFromDOCDOCXToRTF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GbConversionFromDOCDOCXToRTF.ForeColor = System.Drawing.Color.Black;
            this.GbConversionFromDOCDOCXToRTF.Location = new System.Drawing.Point(6, 47);
            this.GbConversionFromDOCDOCXToRTF.Name = "GbConversionFromDOCDOCXToRTF";
            this.GbConversionFromDOCDOCXToRTF.Size = new System.Drawing.Size(613, 147);
            this.GbConversionFromDOCDOCXToRTF.TabIndex = 1;
            this.GbConversionFromDOCDOCXToRTF.TabStop = false;
            this.GbConversionFromDOCDOCXToRTF.Text = "Conversion From  DOC/DOCX To RTF";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_ConvertToRtf);
            this.groupBox4.Controls.Add(this.btn_Browse_DOC);
            this.groupBox4.Controls.Add(this.txt_DocFilePath);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(11, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(591, 54);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Convert to DOC to RTF";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_DOCXFilePath);
            this.groupBox3.Controls.Add(this.btn_Browse_DOCX);
            this.groupBox3.Controls.Add(this.btn_ConvertToRTF2);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(11, 82);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(591, 54);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Convert to DOCX to RTF";
            // 
            // lblTitleBar
            // 
            this.lblTitleBar.AutoSize = true;
            this.lblTitleBar.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleBar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblTitleBar.Location = new System.Drawing.Point(48, 12);
            this.lblTitleBar.Name = "lblTitleBar";
            this.lblTitleBar.Size = new System.Drawing.Size(261, 16);
            this.lblTitleBar.TabIndex = 18;
            this.lblTitleBar.Text = " DOC/DOCX, RTF Conversion Utility";
            this.lblTitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitleBar_MouseDown);
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.Image = ((System.Drawing.Image)(resources.GetObject("pbClose.Image")));
            this.pbClose.Location = new System.Drawing.Point(603, 13);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(16, 16);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClose.TabIndex = 85;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // pbMinimise
            // 
            this.pbMinimise.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(124)))), ((int)(((byte)(127)))));
            this.pbMinimise.Image = ((System.Drawing.Image)(resources.GetObject("pbMinimise.Image")));
            this.pbMinimise.Location = new System.Drawing.Point(579, 12);
            this.pbMinimise.Name = "pbMinimise";
            this.pbMinimise.Size = new System.Drawing.Size(18, 18);
            this.pbMinimise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbMinimise.TabIndex = 86;
            this.pbMinimise.TabStop = false;
            this.pbMinimise.Click += new System.EventHandler(this.pbMinimise_Click);
            // 
            // frmQuaveRel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(625, 351);
            this.Controls.Add(this.pbMinimise);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.lblTitleBar);
            this.Controls.Add(this.GbConversionFromDOCDOCXToRTF);
            this.Controls.Add(this.GbConversionFromRTFToDOCDOCX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuaveRel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelvoNo DOC/DOCX, RTF Conversion Utility";
            this.Load += new System.EventHandler(this.frmQuaveRel_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmQuaveRel_MouseDown);
            this.GbConversionFromRTFToDOCDOCX.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GbConversionFromDOCDOCXToRTF.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimise)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_DocFilePath;
        private System.Windows.Forms.TextBox txt_RtfFilePath;
        private System.Windows.Forms.Button btn_ConvertToRtf;
        private System.Windows.Forms.Button btn_ConvertToDOC;
        private System.Windows.Forms.Button btn_Browse_DOC;
        private System.Windows.Forms.Button btn_Browse_RTF;
        private System.Windows.Forms.OpenFileDialog flDialog_DOC;
        private System.Windows.Forms.OpenFileDialog FlDialog_RTF;
        private System.Windows.Forms.Button btn_ConvertToRTF2;
        private System.Windows.Forms.Button btn_ConvertToDOCX;
        private System.Windows.Forms.TextBox txt_DOCXFilePath;
        private System.Windows.Forms.TextBox txt_RTFFilePath2;
        private System.Windows.Forms.Button btn_Browse_DOCX;
        private System.Windows.Forms.Button btn_Browse_RTF2;
        private System.Windows.Forms.OpenFileDialog flDialog_DOCX;
        private System.Windows.Forms.OpenFileDialog flDialog_RTF2;
        private System.Windows.Forms.GroupBox GbConversionFromRTFToDOCDOCX;
        private System.Windows.Forms.GroupBox GbConversionFromDOCDOCXToRTF;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblTitleBar;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pbMinimise;
    }
}
