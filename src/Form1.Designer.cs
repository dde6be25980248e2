namespace DataAnonymization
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnLoadData = new System.Windows.Forms.Button();
            this.chBxListQIs = new System.Windows.Forms.CheckedListBox();
            this.chBxListUI = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBxGenLevel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGeneralize = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rTxtBxNodesOutput = new System.Windows.Forms.RichTextBox();
            this.txtMaxGenLevel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCalcPosSolutions = new System.Windows.Forms.Button();
            this.btnCalcPrecAnon = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDgvDataCountInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDgvDataCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPlaceholder1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDgvDataPrecisionInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDgvDataPrecision = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPlaceholder2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDgvDataKInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDgvDataK = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusDgvGen1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvGeneralizedView = new System.Windows.Forms.DataGridView();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnGetOptimalSolution = new System.Windows.Forms.Button();
            this.txtK = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSaveData = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.txtProgressText = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneralizedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new System.Drawing.Point(1026, 45);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(193, 45);
            this.btnLoadData.TabIndex = 1;
            this.btnLoadData.Text = "&Load Data";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // chBxListQIs
            // 
            this.chBxListQIs.CheckOnClick = true;
            this.chBxListQIs.FormattingEnabled = true;
            this.chBxListQIs.Location = new System.Drawing.Point(1026, 318);
            this.chBxListQIs.Name = "chBxListQIs";
            this.chBxListQIs.Size = new System.Drawing.Size(193, 154);
            this.chBxListQIs.TabIndex = 3;
            this.chBxListQIs.SelectedValueChanged += new System.EventHandler(this.chBxListQIs_SelectedValueChanged);
            // 
            // chBxListUI
            // 
            this.chBxListUI.CheckOnClick = true;
            this.chBxListUI.FormattingEnabled = true;
            this.chBxListUI.Location = new System.Drawing.Point(1026, 160);
            this.chBxListUI.Name = "chBxListUI";
            this.chBxListUI.Size = new System.Drawing.Size(193, 139);
            this.chBxListUI.TabIndex = 4;
            this.chBxListUI.SelectedValueChanged += new System.EventHandler(this.chBxListUI_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1026, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Select UNIQUE Identifier(s):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1026, 302);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Select QUASI Identifier(s):";
            // 
            // txtBxGenLevel
            // 
            this.txtBxGenLevel.Location = new System.Drawing.Point(1026, 767);
            this.txtBxGenLevel.Name = "txtBxGenLevel";
            this.txtBxGenLevel.Size = new System.Drawing.Size(193, 20);
            this.txtBxGenLevel.TabIndex = 3;
            this.txtBxGenLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBxGenLevel_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1026, 751);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Generalization Level:";
            // 
            // btnGeneralize
            // 
            this.btnGeneralize.Enabled = false;
            this.btnGeneralize.Location = new System.Drawing.Point(1026, 793);
            this.btnGeneralize.Name = "btnGeneralize";
            this.btnGeneralize.Size = new System.Drawing.Size(193, 45);
            this.btnGeneralize.TabIndex = 4;
            this.btnGeneralize.Text = "&Manual Anonymization";
            this.btnGeneralize.UseVisualStyleBackColor = true;
            this.btnGeneralize.Click += new System.EventHandler(this.btnGeneralize_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 542);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1207, 2);
            this.panel1.TabIndex = 11;
            // 
            // rTxtBxNodesOutput
            // 
            this.rTxtBxNodesOutput.Location = new System.Drawing.Point(12, 550);
            this.rTxtBxNodesOutput.Name = "rTxtBxNodesOutput";
            this.rTxtBxNodesOutput.Size = new System.Drawing.Size(1008, 349);
            this.rTxtBxNodesOutput.TabIndex = 12;
            this.rTxtBxNodesOutput.Text = "";
            // 
            // txtMaxGenLevel
            // 
            this.txtMaxGenLevel.Enabled = false;
            this.txtMaxGenLevel.Location = new System.Drawing.Point(1026, 513);
            this.txtMaxGenLevel.Name = "txtMaxGenLevel";
            this.txtMaxGenLevel.Size = new System.Drawing.Size(193, 20);
            this.txtMaxGenLevel.TabIndex = 5;
            this.txtMaxGenLevel.TextChanged += new System.EventHandler(this.txtMaxGenLevel_TextChanged);
            this.txtMaxGenLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaxGenLevel_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1026, 497);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Max. Generalization Level:";
            // 
            // btnCalcPosSolutions
            // 
            this.btnCalcPosSolutions.Enabled = false;
            this.btnCalcPosSolutions.Location = new System.Drawing.Point(1026, 550);
            this.btnCalcPosSolutions.Name = "btnCalcPosSolutions";
            this.btnCalcPosSolutions.Size = new System.Drawing.Size(193, 45);
            this.btnCalcPosSolutions.TabIndex = 6;
            this.btnCalcPosSolutions.Text = "Calculate Possible &Solutions";
            this.btnCalcPosSolutions.UseVisualStyleBackColor = true;
            this.btnCalcPosSolutions.Click += new System.EventHandler(this.btnCalcPosSolutions_Click);
            // 
            // btnCalcPrecAnon
            // 
            this.btnCalcPrecAnon.Enabled = false;
            this.btnCalcPrecAnon.Location = new System.Drawing.Point(1026, 601);
            this.btnCalcPrecAnon.Name = "btnCalcPrecAnon";
            this.btnCalcPrecAnon.Size = new System.Drawing.Size(193, 45);
            this.btnCalcPrecAnon.TabIndex = 7;
            this.btnCalcPrecAnon.Text = "Calculate &Precision && Anonymity";
            this.btnCalcPrecAnon.UseVisualStyleBackColor = true;
            this.btnCalcPrecAnon.Click += new System.EventHandler(this.btnCalcPrecAnon_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.statusStrip1);
            this.tabPage1.Controls.Add(this.dgvData);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1000, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Detailed View";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDgvDataCountInfo,
            this.lblDgvDataCount,
            this.lblPlaceholder1,
            this.lblDgvDataPrecisionInfo,
            this.lblDgvDataPrecision,
            this.lblPlaceholder2,
            this.lblDgvDataKInfo,
            this.lblDgvDataK});
            this.statusStrip1.Location = new System.Drawing.Point(3, 462);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(994, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblDgvDataCountInfo
            // 
            this.lblDgvDataCountInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDgvDataCountInfo.Name = "lblDgvDataCountInfo";
            this.lblDgvDataCountInfo.Size = new System.Drawing.Size(116, 17);
            this.lblDgvDataCountInfo.Text = "Total Record Count:";
            // 
            // lblDgvDataCount
            // 
            this.lblDgvDataCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDgvDataCount.Name = "lblDgvDataCount";
            this.lblDgvDataCount.Size = new System.Drawing.Size(14, 17);
            this.lblDgvDataCount.Text = "0";
            // 
            // lblPlaceholder1
            // 
            this.lblPlaceholder1.Name = "lblPlaceholder1";
            this.lblPlaceholder1.Size = new System.Drawing.Size(13, 17);
            this.lblPlaceholder1.Text = "||";
            // 
            // lblDgvDataPrecisionInfo
            // 
            this.lblDgvDataPrecisionInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDgvDataPrecisionInfo.Name = "lblDgvDataPrecisionInfo";
            this.lblDgvDataPrecisionInfo.Size = new System.Drawing.Size(62, 17);
            this.lblDgvDataPrecisionInfo.Text = "Data Loss:";
            // 
            // lblDgvDataPrecision
            // 
            this.lblDgvDataPrecision.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDgvDataPrecision.Name = "lblDgvDataPrecision";
            this.lblDgvDataPrecision.Size = new System.Drawing.Size(27, 17);
            this.lblDgvDataPrecision.Text = "0 %";
            // 
            // lblPlaceholder2
            // 
            this.lblPlaceholder2.Name = "lblPlaceholder2";
            this.lblPlaceholder2.Size = new System.Drawing.Size(13, 17);
            this.lblPlaceholder2.Text = "||";
            // 
            // lblDgvDataKInfo
            // 
            this.lblDgvDataKInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDgvDataKInfo.Name = "lblDgvDataKInfo";
            this.lblDgvDataKInfo.Size = new System.Drawing.Size(25, 17);
            this.lblDgvDataKInfo.Text = "k =";
            // 
            // lblDgvDataK
            // 
            this.lblDgvDataK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDgvDataK.Name = "lblDgvDataK";
            this.lblDgvDataK.Size = new System.Drawing.Size(14, 17);
            this.lblDgvDataK.Text = "0";
            // 
            // dgvData
            // 
            this.dgvData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(175)))), ((int)(((byte)(210)))));
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(994, 456);
            this.dgvData.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(12, 23);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1008, 513);
            this.tabControl.TabIndex = 17;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.statusStrip2);
            this.tabPage2.Controls.Add(this.dgvGeneralizedView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1000, 487);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Generalized View";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // statusStrip2
            // 
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblStatusDgvGen1});
            this.statusStrip2.Location = new System.Drawing.Point(3, 462);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(994, 22);
            this.statusStrip2.TabIndex = 3;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(116, 17);
            this.toolStripStatusLabel1.Text = "Total Record Count:";
            // 
            // lblStatusDgvGen1
            // 
            this.lblStatusDgvGen1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusDgvGen1.Name = "lblStatusDgvGen1";
            this.lblStatusDgvGen1.Size = new System.Drawing.Size(16, 17);
            this.lblStatusDgvGen1.Text = "...";
            // 
            // dgvGeneralizedView
            // 
            this.dgvGeneralizedView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(175)))), ((int)(((byte)(210)))));
            this.dgvGeneralizedView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGeneralizedView.Location = new System.Drawing.Point(3, 3);
            this.dgvGeneralizedView.Name = "dgvGeneralizedView";
            this.dgvGeneralizedView.Size = new System.Drawing.Size(994, 456);
            this.dgvGeneralizedView.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(1080, -3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(78, 46);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            // 
            // btnGetOptimalSolution
            // 
            this.btnGetOptimalSolution.Enabled = false;
            this.btnGetOptimalSolution.Location = new System.Drawing.Point(1026, 690);
            this.btnGetOptimalSolution.Name = "btnGetOptimalSolution";
            this.btnGetOptimalSolution.Size = new System.Drawing.Size(193, 45);
            this.btnGetOptimalSolution.TabIndex = 9;
            this.btnGetOptimalSolution.Text = "Get &Optimal Solution";
            this.btnGetOptimalSolution.UseVisualStyleBackColor = true;
            this.btnGetOptimalSolution.Click += new System.EventHandler(this.btnGetOptimalSolution_Click);
            // 
            // txtK
            // 
            this.txtK.Location = new System.Drawing.Point(1054, 664);
            this.txtK.Name = "txtK";
            this.txtK.Size = new System.Drawing.Size(165, 20);
            this.txtK.TabIndex = 8;
            this.txtK.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1026, 667);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "k =";
            // 
            // btnSaveData
            // 
            this.btnSaveData.Enabled = false;
            this.btnSaveData.Location = new System.Drawing.Point(1026, 96);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(193, 45);
            this.btnSaveData.TabIndex = 2;
            this.btnSaveData.Text = "&Save Data";
            this.btnSaveData.UseVisualStyleBackColor = true;
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(1026, 875);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(193, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 22;
            // 
            // txtProgressText
            // 
            this.txtProgressText.AutoSize = true;
            this.txtProgressText.Location = new System.Drawing.Point(1026, 859);
            this.txtProgressText.Name = "txtProgressText";
            this.txtProgressText.Size = new System.Drawing.Size(0, 13);
            this.txtProgressText.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1183, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Form1
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 911);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtProgressText);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnSaveData);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtK);
            this.Controls.Add(this.btnGetOptimalSolution);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnCalcPrecAnon);
            this.Controls.Add(this.btnCalcPosSolutions);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMaxGenLevel);
            this.Controls.Add(this.rTxtBxNodesOutput);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnGeneralize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBxGenLevel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chBxListUI);
            this.Controls.Add(this.chBxListQIs);
            this.Controls.Add(this.btnLoadData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1250, 950);
            this.MinimumSize = new System.Drawing.Size(1250, 950);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Anonymization Tool";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneralizedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        //GUI stuff
        private System.Windows.Forms.Button btnLoadData;
        private System.Windows.Forms.CheckedListBox chBxListQIs;
        private System.Windows.Forms.CheckedListBox chBxListUI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBxGenLevel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnGeneralize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox rTxtBxNodesOutput;
        private System.Windows.Forms.TextBox txtMaxGenLevel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCalcPosSolutions;
        private System.Windows.Forms.Button btnCalcPrecAnon;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblDgvDataCountInfo;
        private System.Windows.Forms.ToolStripStatusLabel lblDgvDataCount;
        private System.Windows.Forms.ToolStripStatusLabel lblPlaceholder1;
        private System.Windows.Forms.ToolStripStatusLabel lblDgvDataPrecisionInfo;
        private System.Windows.Forms.ToolStripStatusLabel lblDgvDataPrecision;
        private System.Windows.Forms.ToolStripStatusLabel lblPlaceholder2;
        private System.Windows.Forms.ToolStripStatusLabel lblDgvDataKInfo;
        private System.Windows.Forms.ToolStripStatusLabel lblDgvDataK;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusDgvGen1;
        private System.Windows.Forms.DataGridView dgvGeneralizedView;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnGetOptimalSolution;
        private System.Windows.Forms.TextBox txtK;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSaveData;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label txtProgressText;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
