/*
 * Builds the two-panel game window and hands its controls to the game logic in Module1, which it
 * does not otherwise touch. The constructor stores one player per panel in Module1.biPlayer1 and
 * biPlayer2, and every handler reaches them again through getBIPlayer. Loading the window starts
 * play: a reset, startup cheats, an optional auto load, a refresh of both panels and the default
 * turn. Buttons, checkboxes and menu items each forward to a Module1 routine.
 */
using System;
using System.Windows.Forms;
namespace RGTNG5
{
    public class MainWindow : Form
    {
        /// <summary>
        /// Creates the two players and binds each to its panel, so Module1 plays on these controls.
        /// </summary>
        public MainWindow()
        {
            // Must come first: the initializers below read the p1 and p2 control fields, which are
            // null until this call creates them.
            InitializeComponent();
            Module1.biPlayer1 = new player { id = 1, sbase = 100, ebase = 200, levelUp = 100, wins = 0,
                ou_answerBox = p1AnswerBox, ou_AI = p1AI, ou_GuessBtn = p1GuessBtn, ou_SMDBtn = p1SMDBtn, ou_guessANum = p1GuessANum,
                ou_level = p1Level, ou_guesses = p1Guesses, ou_points = p1Points, ou_StatusMsg = p1StatusMsg };
            // Id 2 matters: getBIPlayer returns this player only for 2 and gives player 1 for any
            // other number.
            Module1.biPlayer2 = new player { id = 2, sbase = 100, ebase = 200, levelUp = 100, wins = 0,
                ou_answerBox = p2AnswerBox, ou_AI = p2AI, ou_GuessBtn = p2GuessBtn, ou_SMDBtn = p2SMDBtn, ou_guessANum = p2GuessANum,
                ou_level = p2Level, ou_guesses = p2Guesses, ou_points = p2Points, ou_StatusMsg = p2StatusMsg };
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned anything but null here, so this check keeps Dispose
            // from running on a null container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two panels identically, starts both Sudden Death buttons disabled, and
        /// wires every event handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oldGTNGEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.player1Box = new System.Windows.Forms.GroupBox();
            this.p1GuessANum = new System.Windows.Forms.Label();
            this.p1Level = new System.Windows.Forms.Label();
            this.p1Guesses = new System.Windows.Forms.Label();
            this.p1Points = new System.Windows.Forms.Label();
            this.p1AnswerBox = new System.Windows.Forms.TextBox();
            this.p1GuessBtn = new System.Windows.Forms.Button();
            this.p1SMDBtn = new System.Windows.Forms.Button();
            this.p1AI = new System.Windows.Forms.CheckBox();
            this.p1StatusMsg = new System.Windows.Forms.Label();
            this.player2Box = new System.Windows.Forms.GroupBox();
            this.p2GuessANum = new System.Windows.Forms.Label();
            this.p2Level = new System.Windows.Forms.Label();
            this.p2Guesses = new System.Windows.Forms.Label();
            this.p2Points = new System.Windows.Forms.Label();
            this.p2AnswerBox = new System.Windows.Forms.TextBox();
            this.p2GuessBtn = new System.Windows.Forms.Button();
            this.p2SMDBtn = new System.Windows.Forms.Button();
            this.p2AI = new System.Windows.Forms.CheckBox();
            this.p2StatusMsg = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.player1Box.SuspendLayout();
            this.player2Box.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Firebrick;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(630, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveGameToolStripMenuItem,
            this.loadGameToolStripMenuItem,
            this.exportWebPageToolStripMenuItem,
            this.toolStripSeparator1,
            this.settingsToolStripMenuItem,
            this.oldGTNGEditorToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.DarkGray;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveGameToolStripMenuItem
            // 
            this.saveGameToolStripMenuItem.Name = "saveGameToolStripMenuItem";
            this.saveGameToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveGameToolStripMenuItem.Text = "Save Game";
            this.saveGameToolStripMenuItem.Click += new System.EventHandler(this.saveGameToolStripMenuItem_Click);
            // 
            // loadGameToolStripMenuItem
            // 
            this.loadGameToolStripMenuItem.Name = "loadGameToolStripMenuItem";
            this.loadGameToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.loadGameToolStripMenuItem.Text = "Load Game";
            this.loadGameToolStripMenuItem.Click += new System.EventHandler(this.loadGameToolStripMenuItem_Click);
            // 
            // exportWebPageToolStripMenuItem
            // 
            this.exportWebPageToolStripMenuItem.Name = "exportWebPageToolStripMenuItem";
            this.exportWebPageToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exportWebPageToolStripMenuItem.Text = "Export Web Page";
            this.exportWebPageToolStripMenuItem.Click += new System.EventHandler(this.exportWebPageToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // oldGTNGEditorToolStripMenuItem
            // 
            this.oldGTNGEditorToolStripMenuItem.Name = "oldGTNGEditorToolStripMenuItem";
            this.oldGTNGEditorToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.oldGTNGEditorToolStripMenuItem.Text = "Old GTNG Editor";
            this.oldGTNGEditorToolStripMenuItem.Click += new System.EventHandler(this.oldGTNGEditorToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // player1Box
            // 
            this.player1Box.Controls.Add(this.p1GuessANum);
            this.player1Box.Controls.Add(this.p1Level);
            this.player1Box.Controls.Add(this.p1Guesses);
            this.player1Box.Controls.Add(this.p1Points);
            this.player1Box.Controls.Add(this.p1AnswerBox);
            this.player1Box.Controls.Add(this.p1GuessBtn);
            this.player1Box.Controls.Add(this.p1SMDBtn);
            this.player1Box.Controls.Add(this.p1AI);
            this.player1Box.Controls.Add(this.p1StatusMsg);
            this.player1Box.ForeColor = System.Drawing.Color.Silver;
            this.player1Box.Location = new System.Drawing.Point(12, 35);
            this.player1Box.Name = "player1Box";
            this.player1Box.Size = new System.Drawing.Size(297, 260);
            this.player1Box.TabIndex = 1;
            this.player1Box.TabStop = false;
            this.player1Box.Text = "Player 1";
            // 
            // p1GuessANum
            // 
            this.p1GuessANum.Location = new System.Drawing.Point(6, 20);
            this.p1GuessANum.Name = "p1GuessANum";
            this.p1GuessANum.Size = new System.Drawing.Size(285, 13);
            this.p1GuessANum.TabIndex = 0;
            // 
            // p1Level
            // 
            this.p1Level.Location = new System.Drawing.Point(6, 45);
            this.p1Level.Name = "p1Level";
            this.p1Level.Size = new System.Drawing.Size(285, 13);
            this.p1Level.TabIndex = 1;
            // 
            // p1Guesses
            // 
            this.p1Guesses.Location = new System.Drawing.Point(6, 70);
            this.p1Guesses.Name = "p1Guesses";
            this.p1Guesses.Size = new System.Drawing.Size(285, 13);
            this.p1Guesses.TabIndex = 2;
            // 
            // p1Points
            // 
            this.p1Points.Location = new System.Drawing.Point(6, 95);
            this.p1Points.Name = "p1Points";
            this.p1Points.Size = new System.Drawing.Size(285, 13);
            this.p1Points.TabIndex = 3;
            // 
            // p1AnswerBox
            // 
            this.p1AnswerBox.BackColor = System.Drawing.Color.DarkRed;
            this.p1AnswerBox.ForeColor = System.Drawing.Color.Silver;
            this.p1AnswerBox.Location = new System.Drawing.Point(6, 122);
            this.p1AnswerBox.Name = "p1AnswerBox";
            this.p1AnswerBox.Size = new System.Drawing.Size(180, 20);
            this.p1AnswerBox.TabIndex = 4;
            this.p1AnswerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p1GuessBtn
            // 
            this.p1GuessBtn.ForeColor = System.Drawing.Color.Black;
            this.p1GuessBtn.Location = new System.Drawing.Point(192, 120);
            this.p1GuessBtn.Name = "p1GuessBtn";
            this.p1GuessBtn.Size = new System.Drawing.Size(75, 23);
            this.p1GuessBtn.TabIndex = 5;
            this.p1GuessBtn.Text = "Guess";
            this.p1GuessBtn.UseVisualStyleBackColor = true;
            this.p1GuessBtn.Click += new System.EventHandler(this.p1GuessBtn_Click);
            // 
            // p1SMDBtn
            // 
            this.p1SMDBtn.Enabled = false;
            this.p1SMDBtn.ForeColor = System.Drawing.Color.Black;
            this.p1SMDBtn.Location = new System.Drawing.Point(6, 155);
            this.p1SMDBtn.Name = "p1SMDBtn";
            this.p1SMDBtn.Size = new System.Drawing.Size(120, 23);
            this.p1SMDBtn.TabIndex = 6;
            this.p1SMDBtn.Text = "Sudden Death";
            this.p1SMDBtn.UseVisualStyleBackColor = true;
            this.p1SMDBtn.Click += new System.EventHandler(this.p1SMDBtn_Click);
            // 
            // p1AI
            // 
            this.p1AI.AutoSize = true;
            this.p1AI.Location = new System.Drawing.Point(140, 159);
            this.p1AI.Name = "p1AI";
            this.p1AI.Size = new System.Drawing.Size(71, 17);
            this.p1AI.TabIndex = 7;
            this.p1AI.Text = "Computer";
            this.p1AI.UseVisualStyleBackColor = true;
            this.p1AI.CheckedChanged += new System.EventHandler(this.p1AI_CheckedChanged);
            // 
            // p1StatusMsg
            // 
            this.p1StatusMsg.Location = new System.Drawing.Point(6, 190);
            this.p1StatusMsg.Name = "p1StatusMsg";
            this.p1StatusMsg.Size = new System.Drawing.Size(285, 60);
            this.p1StatusMsg.TabIndex = 8;
            // 
            // player2Box
            // 
            this.player2Box.Controls.Add(this.p2GuessANum);
            this.player2Box.Controls.Add(this.p2Level);
            this.player2Box.Controls.Add(this.p2Guesses);
            this.player2Box.Controls.Add(this.p2Points);
            this.player2Box.Controls.Add(this.p2AnswerBox);
            this.player2Box.Controls.Add(this.p2GuessBtn);
            this.player2Box.Controls.Add(this.p2SMDBtn);
            this.player2Box.Controls.Add(this.p2AI);
            this.player2Box.Controls.Add(this.p2StatusMsg);
            this.player2Box.ForeColor = System.Drawing.Color.Silver;
            this.player2Box.Location = new System.Drawing.Point(321, 35);
            this.player2Box.Name = "player2Box";
            this.player2Box.Size = new System.Drawing.Size(297, 260);
            this.player2Box.TabIndex = 2;
            this.player2Box.TabStop = false;
            this.player2Box.Text = "Player 2";
            // 
            // p2GuessANum
            // 
            this.p2GuessANum.Location = new System.Drawing.Point(6, 20);
            this.p2GuessANum.Name = "p2GuessANum";
            this.p2GuessANum.Size = new System.Drawing.Size(285, 13);
            this.p2GuessANum.TabIndex = 0;
            // 
            // p2Level
            // 
            this.p2Level.Location = new System.Drawing.Point(6, 45);
            this.p2Level.Name = "p2Level";
            this.p2Level.Size = new System.Drawing.Size(285, 13);
            this.p2Level.TabIndex = 1;
            // 
            // p2Guesses
            // 
            this.p2Guesses.Location = new System.Drawing.Point(6, 70);
            this.p2Guesses.Name = "p2Guesses";
            this.p2Guesses.Size = new System.Drawing.Size(285, 13);
            this.p2Guesses.TabIndex = 2;
            // 
            // p2Points
            // 
            this.p2Points.Location = new System.Drawing.Point(6, 95);
            this.p2Points.Name = "p2Points";
            this.p2Points.Size = new System.Drawing.Size(285, 13);
            this.p2Points.TabIndex = 3;
            // 
            // p2AnswerBox
            // 
            this.p2AnswerBox.BackColor = System.Drawing.Color.DarkRed;
            this.p2AnswerBox.ForeColor = System.Drawing.Color.Silver;
            this.p2AnswerBox.Location = new System.Drawing.Point(6, 122);
            this.p2AnswerBox.Name = "p2AnswerBox";
            this.p2AnswerBox.Size = new System.Drawing.Size(180, 20);
            this.p2AnswerBox.TabIndex = 4;
            this.p2AnswerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2GuessBtn
            // 
            this.p2GuessBtn.ForeColor = System.Drawing.Color.Black;
            this.p2GuessBtn.Location = new System.Drawing.Point(192, 120);
            this.p2GuessBtn.Name = "p2GuessBtn";
            this.p2GuessBtn.Size = new System.Drawing.Size(75, 23);
            this.p2GuessBtn.TabIndex = 5;
            this.p2GuessBtn.Text = "Guess";
            this.p2GuessBtn.UseVisualStyleBackColor = true;
            this.p2GuessBtn.Click += new System.EventHandler(this.p2GuessBtn_Click);
            // 
            // p2SMDBtn
            // 
            this.p2SMDBtn.Enabled = false;
            this.p2SMDBtn.ForeColor = System.Drawing.Color.Black;
            this.p2SMDBtn.Location = new System.Drawing.Point(6, 155);
            this.p2SMDBtn.Name = "p2SMDBtn";
            this.p2SMDBtn.Size = new System.Drawing.Size(120, 23);
            this.p2SMDBtn.TabIndex = 6;
            this.p2SMDBtn.Text = "Sudden Death";
            this.p2SMDBtn.UseVisualStyleBackColor = true;
            this.p2SMDBtn.Click += new System.EventHandler(this.p2SMDBtn_Click);
            // 
            // p2AI
            // 
            this.p2AI.AutoSize = true;
            this.p2AI.Location = new System.Drawing.Point(140, 159);
            this.p2AI.Name = "p2AI";
            this.p2AI.Size = new System.Drawing.Size(71, 17);
            this.p2AI.TabIndex = 7;
            this.p2AI.Text = "Computer";
            this.p2AI.UseVisualStyleBackColor = true;
            this.p2AI.CheckedChanged += new System.EventHandler(this.p2AI_CheckedChanged);
            // 
            // p2StatusMsg
            // 
            this.p2StatusMsg.Location = new System.Drawing.Point(6, 190);
            this.p2StatusMsg.Name = "p2StatusMsg";
            this.p2StatusMsg.Size = new System.Drawing.Size(285, 60);
            this.p2StatusMsg.TabIndex = 8;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkRed;
            this.ClientSize = new System.Drawing.Size(630, 307);
            this.Controls.Add(this.player1Box);
            this.Controls.Add(this.player2Box);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.Silver;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RGTNG5";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.player1Box.ResumeLayout(false);
            this.player1Box.PerformLayout();
            this.player2Box.ResumeLayout(false);
            this.player2Box.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Starts the game: a reset, each player's startup cheats from the settings file, the auto
        /// load when it is on, and then the default turn.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            player p1 = Module1.getBIPlayer(1);
            player p2 = Module1.getBIPlayer(2);
            Module1.resetGame();
            // accessSettSave(false, 2) selects the settings file as settingsPath reads it: 1 is
            // beside the program, any other value is the user's application-data folder.
            Module1.obtainStartupCheats(p1, Module1.accessSettSave(false, 2));
            Module1.obtainStartupCheats(p2, Module1.accessSettSave(false, 2));
            // This comes after the reset and the cheats, so a loaded save overwrites every player
            // field that readPlayerLines sets.
            if (Module1.accessGameLoadAuto(false, false))
            {
                // 1 reads from the auto load location; a missing file is skipped. The load invokes
                // the saved turn, but the invokeTurn call below then runs with the default turn.
                Module1.loadGameNative(1);
            }
            Module1.refreshWindowStats(p1);
            Module1.refreshWindowStats(p2);
            Module1.invokeTurn(Module1.accessDefTurn(false, 1));
        }

        /// <summary>
        /// Each guess and Sudden Death handler passes its panel's player by number.
        /// </summary>
        private void p1GuessBtn_Click(object sender, EventArgs e)
        {
            Module1.rou_Guess(Module1.getBIPlayer(1));
        }

        private void p2GuessBtn_Click(object sender, EventArgs e)
        {
            Module1.rou_Guess(Module1.getBIPlayer(2));
        }

        private void p1SMDBtn_Click(object sender, EventArgs e)
        {
            Module1.rou_SuddenDeath(Module1.getBIPlayer(1));
        }

        private void p2SMDBtn_Click(object sender, EventArgs e)
        {
            Module1.rou_SuddenDeath(Module1.getBIPlayer(2));
        }

        private void p1AI_CheckedChanged(object sender, EventArgs e)
        {
            computerChanged(1, p1AI.Checked);
        }

        private void p2AI_CheckedChanged(object sender, EventArgs e)
        {
            computerChanged(2, p2AI.Checked);
        }

        /// <summary>
        /// Sets the player's controls for who plays it; a computer switched on starts from the
        /// player's range, and moves at once during its own turn.
        /// </summary>
        private void computerChanged(int id, bool computer)
        {
            // Runs on every change, whether the box was ticked or cleared.
            Module1.testTurn(id);
            if (computer)
            {
                // Same call that loadGameNative makes for both players after a load.
                Module1.accessLCheck(id, true, 3);
            }
            if (computer && Module1.accessTurn(false, 1) == id)
            {
                Module1.invokeTurn(id);
            }
        }

        private void saveGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 0 is not the auto path, so choosePath uses the stored location when Default is on,
            // otherwise the dialog.
            Module1.saveGameNative(0);
        }

        private void loadGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.loadGameNative(0);
        }

        private void exportWebPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // false uses the stored location when Default is on, otherwise the dialog; a cancelled
            // dialog exports nothing.
            Module1.saveGameHTML(false);
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the modal dialog once it closes.
            using (Settings settings = new Settings())
            {
                settings.ShowDialog(this);
            }
        }

