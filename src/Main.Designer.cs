using System.Windows.Forms;
using MnSUtility.Properties;

namespace MnSUtility
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.nudX = new System.Windows.Forms.NumericUpDown();
            this.nudClick = new System.Windows.Forms.NumericUpDown();
            this.lblX = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblClick = new System.Windows.Forms.Label();
            this.nudY = new System.Windows.Forms.NumericUpDown();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            this.lblCoord = new System.Windows.Forms.Label();
            this.btnPos = new System.Windows.Forms.Button();
            this.lblCoordT = new System.Windows.Forms.Label();
            this.btnSShot = new System.Windows.Forms.Button();
            this.btnMacro = new System.Windows.Forms.Button();
            this.lnkMacroHelp = new System.Windows.Forms.LinkLabel();
            this.lblShotFrom = new System.Windows.Forms.Label();
            this.cmbShotFrom = new System.Windows.Forms.ComboBox();
            this.chkFile = new System.Windows.Forms.CheckBox();
            this.chkClipboard = new System.Windows.Forms.CheckBox();
            this.lblSaveTo = new System.Windows.Forms.Label();
            this.ofdMacro = new System.Windows.Forms.OpenFileDialog();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.SysTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSaveTo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSTFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSTClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSShot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSSFull = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSSActive = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSSSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSSClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSSFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMouse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMMMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMMGetPos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMMGetColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMMDistance = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMMX = new System.Windows.Forms.ToolStripMenuItem();
            this.tstbMMX = new System.Windows.Forms.ToolStripTextBox();
            this.tsmiMMY = new System.Windows.Forms.ToolStripMenuItem();
            this.tstbMMY = new System.Windows.Forms.ToolStripTextBox();
            this.tsmiMMClick = new System.Windows.Forms.ToolStripMenuItem();
            this.tstbMMClick = new System.Windows.Forms.ToolStripTextBox();
            this.tsmiRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // nudX
            // 
            this.nudX.Location = new System.Drawing.Point(35, 12);
            this.nudX.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudX.Name = "nudX";
            this.nudX.Size = new System.Drawing.Size(61, 20);
            this.nudX.TabIndex = 1;
            // 
            // nudClick
            // 
            this.nudClick.Location = new System.Drawing.Point(201, 12);
            this.nudClick.Name = "nudClick";
            this.nudClick.Size = new System.Drawing.Size(46, 20);
            this.nudClick.TabIndex = 5;
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(12, 14);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(17, 13);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "X:";
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(12, 40);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(17, 13);
            this.lblY.TabIndex = 2;
            this.lblY.Text = "Y:";
            // 
            // lblClick
            // 
            this.lblClick.AutoSize = true;
            this.lblClick.Location = new System.Drawing.Point(109, 14);
            this.lblClick.Name = "lblClick";
            this.lblClick.Size = new System.Drawing.Size(86, 13);
            this.lblClick.TabIndex = 4;
            this.lblClick.Text = "Click after move:";
            // 
            // nudY
            // 
            this.nudY.Location = new System.Drawing.Point(35, 38);
            this.nudY.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudY.Name = "nudY";
            this.nudY.Size = new System.Drawing.Size(61, 20);
            this.nudY.TabIndex = 3;
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(12, 121);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(75, 23);
            this.btnMove.TabIndex = 13;
            this.btnMove.Text = "Move cursor";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(93, 121);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(75, 23);
            this.btnColor.TabIndex = 14;
            this.btnColor.Text = "Get color";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblCoord
            // 
            this.lblCoord.AutoSize = true;
            this.lblCoord.Location = new System.Drawing.Point(175, 40);
            this.lblCoord.Name = "lblCoord";
            this.lblCoord.Size = new System.Drawing.Size(63, 13);
            this.lblCoord.TabIndex = 7;
            this.lblCoord.Text = "Coordinates";
            // 
            // btnPos
            // 
            this.btnPos.Location = new System.Drawing.Point(174, 121);
            this.btnPos.Name = "btnPos";
            this.btnPos.Size = new System.Drawing.Size(75, 23);
            this.btnPos.TabIndex = 15;
            this.btnPos.Text = "Get position";
            this.btnPos.UseVisualStyleBackColor = true;
            this.btnPos.Click += new System.EventHandler(this.btnPos_Click);
            // 
            // lblCoordT
            // 
            this.lblCoordT.AutoSize = true;
            this.lblCoordT.Location = new System.Drawing.Point(109, 40);
            this.lblCoordT.Name = "lblCoordT";
            this.lblCoordT.Size = new System.Drawing.Size(66, 13);
            this.lblCoordT.TabIndex = 6;
            this.lblCoordT.Text = "Coordinates:";
            // 
            // btnSShot
            // 
            this.btnSShot.Location = new System.Drawing.Point(12, 151);
            this.btnSShot.Name = "btnSShot";
            this.btnSShot.Size = new System.Drawing.Size(75, 23);
            this.btnSShot.TabIndex = 16;
            this.btnSShot.Text = "Screen shot";
            this.btnSShot.UseVisualStyleBackColor = true;
            this.btnSShot.Click += new System.EventHandler(this.btnSShot_Click);
            // 
            // btnMacro
            // 
            this.btnMacro.Location = new System.Drawing.Point(93, 151);
            this.btnMacro.Name = "btnMacro";
            this.btnMacro.Size = new System.Drawing.Size(75, 23);
            this.btnMacro.TabIndex = 17;
            this.btnMacro.Text = "Run macro";
            this.btnMacro.UseVisualStyleBackColor = true;
            this.btnMacro.Click += new System.EventHandler(this.btnMacro_Click);
            // 
            // lnkMacroHelp
            // 
            this.lnkMacroHelp.AutoSize = true;
            this.lnkMacroHelp.Location = new System.Drawing.Point(174, 148);
            this.lnkMacroHelp.Name = "lnkMacroHelp";
            this.lnkMacroHelp.Size = new System.Drawing.Size(37, 26);
            this.lnkMacroHelp.TabIndex = 18;
            this.lnkMacroHelp.TabStop = true;
            this.lnkMacroHelp.Text = "Macro\r\nhelp";
            this.lnkMacroHelp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lnkMacroHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMacroHelp_LinkClicked);
            // 
            // lblShotFrom
            // 
            this.lblShotFrom.AutoSize = true;
            this.lblShotFrom.Location = new System.Drawing.Point(13, 71);
            this.lblShotFrom.Name = "lblShotFrom";
            this.lblShotFrom.Size = new System.Drawing.Size(81, 13);
            this.lblShotFrom.TabIndex = 8;
            this.lblShotFrom.Text = "Take shot from:";
            // 
            // cmbShotFrom
            // 
            this.cmbShotFrom.DisplayMember = "1";
            this.cmbShotFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShotFrom.FormattingEnabled = true;
            this.cmbShotFrom.Items.AddRange(new object[] {
            "Full screen",
            "Active window",
            "Selected area",
            "Clipboard",
            "File"});
            this.cmbShotFrom.Location = new System.Drawing.Point(112, 68);
            this.cmbShotFrom.Name = "cmbShotFrom";
            this.cmbShotFrom.Size = new System.Drawing.Size(135, 21);
            this.cmbShotFrom.TabIndex = 9;
            // 
            // chkFile
            // 
            this.chkFile.AutoSize = true;
            this.chkFile.Checked = true;
            this.chkFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFile.Location = new System.Drawing.Point(93, 95);
            this.chkFile.Name = "chkFile";
            this.chkFile.Size = new System.Drawing.Size(42, 17);
            this.chkFile.TabIndex = 11;
            this.chkFile.Text = "File";
            this.chkFile.UseVisualStyleBackColor = true;
            // 
            // chkClipboard
            // 
            this.chkClipboard.AutoSize = true;
            this.chkClipboard.Location = new System.Drawing.Point(178, 95);
            this.chkClipboard.Name = "chkClipboard";
            this.chkClipboard.Size = new System.Drawing.Size(70, 17);
            this.chkClipboard.TabIndex = 12;
            this.chkClipboard.Text = "Clipboard";
            this.chkClipboard.UseVisualStyleBackColor = true;
            // 
            // lblSaveTo
            // 
            this.lblSaveTo.AutoSize = true;
            this.lblSaveTo.Location = new System.Drawing.Point(13, 96);
            this.lblSaveTo.Name = "lblSaveTo";
            this.lblSaveTo.Size = new System.Drawing.Size(47, 13);
            this.lblSaveTo.TabIndex = 10;
            this.lblSaveTo.Text = "Save to:";
            // 
            // ofdMacro
            // 
            this.ofdMacro.Filter = "MSUM (M&S Utility Macro files) (*.msum)|*.msum";
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.AutoSize = true;
            this.lblCopyRight.Location = new System.Drawing.Point(218, 156);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Size = new System.Drawing.Size(29, 13);
            this.lblCopyRight.TabIndex = 19;
            this.lblCopyRight.Text = "©JD";
            // 
            // ofdFile
            // 
            this.ofdFile.Filter = resources.GetString("ofdFile.Filter");
            // 
            // SysTray
            // 
            this.SysTray.ContextMenuStrip = this.cmsMenu;
            this.SysTray.Icon = ((System.Drawing.Icon)(resources.GetObject("SysTray.Icon")));
            this.SysTray.Text = "MnS Utility";
            this.SysTray.DoubleClick += new System.EventHandler(this.SysTray_DoubleClick);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSShot,
            this.tsmiSaveTo,
            this.tsmiMouse,
            this.tss1,
            this.tsmiRestore,
            this.tsmiExit});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(133, 120);
            this.cmsMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenu_Opening);
            // 
            // tsmiSaveTo
            // 
            this.tsmiSaveTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSTFile,
            this.tsmiSTClipboard});
            this.tsmiSaveTo.Name = "tsmiSaveTo";
            this.tsmiSaveTo.Size = new System.Drawing.Size(132, 22);
            this.tsmiSaveTo.Text = "Save To";
            // 
            // tsmiSTFile
            // 
            this.tsmiSTFile.Name = "tsmiSTFile";
            this.tsmiSTFile.Size = new System.Drawing.Size(119, 22);
            this.tsmiSTFile.Text = "File";
            this.tsmiSTFile.Click += new System.EventHandler(this.tsmiSTFile_Click);
            // 
            // tsmiSTClipboard
            // 
            this.tsmiSTClipboard.Name = "tsmiSTClipboard";
            this.tsmiSTClipboard.Size = new System.Drawing.Size(119, 22);
            this.tsmiSTClipboard.Text = "Clipboard";
            this.tsmiSTClipboard.Click += new System.EventHandler(this.tsmiSTClipboard_Click);
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(129, 6);
            // 
            // tsmiSShot
            // 
            this.tsmiSShot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSSFull,
            this.tsmiSSActive,
            this.tsmiSSSelected,
            this.tsmiSSClipboard,
            this.tsmiSSFile});
            this.tsmiSShot.Image = global::MnSUtility.Properties.Resources.camera;
            this.tsmiSShot.Name = "tsmiSShot";
            this.tsmiSShot.Size = new System.Drawing.Size(132, 22);
            this.tsmiSShot.Text = "Screen Shot";
            // 
            // tsmiSSFull
            // 
            this.tsmiSSFull.Image = global::MnSUtility.Properties.Resources.camera;
            this.tsmiSSFull.Name = "tsmiSSFull";
            this.tsmiSSFull.Size = new System.Drawing.Size(145, 22);
            this.tsmiSSFull.Text = "Full Screen";
            this.tsmiSSFull.Click += new System.EventHandler(this.tsmiSSFull_Click);
            // 
            // tsmiSSActive
            // 
            this.tsmiSSActive.Name = "tsmiSSActive";
            this.tsmiSSActive.Size = new System.Drawing.Size(145, 22);
            this.tsmiSSActive.Text = "Active Window";
            this.tsmiSSActive.Click += new System.EventHandler(this.tsmiSSActive_Click);
            // 
            // tsmiSSSelected
            // 
            this.tsmiSSSelected.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSSSelected.Image")));
            this.tsmiSSSelected.Name = "tsmiSSSelected";
            this.tsmiSSSelected.Size = new System.Drawing.Size(145, 22);
            this.tsmiSSSelected.Text = "Selected Area";
            this.tsmiSSSelected.Click += new System.EventHandler(this.tsmiSSSelected_Click);
            // 
            // tsmiSSClipboard
            // 
            this.tsmiSSClipboard.Name = "tsmiSSClipboard";
            this.tsmiSSClipboard.Size = new System.Drawing.Size(145, 22);
            this.tsmiSSClipboard.Text = "Clipboard";
            this.tsmiSSClipboard.Click += new System.EventHandler(this.tsmiSSClipboard_Click);
            // 
            // tsmiSSFile
            // 
            this.tsmiSSFile.Name = "tsmiSSFile";
            this.tsmiSSFile.Size = new System.Drawing.Size(145, 22);
            this.tsmiSSFile.Text = "File";
            this.tsmiSSFile.Click += new System.EventHandler(this.tsmiSSFile_Click);
            // 
            // tsmiMouse
            // 
            this.tsmiMouse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMMMove,
            this.tsmiMMGetPos,
            this.tsmiMMGetColor,
            this.tsmiMMDistance,
            this.tsmiMMX,
            this.tsmiMMY,
            this.tsmiMMClick});
            this.tsmiMouse.Image = global::MnSUtility.Properties.Resources.mouse;
            this.tsmiMouse.Name = "tsmiMouse";
            this.tsmiMouse.Size = new System.Drawing.Size(132, 22);
            this.tsmiMouse.Text = "Mouse";
            // 
            // tsmiMMMove
            // 
            this.tsmiMMMove.Image = global::MnSUtility.Properties.Resources.mouse;
            this.tsmiMMMove.Name = "tsmiMMMove";
            this.tsmiMMMove.Size = new System.Drawing.Size(159, 22);
            this.tsmiMMMove.Text = "Move";
            this.tsmiMMMove.Click += new System.EventHandler(this.tsmiMMMove_Click);
            // 
            // tsmiMMGetPos
            // 
            this.tsmiMMGetPos.Image = ((System.Drawing.Image)(resources.GetObject("tsmiMMGetPos.Image")));
            this.tsmiMMGetPos.Name = "tsmiMMGetPos";
            this.tsmiMMGetPos.Size = new System.Drawing.Size(159, 22);
            this.tsmiMMGetPos.Text = "Get Position";
            this.tsmiMMGetPos.Click += new System.EventHandler(this.tsmiMMGetPos_Click);
            // 
            // tsmiMMGetColor
            // 
            this.tsmiMMGetColor.Image = global::MnSUtility.Properties.Resources.color;
            this.tsmiMMGetColor.Name = "tsmiMMGetColor";
            this.tsmiMMGetColor.Size = new System.Drawing.Size(159, 22);
            this.tsmiMMGetColor.Text = "Get Color";
            this.tsmiMMGetColor.Click += new System.EventHandler(this.tsmiMMGetColor_Click);
            // 
            // tsmiMMDistance
            // 
            this.tsmiMMDistance.Image = global::MnSUtility.Properties.Resources.distance;
            this.tsmiMMDistance.Name = "tsmiMMDistance";
            this.tsmiMMDistance.Size = new System.Drawing.Size(159, 22);
            this.tsmiMMDistance.Text = "Measure Distance";
            this.tsmiMMDistance.Click += new System.EventHandler(this.tsmiMMDistance_Click);
            // 
            // tsmiMMX
            // 
            this.tsmiMMX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmiMMX.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstbMMX});
            this.tsmiMMX.Name = "tsmiMMX";
            this.tsmiMMX.Size = new System.Drawing.Size(159, 22);
            this.tsmiMMX.Text = "X";
            // 
            // tstbMMX
            // 
            this.tstbMMX.Name = "tstbMMX";
            this.tstbMMX.Size = new System.Drawing.Size(100, 21);
            this.tstbMMX.TextChanged += new System.EventHandler(this.tstbMMX_TextChanged);
            // 
            // tsmiMMY
            // 
            this.tsmiMMY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstbMMY});
            this.tsmiMMY.Name = "tsmiMMY";
            this.tsmiMMY.Size = new System.Drawing.Size(159, 22);
            this.tsmiMMY.Text = "Y";
            // 
            // tstbMMY
            // 
            this.tstbMMY.Name = "tstbMMY";
            this.tstbMMY.Size = new System.Drawing.Size(100, 21);
            this.tstbMMY.TextChanged += new System.EventHandler(this.tstbMMY_TextChanged);
            // 
            // tsmiMMClick
            // 
            this.tsmiMMClick.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstbMMClick});
            this.tsmiMMClick.Name = "tsmiMMClick";
            this.tsmiMMClick.Size = new System.Drawing.Size(159, 22);
            this.tsmiMMClick.Text = "Click";
            // 
            // tstbMMClick
            // 
            this.tstbMMClick.Name = "tstbMMClick";
            this.tstbMMClick.Size = new System.Drawing.Size(100, 21);
            this.tstbMMClick.TextChanged += new System.EventHandler(this.tstbMMClick_TextChanged);
            // 
            // tsmiRestore
            // 
            this.tsmiRestore.Image = global::MnSUtility.Properties.Resources.restore;
            this.tsmiRestore.Name = "tsmiRestore";
            this.tsmiRestore.Size = new System.Drawing.Size(132, 22);
            this.tsmiRestore.Text = "Restore";
            this.tsmiRestore.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = global::MnSUtility.Properties.Resources.exit;
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(132, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 181);
            this.Controls.Add(this.lblSaveTo);
            this.Controls.Add(this.chkClipboard);
            this.Controls.Add(this.chkFile);
            this.Controls.Add(this.cmbShotFrom);
            this.Controls.Add(this.lblShotFrom);
            this.Controls.Add(this.lblCoord);
            this.Controls.Add(this.lblCoordT);
            this.Controls.Add(this.btnMacro);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnPos);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.btnSShot);
            this.Controls.Add(this.nudY);
            this.Controls.Add(this.lnkMacroHelp);
            this.Controls.Add(this.lblClick);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.nudClick);
            this.Controls.Add(this.nudX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.ShowInTaskbar = false;
            this.Text = "M&S Utility";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private NumericUpDown nudX;
        private NumericUpDown nudClick;
        private Label lblX;
        private Label lblY;
        private Label lblClick;
        private NumericUpDown nudY;
        private Button btnMove;
        private Button btnColor;
        private Label lblCoord;
        private Button btnPos;
        private Label lblCoordT;
        private Button btnSShot;
        private Button btnMacro;
        private LinkLabel lnkMacroHelp;
        private Label lblShotFrom;
        private ComboBox cmbShotFrom;
        private CheckBox chkFile;
        private CheckBox chkClipboard;
        private Label lblSaveTo;
        private OpenFileDialog ofdMacro;
        private Label lblCopyRight;
        private OpenFileDialog ofdFile;
        private NotifyIcon SysTray;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem tsmiSShot;
        private ToolStripSeparator tss1;
        private ToolStripMenuItem tsmiMouse;
        private ToolStripMenuItem tsmiSSFull;
        private ToolStripMenuItem tsmiSSActive;
        private ToolStripMenuItem tsmiSSSelected;
        private ToolStripMenuItem tsmiSSClipboard;
        private ToolStripMenuItem tsmiSSFile;
        private ToolStripMenuItem tsmiMMMove;
        private ToolStripMenuItem tsmiMMGetPos;
        private ToolStripMenuItem tsmiMMGetColor;
        private ToolStripMenuItem tsmiRestore;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiSaveTo;
        private ToolStripMenuItem tsmiSTFile;
        private ToolStripMenuItem tsmiSTClipboard;
        private ToolStripMenuItem tsmiMMX;
        private ToolStripTextBox tstbMMX;
        private ToolStripMenuItem tsmiMMY;
        private ToolStripTextBox tstbMMY;
        private ToolStripMenuItem tsmiMMClick;
        private ToolStripTextBox tstbMMClick;
        private ToolStripMenuItem tsmiMMDistance;
    }
}
