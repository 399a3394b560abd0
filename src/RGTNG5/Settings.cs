/*
 * Settings dialog that shows the game's stored options from Module1, lets the user edit them on
 * four tabs, and writes them back. Settings_Load reads every value through Module1's access
 * methods (first argument false) into the controls. Every checkbox, number box and the slider then
 * writes each change straight back (first argument true), while path boxes and the filler text
 * reach Module1 only in saveBtn_Click. Browse buttons open a file dialog whose FileOk handler sets
 * a shared dialog-status code in Module1, and the chosen path is kept only when that code matches
 * the dialog just shown. Save writes every option as a file key and into Module1, Merge calls
 * accessSettSave(true, 2) and then runs Save, and Cancel hands the current accessSettSave value to
 * loadInitials.
 */
using System;
using System.Windows.Forms;
namespace RGTNG5
{
    /// <summary>
    /// Holds no option values of its own: every value lives in Module1, and the controls are a view
    /// of it that Settings_Load refreshes.
    /// </summary>
    public class Settings : Form
    {



        public Settings()
        {
            // Builds the controls and wires their handlers, including the Load event that fills
            // them from Module1.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is initialised to null, so the container is disposed only when one
            // exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with four tabs (General, Auto, AI, Defaults), a help label below them,
        /// and Save, Cancel and Merge buttons. Layout stays suspended until the end, and the
        /// NumericUpDowns and the TrackBar stay in ISupportInitialize mode until then. This lets
        /// Minimum, Maximum and Value be set in any order without range checks firing partway
        /// through.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.settingTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.disCheats = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.autoExportWeb = new System.Windows.Forms.CheckBox();
            this.autoGameLoad = new System.Windows.Forms.CheckBox();
            this.autoGameSave = new System.Windows.Forms.CheckBox();
            this.LGLLBrowse = new System.Windows.Forms.Button();
            this.LGLLDef = new System.Windows.Forms.CheckBox();
            this.lastGameLoadLoc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LGSLBrowse = new System.Windows.Forms.Button();
            this.LGSLDef = new System.Windows.Forms.CheckBox();
            this.lGameSaveLoc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LWSLBrowse = new System.Windows.Forms.Button();
            this.LWSLDef = new System.Windows.Forms.CheckBox();
            this.lWebPageLoc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.AGLL_Brow = new System.Windows.Forms.Button();
            this.AGLL_Box = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AGSL_Brow = new System.Windows.Forms.Button();
            this.AGSL_Box = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.AWSL_Brow = new System.Windows.Forms.Button();
            this.AWSL_Box = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.exam2 = new System.Windows.Forms.Label();
            this.exam1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.AIAccur = new System.Windows.Forms.TrackBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AISDMTen = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.AIPlanningTime = new System.Windows.Forms.NumericUpDown();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.splashDur = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.defFiller = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.defTurn = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.saveGameFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.saveWebFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.loadGameDlg = new System.Windows.Forms.OpenFileDialog();
            this.toolTipPal = new System.Windows.Forms.Label();
            this.saveBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.mergeBtn = new System.Windows.Forms.Button();
            this.settingTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AIAccur)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AISDMTen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AIPlanningTime)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splashDur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defTurn)).BeginInit();
            this.SuspendLayout();
            // 
            // settingTab
            // 
            this.settingTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.settingTab.Controls.Add(this.tabPage1);
            this.settingTab.Controls.Add(this.tabPage2);
            this.settingTab.Controls.Add(this.tabPage3);
            this.settingTab.Controls.Add(this.tabPage5);
            this.settingTab.Location = new System.Drawing.Point(12, 12);
            this.settingTab.Name = "settingTab";
            this.settingTab.SelectedIndex = 0;
            this.settingTab.Size = new System.Drawing.Size(606, 245);
            this.settingTab.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage1.BackgroundImage")));
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.LGLLBrowse);
            this.tabPage1.Controls.Add(this.LGLLDef);
            this.tabPage1.Controls.Add(this.lastGameLoadLoc);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.LGSLBrowse);
            this.tabPage1.Controls.Add(this.LGSLDef);
            this.tabPage1.Controls.Add(this.lGameSaveLoc);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.LWSLBrowse);
            this.tabPage1.Controls.Add(this.LWSLDef);
            this.tabPage1.Controls.Add(this.lWebPageLoc);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(598, 219);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.disCheats);
            this.groupBox2.ForeColor = System.Drawing.Color.Silver;
            this.groupBox2.Location = new System.Drawing.Point(156, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 83);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cheats";
            // 
            // disCheats
            // 
            this.disCheats.AutoSize = true;
            this.disCheats.ForeColor = System.Drawing.Color.Silver;
            this.disCheats.Location = new System.Drawing.Point(6, 19);
            this.disCheats.Name = "disCheats";
            this.disCheats.Size = new System.Drawing.Size(97, 17);
            this.disCheats.TabIndex = 13;
            this.disCheats.Text = "Disable Cheats";
            this.disCheats.UseVisualStyleBackColor = true;
            this.disCheats.MouseLeave += new System.EventHandler(this.disCheats_MouseLeave);
            this.disCheats.MouseEnter += new System.EventHandler(this.disCheats_MouseEnter);
            this.disCheats.CheckedChanged += new System.EventHandler(this.disCheats_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.autoExportWeb);
            this.groupBox1.Controls.Add(this.autoGameLoad);
            this.groupBox1.Controls.Add(this.autoGameSave);
            this.groupBox1.ForeColor = System.Drawing.Color.Silver;
            this.groupBox1.Location = new System.Drawing.Point(6, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 83);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto Save";
            // 
            // autoExportWeb
            // 
            this.autoExportWeb.AutoSize = true;
            this.autoExportWeb.Location = new System.Drawing.Point(6, 17);
            this.autoExportWeb.Name = "autoExportWeb";
            this.autoExportWeb.Size = new System.Drawing.Size(135, 17);
            this.autoExportWeb.TabIndex = 2;
            this.autoExportWeb.Text = "Auto Export Web Page";
            this.autoExportWeb.UseVisualStyleBackColor = true;
            this.autoExportWeb.MouseLeave += new System.EventHandler(this.autoExportWeb_MouseLeave);
            this.autoExportWeb.MouseEnter += new System.EventHandler(this.autoExportWeb_MouseEnter);
            this.autoExportWeb.CheckedChanged += new System.EventHandler(this.autoExportWeb_CheckedChanged);
            // 
            // autoGameLoad
            // 
            this.autoGameLoad.AutoSize = true;
            this.autoGameLoad.Location = new System.Drawing.Point(6, 63);
            this.autoGameLoad.Name = "autoGameLoad";
            this.autoGameLoad.Size = new System.Drawing.Size(106, 17);
            this.autoGameLoad.TabIndex = 1;
            this.autoGameLoad.Text = "Auto Load Game";
            this.autoGameLoad.UseVisualStyleBackColor = true;
            this.autoGameLoad.MouseLeave += new System.EventHandler(this.autoGameLoad_MouseLeave);
            this.autoGameLoad.MouseEnter += new System.EventHandler(this.autoGameLoad_MouseEnter);
            this.autoGameLoad.CheckedChanged += new System.EventHandler(this.autoGameLoad_CheckedChanged);
            // 
            // autoGameSave
            // 
            this.autoGameSave.AutoSize = true;
            this.autoGameSave.Location = new System.Drawing.Point(6, 40);
            this.autoGameSave.Name = "autoGameSave";
            this.autoGameSave.Size = new System.Drawing.Size(107, 17);
            this.autoGameSave.TabIndex = 0;
            this.autoGameSave.Text = "Auto Save Game";
            this.autoGameSave.UseVisualStyleBackColor = true;
            this.autoGameSave.MouseLeave += new System.EventHandler(this.autoGameSave_MouseLeave);
            this.autoGameSave.MouseEnter += new System.EventHandler(this.autoGameSave_MouseEnter);
            this.autoGameSave.CheckedChanged += new System.EventHandler(this.autoGameSave_CheckedChanged);
            // 
            // LGLLBrowse
            // 
            this.LGLLBrowse.Location = new System.Drawing.Point(466, 86);
            this.LGLLBrowse.Name = "LGLLBrowse";
            this.LGLLBrowse.Size = new System.Drawing.Size(60, 23);
            this.LGLLBrowse.TabIndex = 11;
            this.LGLLBrowse.Text = "Browse";
            this.LGLLBrowse.UseVisualStyleBackColor = true;
            this.LGLLBrowse.Click += new System.EventHandler(this.LGLLBrowse_Click);
            // 
            // LGLLDef
            // 
            this.LGLLDef.AutoSize = true;
            this.LGLLDef.ForeColor = System.Drawing.Color.Silver;
            this.LGLLDef.Location = new System.Drawing.Point(532, 90);
            this.LGLLDef.Name = "LGLLDef";
            this.LGLLDef.Size = new System.Drawing.Size(60, 17);
            this.LGLLDef.TabIndex = 10;
            this.LGLLDef.Text = "Default";
            this.LGLLDef.UseVisualStyleBackColor = true;
            this.LGLLDef.MouseLeave += new System.EventHandler(this.LWSLDef_MouseLeave);
            this.LGLLDef.MouseEnter += new System.EventHandler(this.LWSLDef_MouseEnter);
            this.LGLLDef.CheckedChanged += new System.EventHandler(this.LGLLDef_CheckedChanged);
            // 
            // lastGameLoadLoc
            // 
            this.lastGameLoadLoc.BackColor = System.Drawing.Color.DarkRed;
            this.lastGameLoadLoc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lastGameLoadLoc.ForeColor = System.Drawing.Color.Silver;
            this.lastGameLoadLoc.Location = new System.Drawing.Point(165, 91);
            this.lastGameLoadLoc.Name = "lastGameLoadLoc";
            this.lastGameLoadLoc.Size = new System.Drawing.Size(295, 13);
            this.lastGameLoadLoc.TabIndex = 9;
            this.lastGameLoadLoc.MouseLeave += new System.EventHandler(this.lastGameLoadLoc_MouseLeave);
            this.lastGameLoadLoc.MouseEnter += new System.EventHandler(this.lastGameLoadLoc_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(29, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Last Game Load Location";
            // 
            // LGSLBrowse
            // 
            this.LGSLBrowse.Location = new System.Drawing.Point(466, 57);
            this.LGSLBrowse.Name = "LGSLBrowse";
            this.LGSLBrowse.Size = new System.Drawing.Size(60, 23);
            this.LGSLBrowse.TabIndex = 7;
            this.LGSLBrowse.Text = "Browse";
            this.LGSLBrowse.UseVisualStyleBackColor = true;
            this.LGSLBrowse.Click += new System.EventHandler(this.LGSLBrowse_Click);
            // 
            // LGSLDef
            // 
            this.LGSLDef.AutoSize = true;
            this.LGSLDef.ForeColor = System.Drawing.Color.Silver;
            this.LGSLDef.Location = new System.Drawing.Point(532, 61);
            this.LGSLDef.Name = "LGSLDef";
            this.LGSLDef.Size = new System.Drawing.Size(60, 17);
            this.LGSLDef.TabIndex = 6;
            this.LGSLDef.Text = "Default";
            this.LGSLDef.UseVisualStyleBackColor = true;
            this.LGSLDef.MouseLeave += new System.EventHandler(this.LWSLDef_MouseLeave);
            this.LGSLDef.MouseEnter += new System.EventHandler(this.LWSLDef_MouseEnter);
            this.LGSLDef.CheckedChanged += new System.EventHandler(this.LGSLDef_CheckedChanged);
            // 
            // lGameSaveLoc
            // 
            this.lGameSaveLoc.BackColor = System.Drawing.Color.DarkRed;
            this.lGameSaveLoc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lGameSaveLoc.ForeColor = System.Drawing.Color.Silver;
            this.lGameSaveLoc.Location = new System.Drawing.Point(165, 62);
            this.lGameSaveLoc.Name = "lGameSaveLoc";
            this.lGameSaveLoc.Size = new System.Drawing.Size(295, 13);
            this.lGameSaveLoc.TabIndex = 5;
            this.lGameSaveLoc.MouseLeave += new System.EventHandler(this.lGameSaveLoc_MouseLeave);
            this.lGameSaveLoc.MouseEnter += new System.EventHandler(this.lGameSaveLoc_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(29, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Last Game Save Location";
            // 
            // LWSLBrowse
            // 
            this.LWSLBrowse.Location = new System.Drawing.Point(466, 28);
            this.LWSLBrowse.Name = "LWSLBrowse";
            this.LWSLBrowse.Size = new System.Drawing.Size(60, 23);
            this.LWSLBrowse.TabIndex = 3;
            this.LWSLBrowse.Text = "Browse";
            this.LWSLBrowse.UseVisualStyleBackColor = true;
            this.LWSLBrowse.Click += new System.EventHandler(this.LWSLBrowse_Click);
            // 
            // LWSLDef
            // 
            this.LWSLDef.AutoSize = true;
            this.LWSLDef.ForeColor = System.Drawing.Color.Silver;
            this.LWSLDef.Location = new System.Drawing.Point(532, 32);
            this.LWSLDef.Name = "LWSLDef";
            this.LWSLDef.Size = new System.Drawing.Size(60, 17);
            this.LWSLDef.TabIndex = 2;
            this.LWSLDef.Text = "Default";
            this.LWSLDef.UseVisualStyleBackColor = true;
            this.LWSLDef.MouseLeave += new System.EventHandler(this.LWSLDef_MouseLeave);
            this.LWSLDef.MouseEnter += new System.EventHandler(this.LWSLDef_MouseEnter);
            this.LWSLDef.CheckedChanged += new System.EventHandler(this.LWSLDef_CheckedChanged);
            // 
            // lWebPageLoc
            // 
            this.lWebPageLoc.BackColor = System.Drawing.Color.DarkRed;
            this.lWebPageLoc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lWebPageLoc.ForeColor = System.Drawing.Color.Silver;
            this.lWebPageLoc.Location = new System.Drawing.Point(165, 33);
            this.lWebPageLoc.Name = "lWebPageLoc";
            this.lWebPageLoc.Size = new System.Drawing.Size(295, 13);
            this.lWebPageLoc.TabIndex = 1;
            this.lWebPageLoc.MouseLeave += new System.EventHandler(this.lWebPageLoc_MouseLeave);
            this.lWebPageLoc.MouseEnter += new System.EventHandler(this.lWebPageLoc_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Last Web Page Save Location";
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
            this.tabPage2.Controls.Add(this.AGLL_Brow);
            this.tabPage2.Controls.Add(this.AGLL_Box);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.AGSL_Brow);
            this.tabPage2.Controls.Add(this.AGSL_Box);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.AWSL_Brow);
            this.tabPage2.Controls.Add(this.AWSL_Box);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.ForeColor = System.Drawing.Color.Silver;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(598, 219);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Auto";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // AGLL_Brow
            // 
            this.AGLL_Brow.ForeColor = System.Drawing.Color.Black;
            this.AGLL_Brow.Location = new System.Drawing.Point(493, 81);
            this.AGLL_Brow.Name = "AGLL_Brow";
            this.AGLL_Brow.Size = new System.Drawing.Size(60, 23);
            this.AGLL_Brow.TabIndex = 23;
            this.AGLL_Brow.Text = "Browse";
            this.AGLL_Brow.UseVisualStyleBackColor = true;
            this.AGLL_Brow.Click += new System.EventHandler(this.AGLL_Brow_Click);
            // 
            // AGLL_Box
            // 
            this.AGLL_Box.BackColor = System.Drawing.Color.DarkRed;
            this.AGLL_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AGLL_Box.ForeColor = System.Drawing.Color.Silver;
            this.AGLL_Box.Location = new System.Drawing.Point(192, 86);
            this.AGLL_Box.Name = "AGLL_Box";
            this.AGLL_Box.Size = new System.Drawing.Size(295, 13);
            this.AGLL_Box.TabIndex = 21;
            this.AGLL_Box.MouseLeave += new System.EventHandler(this.textBox3_MouseLeave);
            this.AGLL_Box.MouseEnter += new System.EventHandler(this.textBox1_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(56, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Auto Game Load Location";
            // 
            // AGSL_Brow
            // 
            this.AGSL_Brow.ForeColor = System.Drawing.Color.Black;
            this.AGSL_Brow.Location = new System.Drawing.Point(493, 52);
            this.AGSL_Brow.Name = "AGSL_Brow";
            this.AGSL_Brow.Size = new System.Drawing.Size(60, 23);
            this.AGSL_Brow.TabIndex = 19;
            this.AGSL_Brow.Text = "Browse";
            this.AGSL_Brow.UseVisualStyleBackColor = true;
            this.AGSL_Brow.Click += new System.EventHandler(this.AGSL_Brow_Click);
            // 
            // AGSL_Box
            // 
            this.AGSL_Box.BackColor = System.Drawing.Color.DarkRed;
            this.AGSL_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AGSL_Box.ForeColor = System.Drawing.Color.Silver;
            this.AGSL_Box.Location = new System.Drawing.Point(192, 57);
            this.AGSL_Box.Name = "AGSL_Box";
            this.AGSL_Box.Size = new System.Drawing.Size(295, 13);
            this.AGSL_Box.TabIndex = 17;
            this.AGSL_Box.MouseLeave += new System.EventHandler(this.textBox3_MouseLeave);
            this.AGSL_Box.MouseEnter += new System.EventHandler(this.textBox3_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(56, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Auto Game Save Location";
            // 
            // AWSL_Brow
            // 
            this.AWSL_Brow.ForeColor = System.Drawing.Color.Black;
            this.AWSL_Brow.Location = new System.Drawing.Point(493, 23);
            this.AWSL_Brow.Name = "AWSL_Brow";
            this.AWSL_Brow.Size = new System.Drawing.Size(60, 23);
            this.AWSL_Brow.TabIndex = 15;
            this.AWSL_Brow.Text = "Browse";
            this.AWSL_Brow.UseVisualStyleBackColor = true;
            this.AWSL_Brow.Click += new System.EventHandler(this.AWSL_Brow_Click);
            // 
            // AWSL_Box
            // 
            this.AWSL_Box.BackColor = System.Drawing.Color.DarkRed;
            this.AWSL_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AWSL_Box.ForeColor = System.Drawing.Color.Silver;
            this.AWSL_Box.Location = new System.Drawing.Point(192, 28);
            this.AWSL_Box.Name = "AWSL_Box";
            this.AWSL_Box.Size = new System.Drawing.Size(295, 13);
            this.AWSL_Box.TabIndex = 13;
            this.AWSL_Box.MouseLeave += new System.EventHandler(this.textBox3_MouseLeave);
            this.AWSL_Box.MouseEnter += new System.EventHandler(this.textBox3_MouseEnter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(31, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(155, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Auto Web Page Save Location";
            // 
            // tabPage3
            // 
            this.tabPage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage3.BackgroundImage")));
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.ForeColor = System.Drawing.Color.Silver;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(598, 219);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "AI";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.exam2);
            this.groupBox5.Controls.Add(this.exam1);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.AIAccur);
            this.groupBox5.ForeColor = System.Drawing.Color.Silver;
            this.groupBox5.Location = new System.Drawing.Point(293, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(299, 205);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Accuracy";
            // 
            // exam2
            // 
            this.exam2.AutoSize = true;
            this.exam2.Location = new System.Drawing.Point(6, 153);
            this.exam2.Name = "exam2";
            this.exam2.Size = new System.Drawing.Size(219, 26);
            this.exam2.TabIndex = 4;
            this.exam2.Text = "It would instead guess between 150 and 175\r\ndue to accuracy change";
            // 
            // exam1
            // 
            this.exam1.AutoSize = true;
            this.exam1.Location = new System.Drawing.Point(6, 109);
            this.exam1.Name = "exam1";
            this.exam1.Size = new System.Drawing.Size(231, 26);
            this.exam1.TabIndex = 3;
            this.exam1.Text = "Example: The computer would attempt to guess\r\nbetween 150 and 175";
            this.exam1.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(235, 76);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Really Bad";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Normal";
            // 
            // AIAccur
            // 
            this.AIAccur.BackColor = System.Drawing.Color.DarkRed;
            this.AIAccur.Location = new System.Drawing.Point(6, 19);
            this.AIAccur.Maximum = 20;
            this.AIAccur.Name = "AIAccur";
            this.AIAccur.Size = new System.Drawing.Size(287, 45);
            this.AIAccur.TabIndex = 0;
            this.AIAccur.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            this.AIAccur.ValueChanged += new System.EventHandler(this.AIAccur_ValueChanged);
            this.AIAccur.MouseEnter += new System.EventHandler(this.AIAccur_MouseEnter);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.AISDMTen);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.AIPlanningTime);
            this.groupBox3.ForeColor = System.Drawing.Color.Silver;
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(281, 101);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Thinking Capability";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(215, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "odds";
            // 
            // AISDMTen
            // 
            this.AISDMTen.BackColor = System.Drawing.Color.DarkRed;
            this.AISDMTen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AISDMTen.ForeColor = System.Drawing.Color.Silver;
            this.AISDMTen.Location = new System.Drawing.Point(169, 42);
            this.AISDMTen.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.AISDMTen.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.AISDMTen.Name = "AISDMTen";
            this.AISDMTen.Size = new System.Drawing.Size(40, 16);
            this.AISDMTen.TabIndex = 4;
            this.AISDMTen.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.AISDMTen.ValueChanged += new System.EventHandler(this.AISDMTen_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(33, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Sudden Death Tendency:";
            this.label9.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            this.label9.MouseEnter += new System.EventHandler(this.label9_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(157, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Computer Player Planning Time:";
            this.label7.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            this.label7.MouseEnter += new System.EventHandler(this.label7_MouseEnter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(215, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "seconds";
            // 
            // AIPlanningTime
            // 
            this.AIPlanningTime.BackColor = System.Drawing.Color.DarkRed;
            this.AIPlanningTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AIPlanningTime.DecimalPlaces = 1;
            this.AIPlanningTime.ForeColor = System.Drawing.Color.Silver;
            this.AIPlanningTime.Location = new System.Drawing.Point(169, 17);
            this.AIPlanningTime.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.AIPlanningTime.Name = "AIPlanningTime";
            this.AIPlanningTime.Size = new System.Drawing.Size(40, 16);
            this.AIPlanningTime.TabIndex = 1;
            this.AIPlanningTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.AIPlanningTime.ValueChanged += new System.EventHandler(this.AIPlanningTime_ValueChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage5.BackgroundImage")));
            this.tabPage5.Controls.Add(this.splashDur);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.defFiller);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.defTurn);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.ForeColor = System.Drawing.Color.Silver;
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(598, 219);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Defaults";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // splashDur
            // 
            this.splashDur.BackColor = System.Drawing.Color.DarkRed;
            this.splashDur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.splashDur.DecimalPlaces = 1;
            this.splashDur.ForeColor = System.Drawing.Color.Silver;
            this.splashDur.Location = new System.Drawing.Point(145, 44);
            this.splashDur.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.splashDur.Name = "splashDur";
            this.splashDur.Size = new System.Drawing.Size(48, 16);
            this.splashDur.TabIndex = 6;
            this.splashDur.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.splashDur.ValueChanged += new System.EventHandler(this.splashDur_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Splash Screen Duration";
            this.label13.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            this.label13.MouseEnter += new System.EventHandler(this.label13_MouseEnter);
            // 
            // defFiller
            // 
            this.defFiller.BackColor = System.Drawing.Color.DarkRed;
            this.defFiller.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.defFiller.ForeColor = System.Drawing.Color.Silver;
            this.defFiller.Location = new System.Drawing.Point(145, 95);
            this.defFiller.Name = "defFiller";
            this.defFiller.Size = new System.Drawing.Size(135, 13);
            this.defFiller.TabIndex = 4;
            this.defFiller.Text = "Enter Guess Here";
            this.defFiller.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(73, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Default Filler";
            this.label12.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            this.label12.MouseEnter += new System.EventHandler(this.label12_MouseEnter);
            // 
            // defTurn
            // 
            this.defTurn.BackColor = System.Drawing.Color.DarkRed;
            this.defTurn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.defTurn.ForeColor = System.Drawing.Color.Silver;
            this.defTurn.Location = new System.Drawing.Point(144, 68);
            this.defTurn.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.defTurn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.defTurn.Name = "defTurn";
            this.defTurn.Size = new System.Drawing.Size(30, 16);
            this.defTurn.TabIndex = 2;
            this.defTurn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.defTurn.ValueChanged += new System.EventHandler(this.defTurn_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Default Turn on Startup";
            this.label11.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            this.label11.MouseEnter += new System.EventHandler(this.label11_MouseEnter);
            // 
            // saveGameFileDlg
            // 
            this.saveGameFileDlg.DefaultExt = "rgtng";
            this.saveGameFileDlg.Filter = "RGTNG|*.rgtng";
            this.saveGameFileDlg.Title = "Game Save Location";
            this.saveGameFileDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.saveGameFileDlg_FileOk);
            // 
            // saveWebFileDlg
            // 
            this.saveWebFileDlg.DefaultExt = "html";
            this.saveWebFileDlg.Filter = "html|*.html";
            this.saveWebFileDlg.Title = "Web Page Save Location";
            this.saveWebFileDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.saveWebFileDlg_FileOk);
            // 
            // loadGameDlg
            // 
            this.loadGameDlg.CheckFileExists = false;
            this.loadGameDlg.DefaultExt = "rgtng";
            this.loadGameDlg.Filter = "RGTNG|*.rgtng";
            this.loadGameDlg.Title = "Game Load Location";
            this.loadGameDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.loadGameDlg_FileOk);
            // 
            // toolTipPal
            // 
            this.toolTipPal.BackColor = System.Drawing.Color.Transparent;
            this.toolTipPal.ForeColor = System.Drawing.Color.Silver;
            this.toolTipPal.Location = new System.Drawing.Point(13, 260);
            this.toolTipPal.Name = "toolTipPal";
            this.toolTipPal.Size = new System.Drawing.Size(606, 27);
            this.toolTipPal.TabIndex = 25;
            this.toolTipPal.Text = "Loading...";
            this.toolTipPal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(547, 290);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(70, 23);
            this.saveBtn.TabIndex = 26;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(471, 290);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(70, 23);
            this.cancelBtn.TabIndex = 27;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // mergeBtn
            // 
            this.mergeBtn.Location = new System.Drawing.Point(396, 290);
            this.mergeBtn.Name = "mergeBtn";
            this.mergeBtn.Size = new System.Drawing.Size(70, 23);
            this.mergeBtn.TabIndex = 28;
            this.mergeBtn.Text = "Merge";
            this.mergeBtn.UseVisualStyleBackColor = true;
            this.mergeBtn.Click += new System.EventHandler(this.mergeBtn_Click);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(630, 316);
            this.Controls.Add(this.mergeBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.toolTipPal);
            this.Controls.Add(this.settingTab);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Settings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Settings_FormClosing);
            this.settingTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AIAccur)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AISDMTen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AIPlanningTime)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splashDur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defTurn)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Prefills the web dialog with the stored web-page location, split into file name and
        /// folder, and commits the chosen path only if saveWebFileDlg's FileOk set the dialog
        /// status to 3. FileName alone cannot reveal a cancel, because it was prefilled and stays
        /// non-empty.
        /// </summary>
        private void LWSLBrowse_Click(object sender, EventArgs e)
        {
            //File Open Dlg
            saveWebFileDlg.FileName = RGTNG5.Module1.getFileName(RGTNG5.Module1.accessWebPageLoc(false, "gameSave.html"));
            saveWebFileDlg.InitialDirectory = RGTNG5.Module1.getDirectory(RGTNG5.Module1.accessWebPageLoc(false, "gameSave.html"));
            saveWebFileDlg.ShowDialog();
           
            // Status codes are 1 for the game-save dialog, 2 for the load dialog and 3 for the web
            // dialog. Resetting to 0 after a commit keeps a stale code from letting a later
            // cancelled dialog commit.
            if (saveWebFileDlg.FileName != "" && RGTNG5.Module1.accessFileDlgSt(false,0) == 3)
            {
                RGTNG5.Module1.accessWebPageLoc(true, saveWebFileDlg.FileName);
                RGTNG5.Module1.accessFileDlgSt(true, 0);
            }
            
            // Re-reads every option from Module1 so the General tab shows the new path. This also
            // overwrites any unsaved typing in the other path boxes and the filler box.
            Settings_Load(sender, e);
        }

        /// <summary>
        /// Runs on the Load event and after each General-tab browse. Assigning Checked or Value
        /// here raises the matching changed handler only when the value differs, and that handler
        /// writes the same value back to Module1.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e)
        {
            // Merge is disabled when accessSettSave(false, 2) returns 2, the value mergeBtn_Click
            // passes when it sets it.
            if (RGTNG5.Module1.accessSettSave(false, 2) == 2)
            {
                mergeBtn.Enabled = false;
            }
            else
            {
                mergeBtn.Enabled = true;
            }
            lWebPageLoc.Text = RGTNG5.Module1.accessWebPageLoc(false, "gameSave.html");
            lGameSaveLoc.Text = RGTNG5.Module1.accessGameSaveLoc(false,"gameSave.rgtng");
            lastGameLoadLoc.Text = RGTNG5.Module1.accessGameLoadLoc(false,"gameSave.rgtng");

            LWSLDef.Checked = RGTNG5.Module1.accessWebPageDef(false,false);
            LGSLDef.Checked = RGTNG5.Module1.accessGameSaveDef(false, false);
            LGLLDef.Checked = RGTNG5.Module1.accessGameLoadDef(false, false);

            autoExportWeb.Checked = RGTNG5.Module1.accessWebPageAuto(false, false);
            autoGameSave.Checked = RGTNG5.Module1.accessGameSaveAuto(false, false);
            autoGameLoad.Checked = RGTNG5.Module1.accessGameLoadAuto(false, false);

            disCheats.Checked = RGTNG5.Module1.accessCheatsDis(false, false);

            toolTipPal.Text = "Mouse Over an item to get help...";

            AWSL_Box.Text = RGTNG5.Module1.accessAWebPageLoc(false, "gameSave_auto.html");
            AGSL_Box.Text = RGTNG5.Module1.accessAGameSaveLoc(false, "gameSave_auto.rgtng");
            AGLL_Box.Text = RGTNG5.Module1.accessAGameLoadLoc(false, "gameSave_auto.rgtng");

            defFiller.Text = RGTNG5.Module1.accessDefFiller(false, "Enter Guess Here");

            // Time is stored in milliseconds and shown in seconds, so 1500 becomes 1.5. The box
            // accepts 0 to 5, so a stored value above 5000 lies outside its range and the
            // assignment would throw.
            AIPlanningTime.Value = RGTNG5.Module1.accessAITime(false, 1000) / 1000m;
            // The odds box accepts 2 to 10 and the accuracy slider 0 to 20.
            AISDMTen.Value = RGTNG5.Module1.accessAISDMOdds(false, 5);
            AIAccur.Value = RGTNG5.Module1.accessAIAccur(false, 5);

            // Same millisecond-to-second conversion; the box allows 0 to 60 seconds, which is up
            // to 60000 stored.
            splashDur.Value = RGTNG5.Module1.accessSplashDur(false, 2000) / 1000m;
            // Only 1 or 2 fit the turn box's range.
            defTurn.Value = RGTNG5.Module1.accessDefTurn(false, 1);
            AIAccur_ValueChanged(sender, e); //If this was set the event wasnt overriden so it wasnt as it should have been
        }

        /// <summary>
        /// Same flow as the web browse, using saveGameFileDlg and status code 1 for the last
        /// game-save location.
        /// </summary>
        private void LGSLBrowse_Click(object sender, EventArgs e)
        {
            //File Open
            saveGameFileDlg.FileName = RGTNG5.Module1.getFileName(RGTNG5.Module1.accessGameSaveLoc(false,"gameSave.rgtng"));
            saveGameFileDlg.InitialDirectory = RGTNG5.Module1.getDirectory(RGTNG5.Module1.accessGameSaveLoc(false,"gameSave.rgtng"));
            saveGameFileDlg.ShowDialog();
            if (saveGameFileDlg.FileName != "" && RGTNG5.Module1.accessFileDlgSt(false,0) == 1)
            {
                RGTNG5.Module1.accessGameSaveLoc(true, saveGameFileDlg.FileName);
                RGTNG5.Module1.accessFileDlgSt(true, 0);
            }
            Settings_Load(sender, e);
        }

        /// <summary>
        /// Same flow with loadGameDlg and status 2. CheckFileExists is off, so the name of a file
        /// that does not yet exist is accepted.
        /// </summary>
        private void LGLLBrowse_Click(object sender, EventArgs e)
        {
            //Load Game File
            loadGameDlg.FileName = RGTNG5.Module1.getFileName(RGTNG5.Module1.accessGameLoadLoc(false, "gameSave.rgtng"));
            loadGameDlg.InitialDirectory = RGTNG5.Module1.getDirectory(RGTNG5.Module1.accessGameLoadLoc(false,"gameSave.rgtng"));
            loadGameDlg.ShowDialog();
           
            if (loadGameDlg.FileName != "" && RGTNG5.Module1.accessFileDlgSt(false,0) == 2)
            {
                RGTNG5.Module1.accessGameLoadLoc(true, loadGameDlg.FileName);
                RGTNG5.Module1.accessFileDlgSt(true, 0);
            }
            Settings_Load(sender, e);
        }

        /// <summary>
        /// Each checkbox handler writes its state into Module1 at once rather than waiting for
        /// Save. These writes also happen when Settings_Load sets the boxes.
        /// </summary>
        private void LWSLDef_CheckedChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessWebPageDef(true, LWSLDef.Checked);
        }

        private void LGSLDef_CheckedChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessGameSaveDef(true,LGSLDef.Checked);
        }

        private void LGLLDef_CheckedChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessGameLoadDef(true,LGLLDef.Checked);
        }

        private void autoExportWeb_CheckedChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessWebPageAuto(true, autoExportWeb.Checked);
        }

        private void autoGameSave_CheckedChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessGameSaveAuto(true, autoGameSave.Checked);
        }

        private void autoGameLoad_CheckedChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessGameLoadAuto(true, autoGameLoad.Checked);
        }

        private void disCheats_CheckedChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessCheatsDis(true,disCheats.Checked);
        }

        private void Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Mouse-over help: each MouseEnter puts a hint in toolTipPal, and each MouseLeave restores
        /// the idle prompt that Settings_Load also sets.
        /// </summary>
        private void lWebPageLoc_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "The last place you exported your stats as a web page";
        }

        private void lWebPageLoc_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        private void lGameSaveLoc_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "The last place you saved your game";
        }

        private void lGameSaveLoc_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        private void lastGameLoadLoc_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "The last place you loaded a game file";
        }

        private void lastGameLoadLoc_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        /// <summary>
        /// Shared by all three Default checkboxes on the General tab, as is the matching
        /// MouseLeave.
        /// </summary>
        private void LWSLDef_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "If this is checked then it will automatically load/save without prompt\nTo this location";
        }

        private void LWSLDef_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        private void autoExportWeb_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "If this is checked then the game will automatically export web stats\nAfter every turn";
        }

        private void autoExportWeb_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        private void autoGameSave_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "If this is checked then the game will perform an auto save after every turn";
        }

        private void autoGameSave_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        private void autoGameLoad_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "If this is checked then the game will perform an auto load as soon as it starts up";
        }

        private void autoGameLoad_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        private void disCheats_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "If this is checked then the game will act like there are no cheat codes\nto all cheat codes";
        }

        private void disCheats_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        /// <summary>
        /// Shared by the web and game auto-save path boxes; all three auto path boxes use
        /// textBox3_MouseLeave.
        /// </summary>
        private void textBox3_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "The location that every auto save will be saved to\nreplacing the old one";
        }

        private void textBox3_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        /// <summary>
        /// Hint for the auto-load path box.
        /// </summary>
        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "The location that the game will load during every startup";
        }

        /// <summary>
        /// Same dialog and status-3 check as the General-tab web browse, but for the auto web-page
        /// path. It updates only AWSL_Box instead of reloading the form, so other unsaved edits
        /// stay.
        /// </summary>
        private void AWSL_Brow_Click(object sender, EventArgs e)
        {
            //Web Auto Browser
            
            saveWebFileDlg.FileName = RGTNG5.Module1.getFileName(RGTNG5.Module1.accessAWebPageLoc(false, "gameSave_auto.html"));
            saveWebFileDlg.InitialDirectory = RGTNG5.Module1.getDirectory(RGTNG5.Module1.accessAWebPageLoc(false,"gameSave_auto.html"));
            saveWebFileDlg.ShowDialog();
            if (saveWebFileDlg.FileName != "" && RGTNG5.Module1.accessFileDlgSt(false, 0) == 3)
            {
                RGTNG5.Module1.accessAWebPageLoc(true, saveWebFileDlg.FileName);
                AWSL_Box.Text = saveWebFileDlg.FileName;
                RGTNG5.Module1.accessFileDlgSt(true, 0);
            }
        }

        /// <summary>
        /// Auto game-save path, with saveGameFileDlg and status 1; only AGSL_Box is refreshed.
        /// </summary>
        private void AGSL_Brow_Click(object sender, EventArgs e)
        {
            //Game Auto Brows
            saveGameFileDlg.FileName = RGTNG5.Module1.getFileName(RGTNG5.Module1.accessAGameSaveLoc(false, "gameSave_auto.rgtng"));
            saveGameFileDlg.InitialDirectory = RGTNG5.Module1.getDirectory(RGTNG5.Module1.accessAGameSaveLoc(false, "gameSave_auto.rgtng"));
            saveGameFileDlg.ShowDialog();
            if (saveGameFileDlg.FileName != "" && RGTNG5.Module1.accessFileDlgSt(false,0) == 1)
            {
                RGTNG5.Module1.accessAGameSaveLoc(true, saveGameFileDlg.FileName);
                AGSL_Box.Text = saveGameFileDlg.FileName;
                RGTNG5.Module1.accessFileDlgSt(true, 0);
            }
        }

        /// <summary>
        /// Auto game-load path, with loadGameDlg and status 2; only AGLL_Box is refreshed.
        /// </summary>
        private void AGLL_Brow_Click(object sender, EventArgs e)
        {
            //Game Auto Load
            loadGameDlg.FileName = RGTNG5.Module1.getFileName(RGTNG5.Module1.accessAGameLoadLoc(false, "gameSave_auto.rgtng"));
            loadGameDlg.InitialDirectory = RGTNG5.Module1.getDirectory(RGTNG5.Module1.accessAGameLoadLoc(false, "gameSave_auto.rgtng"));
            loadGameDlg.ShowDialog();
            if (loadGameDlg.FileName != "" && RGTNG5.Module1.accessFileDlgSt(false,0) == 2)
            {
                RGTNG5.Module1.accessAGameLoadLoc(true, loadGameDlg.FileName);
                AGLL_Box.Text = loadGameDlg.FileName;
                RGTNG5.Module1.accessFileDlgSt(true, 0);

            }
        }

        /// <summary>
        /// Writes every option twice: first as a named file key through addFileKey, re-reading
        /// accessSettSave(false, 2) for each call, then into Module1 through the access setters.
        /// Empty path boxes are skipped in both passes, so a cleared box adds no key and leaves
        /// that path in Module1 as it was. Checkbox states are written with bool.ToString, giving
        /// True or False.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (lWebPageLoc.Text != "")
            {
                // Only this first key passes true as the third argument; every later key passes
                // false.
                RGTNG5.Module1.addFileKey("Last Web", lWebPageLoc.Text, true, RGTNG5.Module1.accessSettSave(false,2));
            }
            if (lGameSaveLoc.Text != "")
            {
                RGTNG5.Module1.addFileKey("Last Save", lGameSaveLoc.Text, false, RGTNG5.Module1.accessSettSave(false,2));
            }
            if (lastGameLoadLoc.Text != "")
            {
                RGTNG5.Module1.addFileKey("Last Load", lastGameLoadLoc.Text, false, RGTNG5.Module1.accessSettSave(false,2));
            }

            RGTNG5.Module1.addFileKey("Web Def", LWSLDef.Checked.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));
            RGTNG5.Module1.addFileKey("Save Def", LGSLDef.Checked.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));
            RGTNG5.Module1.addFileKey("Load Def", LGLLDef.Checked.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));

            RGTNG5.Module1.addFileKey("Web Auto", autoExportWeb.Checked.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));
            RGTNG5.Module1.addFileKey("Save Auto", autoGameSave.Checked.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));
            RGTNG5.Module1.addFileKey("Load Auto", autoGameLoad.Checked.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));

            RGTNG5.Module1.addFileKey("Cheat Dis", disCheats.Checked.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));

            if (AWSL_Box.Text != "")
            {
                RGTNG5.Module1.addFileKey("Web Auto Path", AWSL_Box.Text, false, RGTNG5.Module1.accessSettSave(false,2));
            }
            if (AGSL_Box.Text != "")
            {
                RGTNG5.Module1.addFileKey("Save Auto Path", AGSL_Box.Text, false, RGTNG5.Module1.accessSettSave(false,2));
            }
            if (AGLL_Box.Text != "")
            {
                RGTNG5.Module1.addFileKey("Load Auto Path", AGLL_Box.Text, false, RGTNG5.Module1.accessSettSave(false,2));
            }

            RGTNG5.Module1.addFileKey("Filler", defFiller.Text, false, RGTNG5.Module1.accessSettSave(false,2));

            // Seconds are scaled before the conversion, so 2.7 seconds is stored as 2700
            // milliseconds. Splash duration and the planning-time handler use the same conversion.
            RGTNG5.Module1.addFileKey("AI Time", decimal.ToInt32(AIPlanningTime.Value * 1000).ToString(), false, RGTNG5.Module1.accessSettSave(false,2));

            RGTNG5.Module1.addFileKey("AI SDM Odds", decimal.ToInt32(AISDMTen.Value).ToString(), false, RGTNG5.Module1.accessSettSave(false,2));
            // The slider value is already an int and is saved as is, from 0 to 20.
            RGTNG5.Module1.addFileKey("AI Accur", AIAccur.Value.ToString(), false, RGTNG5.Module1.accessSettSave(false,2));

            RGTNG5.Module1.addFileKey("Splash Dur", decimal.ToInt32(splashDur.Value * 1000).ToString(), false, RGTNG5.Module1.accessSettSave(false,2));

            RGTNG5.Module1.addFileKey("Def Turn", decimal.ToInt32(defTurn.Value).ToString(), false, RGTNG5.Module1.accessSettSave(false,2));

            // Players 1 and 2 come from getBIPlayer. An answer box still showing the filler
            // Module1 reports now gets the new filler, so only untouched boxes change.
            RGTNG5.player player1 = RGTNG5.Module1.getBIPlayer(1);
            RGTNG5.player player2 = RGTNG5.Module1.getBIPlayer(2);
            // This check must run before accessDefFiller(true, ...) further down, because after
            // that call the comparison would read the new filler. Example: with old filler Enter
            // Guess Here and new filler Type here, a box showing Enter Guess Here becomes Type
            // here, and a box showing 42 is left alone.
            if (player1.ou_answerBox.Text == Module1.accessDefFiller(false, "Enter Guess Here") && Module1.accessDefFiller(false, "Enter Guess Here") != defFiller.Text)
            {
                player1.ou_answerBox.Text = defFiller.Text;
            }
            if (player2.ou_answerBox.Text == RGTNG5.Module1.accessDefFiller(false, "Enter Guess Here") && Module1.accessDefFiller(false, "Enter Guess Here") != defFiller.Text)
            {
                player2.ou_answerBox.Text = defFiller.Text;
            }

            // Second pass: mirror the same values into Module1, again skipping empty path boxes.
            if (lWebPageLoc.Text != "") 
            {
                RGTNG5.Module1.accessWebPageLoc(true, lWebPageLoc.Text);
            }
            if (lGameSaveLoc.Text != "") 
            {
                RGTNG5.Module1.accessGameSaveLoc(true, lGameSaveLoc.Text);
            }
            if (lastGameLoadLoc.Text != "")
            {
                RGTNG5.Module1.accessGameLoadLoc(true, lastGameLoadLoc.Text);
            }

            RGTNG5.Module1.accessWebPageDef(true,LWSLDef.Checked);
            RGTNG5.Module1.accessGameSaveDef(true,LGSLDef.Checked);
            RGTNG5.Module1.accessGameLoadDef(true,LGLLDef.Checked);

            RGTNG5.Module1.accessWebPageAuto(true,autoExportWeb.Checked);
            RGTNG5.Module1.accessGameSaveAuto(true,autoGameSave.Checked);
            RGTNG5.Module1.accessGameLoadAuto(true, autoGameLoad.Checked);

            RGTNG5.Module1.accessCheatsDis(true,disCheats.Checked);

            if (AWSL_Box.Text != "")
            {
                RGTNG5.Module1.accessAWebPageLoc(true, AWSL_Box.Text);
            }
            if (AGSL_Box.Text != "")
            {
                RGTNG5.Module1.accessAGameSaveLoc(true, AGSL_Box.Text);
            }
            if (AGLL_Box.Text != "")
            {
                RGTNG5.Module1.accessAGameLoadLoc(true, AGLL_Box.Text);
            }

            // The filler reaches Module1 only here; editing defFiller does not push it the way the
            // checkboxes and number boxes do.
            RGTNG5.Module1.accessDefFiller(true, defFiller.Text);

            RGTNG5.Module1.accessAITime(true, decimal.ToInt32(AIPlanningTime.Value * 1000));
            RGTNG5.Module1.accessAISDMOdds(true, decimal.ToInt32(AISDMTen.Value));
            RGTNG5.Module1.accessAIAccur(true, AIAccur.Value);

            RGTNG5.Module1.accessSplashDur(true, decimal.ToInt32(splashDur.Value * 1000));
            RGTNG5.Module1.accessDefTurn(true, decimal.ToInt32(defTurn.Value));

            this.Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On the AI and Defaults tabs the hints sit on the labels and the slider, not on the
        /// number boxes, which have no mouse handlers. label7_MouseLeave is the leave handler for
        /// all of them.
        /// </summary>
        private void label7_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "Adjusts how many seconds per turn the computer needs for\nPlanning it's next move";
        }

        private void label7_MouseLeave(object sender, EventArgs e)
        {
            toolTipPal.Text = "Mouse Over an item to get help...";
        }

        private void label9_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "Adjusts the tendency the computer will have to activate Sudden Death Mode";
        }
        
        private void AIAccur_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "Adjusts the computer guessing accuracy\nNote: This control has a dramatic effect on accuracy";
        }

        private void label13_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "Adjusts the duration of the splash screen\n(The image shown when the program is startup)";
        }

        private void label11_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "Adjusts the default turn when the program is first run";
        }

        private void label12_MouseEnter(object sender, EventArgs e)
        {
            toolTipPal.Text = "Changes the default Filler text for empty Guess Box";
        }

        /// <summary>
        /// Applies the planning time to Module1 at once, in milliseconds, as in Save.
        /// </summary>
        private void AIPlanningTime_ValueChanged(object sender, EventArgs e)
        {
            // Example: 0.5 seconds is written as 500.
            Module1.accessAITime(true, decimal.ToInt32(AIPlanningTime.Value * 1000));
        }

        /// <summary>
        /// Writes the odds each time the box changes, including when Settings_Load sets it.
        /// </summary>
        private void AISDMTen_ValueChanged(object sender, EventArgs e)
        {
            Module1.accessAISDMOdds(true, decimal.ToInt32(AISDMTen.Value));
        }

        /// <summary>
        /// Writes the accuracy to Module1 and refreshes the worked example under the slider;
        /// Settings_Load also calls it directly.
        /// </summary>
        private void AIAccur_ValueChanged(object sender, EventArgs e)
        {
            Module1.accessAIAccur(true, AIAccur.Value);
            // At 0 both example lines are hidden. From 1 up, the second line widens the 150 to 175
            // range by the slider value on each side: value 10 gives 140 and 185, value 20 gives
            // 130 and 195.
            if (AIAccur.Value >= 1)
            {
                exam1.Visible = true;
                exam2.Visible = true;
                exam2.Text = "It would instead guess between " + (150 - AIAccur.Value) + " and " + (AIAccur.Value + 175) + "\ndue to accuracy change";
            }
            else
            {
                exam1.Visible = false;
                exam2.Visible = false;
            }
        }

        /// <summary>
        /// Applies the splash duration at once, in milliseconds.
        /// </summary>
        private void splashDur_ValueChanged(object sender, EventArgs e)
        {
            RGTNG5.Module1.accessSplashDur(true, decimal.ToInt32(splashDur.Value * 1000));
        }

        private void defTurn_ValueChanged(object sender, EventArgs e)
        {
            // Writes the turn at once; the box only yields 1 or 2.
            RGTNG5.Module1.accessDefTurn(true, decimal.ToInt32(defTurn.Value));
        }

        /// <summary>
        /// Edits have already reached Module1 through the live handlers and browse buttons. Cancel
        /// makes no change of its own to those values; it passes accessSettSave(false, 2) to
        /// loadInitials and then closes.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            RGTNG5.Module1.loadInitials(Module1.accessSettSave(false,2));
            this.Close();
        }

        private void mergeBtn_Click(object sender, EventArgs e)
        {
            // Sets the value that Settings_Load checks to disable this button, and that
            // saveBtn_Click reads for every addFileKey call it then makes.
            RGTNG5.Module1.accessSettSave(true, 2);
            saveBtn_Click(sender, e);
        }

        /// <summary>
        /// FileOk is raised only when the user accepts a file, so each dialog's handler records its
        /// own status code (load 2, web 3, game save 1) for the browse code to test.
        /// </summary>
        private void loadGameDlg_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RGTNG5.Module1.accessFileDlgSt(true, 2);
        }

        private void saveWebFileDlg_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RGTNG5.Module1.accessFileDlgSt(true, 3);
        }

        private void saveGameFileDlg_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RGTNG5.Module1.accessFileDlgSt(true, 1);
        }

        private System.Windows.Forms.TabControl settingTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox lWebPageLoc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button LGLLBrowse;
        private System.Windows.Forms.CheckBox LGLLDef;
        private System.Windows.Forms.TextBox lastGameLoadLoc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button LGSLBrowse;
        private System.Windows.Forms.CheckBox LGSLDef;
        private System.Windows.Forms.TextBox lGameSaveLoc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button LWSLBrowse;
        private System.Windows.Forms.CheckBox LWSLDef;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox autoGameLoad;
        private System.Windows.Forms.CheckBox autoGameSave;
        private System.Windows.Forms.CheckBox autoExportWeb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox disCheats;
        /// <summary>
        /// Public, like the other two dialogs and saveBtn; each dialog is shared by a General-tab
        /// and an Auto-tab browse button.
        /// </summary>
        public System.Windows.Forms.SaveFileDialog saveGameFileDlg;
        public System.Windows.Forms.SaveFileDialog saveWebFileDlg;
        public System.Windows.Forms.OpenFileDialog loadGameDlg;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button AGLL_Brow;
        private System.Windows.Forms.TextBox AGLL_Box;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button AGSL_Brow;
        private System.Windows.Forms.TextBox AGSL_Box;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button AWSL_Brow;
        private System.Windows.Forms.TextBox AWSL_Box;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// A Label used as the help line for mouse-over hints, not a ToolTip component.
        /// </summary>
        private System.Windows.Forms.Label toolTipPal;
        public System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Seconds with one decimal place, 0 to 5, initial 1; kept in Module1 in milliseconds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown AIPlanningTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Odds from 2 to 10, initial 5.
        /// </summary>
        private System.Windows.Forms.NumericUpDown AISDMTen;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Range 0 to 20; 0 hides the accuracy example lines.
        /// </summary>
        private System.Windows.Forms.TrackBar AIAccur;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Default turn, 1 or 2.
        /// </summary>
        private System.Windows.Forms.NumericUpDown defTurn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox defFiller;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Seconds with one decimal place, 0 to 60; kept in Module1 in milliseconds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown splashDur;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Its text is rebuilt by AIAccur_ValueChanged, and its visibility is matched to exam1
        /// there.
        /// </summary>
        private System.Windows.Forms.Label exam2;
        private System.Windows.Forms.Label exam1;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button mergeBtn;
        public System.Windows.Forms.OpenFileDialog settingsFileLoad;
        private System.ComponentModel.Container components = null;
    }
}