        private void oldGTNGEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show returns at once, so the editor stays open beside the game.
            new GTNGeditor().Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Created in InitializeComponent; the p1 and p2 controls are also held by the two players
        /// built in the constructor.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveGameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadGameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportWebPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oldGTNGEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox player1Box;
        private System.Windows.Forms.Label p1GuessANum;
        private System.Windows.Forms.Label p1Level;
        private System.Windows.Forms.Label p1Guesses;
        private System.Windows.Forms.Label p1Points;
        private System.Windows.Forms.TextBox p1AnswerBox;
        private System.Windows.Forms.Button p1GuessBtn;
        private System.Windows.Forms.Button p1SMDBtn;
        private System.Windows.Forms.CheckBox p1AI;
        private System.Windows.Forms.Label p1StatusMsg;
        private System.Windows.Forms.GroupBox player2Box;
        private System.Windows.Forms.Label p2GuessANum;
        private System.Windows.Forms.Label p2Level;
        private System.Windows.Forms.Label p2Guesses;
        private System.Windows.Forms.Label p2Points;
        private System.Windows.Forms.TextBox p2AnswerBox;
        private System.Windows.Forms.Button p2GuessBtn;
        private System.Windows.Forms.Button p2SMDBtn;
        private System.Windows.Forms.CheckBox p2AI;
        private System.Windows.Forms.Label p2StatusMsg;
        private System.ComponentModel.Container components = null;
    }
}
