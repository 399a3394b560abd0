/*
 * Edits the saved state of a number-guessing game, with each box mirroring one value held by
 * Module1's access methods. This form calls those methods with true and a value to store it, or
 * with false to read it. Box change events push edits into Module1, while New, Load, Open and
 * Revert push Module1's values back into the boxes. Open, Save and Save As move the eleven values
 * to and from a .gtng file, one per line. The held file path decides whether Save and Revert are
 * enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RGTNG5
{
	public partial class GTNGeditor : Form
	{
		public GTNGeditor()
		{
			InitializeComponent();
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// When disposing from code, the components container is released first, and the
			// finally makes sure the base form is disposed even if that throws.
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Sets the ranges the rest of the form relies on: start 1 to 9999, end 2 to 9999, guesses
		/// 0 to 9999, level and mystery number 1 to 9999, and score -9999 to 9999, because the
		/// score minimum's fourth int sets the decimal's sign bit.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GTNGeditor));
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.answerBoxOld = new TextBox();
			this.button1 = new Button();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.menuStrip1 = new MenuStrip();
			this.fileToolStripMenuItem = new ToolStripMenuItem();
			this.newToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.loadChangesToolStripMenuItem = new ToolStripMenuItem();
			this.saveChangesToolStripMenuItem = new ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.resetToolStripMenuItem = new ToolStripMenuItem();
			this.closeToolStripMenuItem = new ToolStripMenuItem();
			this.label8 = new Label();
			this.quitMsgBoxOld = new TextBox();
			this.label9 = new Label();
			this.newRndBoxOld = new CheckBox();
			this.restAnswBoxOld = new CheckBox();
			this.corrBoxOld = new CheckBox();
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.mystNumBoxOld = new NumericUpDown();
			this.groupBox3 = new GroupBox();
			this.levelBoxOld = new NumericUpDown();
			this.guessesBoxOld = new NumericUpDown();
			this.scoreOldBox = new NumericUpDown();
			this.endBoxOld = new NumericUpDown();
			this.startBoxOld = new NumericUpDown();
			this.loadOldFileDlg = new OpenFileDialog();
			this.saveFileDlg = new SaveFileDialog();
			this.menuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.mystNumBoxOld).BeginInit();
			this.groupBox3.SuspendLayout();
			((ISupportInitialize)this.levelBoxOld).BeginInit();
			((ISupportInitialize)this.guessesBoxOld).BeginInit();
			((ISupportInitialize)this.scoreOldBox).BeginInit();
			((ISupportInitialize)this.endBoxOld).BeginInit();
			((ISupportInitialize)this.startBoxOld).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(386, 16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(62, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Total Score";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(37, 48);
			this.label2.Name = "label2";
			this.label2.Size = new Size(133, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Guess a Number between ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(263, 48);
			this.label3.Name = "label3";
			this.label3.Size = new Size(25, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "and";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(66, 85);
			this.label4.Name = "label4";
			this.label4.Size = new Size(70, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Enter Answer";
			// 
			// answerBoxOld
			// 
			this.answerBoxOld.BackColor = Color.DarkRed;
			this.answerBoxOld.ForeColor = Color.Silver;
			this.answerBoxOld.Location = new Point(142, 82);
			this.answerBoxOld.Name = "answerBoxOld";
			this.answerBoxOld.Size = new Size(136, 20);
			this.answerBoxOld.TabIndex = 7;
			this.answerBoxOld.TextAlign = HorizontalAlignment.Center;
			this.answerBoxOld.TextChanged += new EventHandler(this.answerBoxOld_TextChanged);
			this.answerBoxOld.KeyPress += new KeyPressEventHandler(this.answerBoxOld_KeyPress);
			// 
			// button1
			// 
			this.button1.Enabled = false;
			this.button1.ForeColor = Color.Black;
			this.button1.Location = new Point(284, 80);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 8;
			this.button1.Text = "Guess";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(174, 121);
			this.label5.Name = "label5";
			this.label5.Size = new Size(66, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Press Guess";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(112, 145);
			this.label6.Name = "label6";
			this.label6.Size = new Size(69, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "guess(es) left";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(112, 171);
			this.label7.Name = "label7";
			this.label7.Size = new Size(29, 13);
			this.label7.TabIndex = 13;
			this.label7.Text = "level";
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = Color.Firebrick;
			this.menuStrip1.BackgroundImage = (Image)resources.GetObject("menuStrip1.BackgroundImage");
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
				this.fileToolStripMenuItem});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(630, 24);
			this.menuStrip1.TabIndex = 14;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.newToolStripMenuItem,
				this.toolStripSeparator2,
				this.loadChangesToolStripMenuItem,
				this.saveChangesToolStripMenuItem,
				this.saveAsToolStripMenuItem,
				this.toolStripSeparator1,
				this.resetToolStripMenuItem,
				this.closeToolStripMenuItem});
			this.fileToolStripMenuItem.ForeColor = Color.DarkGray;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			this.fileToolStripMenuItem.DropDownOpening += new EventHandler(this.fileToolStripMenuItem_DropDownOpening);
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new Size(123, 22);
			this.newToolStripMenuItem.Text = "New";
			this.newToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(120, 6);
			// 
			// loadChangesToolStripMenuItem
			// 
			this.loadChangesToolStripMenuItem.Name = "loadChangesToolStripMenuItem";
			this.loadChangesToolStripMenuItem.Size = new Size(123, 22);
			this.loadChangesToolStripMenuItem.Text = "Open";
			this.loadChangesToolStripMenuItem.Click += new EventHandler(this.loadChangesToolStripMenuItem_Click);
			// 
			// saveChangesToolStripMenuItem
			// 
			this.saveChangesToolStripMenuItem.Name = "saveChangesToolStripMenuItem";
			this.saveChangesToolStripMenuItem.Size = new Size(123, 22);
			this.saveChangesToolStripMenuItem.Text = "Save";
			this.saveChangesToolStripMenuItem.Click += new EventHandler(this.saveChangesToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new Size(123, 22);
			this.saveAsToolStripMenuItem.Text = "Save As...";
			this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(120, 6);
			// 
			// resetToolStripMenuItem
			// 
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			this.resetToolStripMenuItem.Size = new Size(123, 22);
			this.resetToolStripMenuItem.Text = "Revert";
			this.resetToolStripMenuItem.Click += new EventHandler(this.resetToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new Size(123, 22);
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(6, 16);
			this.label8.Name = "label8";
			this.label8.Size = new Size(114, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "Did Not Quit Message ";
			// 
			// quitMsgBoxOld
			// 
			this.quitMsgBoxOld.BackColor = Color.DarkRed;
			this.quitMsgBoxOld.BorderStyle = BorderStyle.None;
			this.quitMsgBoxOld.ForeColor = Color.Silver;
			this.quitMsgBoxOld.Location = new Point(126, 19);
			this.quitMsgBoxOld.Name = "quitMsgBoxOld";
			this.quitMsgBoxOld.Size = new Size(69, 13);
			this.quitMsgBoxOld.TabIndex = 16;
			this.quitMsgBoxOld.TextAlign = HorizontalAlignment.Center;
			this.quitMsgBoxOld.TextChanged += new EventHandler(this.quitMsgBoxOld_TextChanged);
			this.quitMsgBoxOld.KeyPress += new KeyPressEventHandler(this.quitMsgBoxOld_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(6, 40);
			this.label9.Name = "label9";
			this.label9.Size = new Size(83, 13);
			this.label9.TabIndex = 17;
			this.label9.Text = "Mystery Number";
			// 
			// newRndBoxOld
			// 
			this.newRndBoxOld.AutoSize = true;
			this.newRndBoxOld.Location = new Point(178, 39);
			this.newRndBoxOld.Name = "newRndBoxOld";
			this.newRndBoxOld.Size = new Size(157, 17);
			this.newRndBoxOld.TabIndex = 19;
			this.newRndBoxOld.Text = "Re-Randomize on next load";
			this.newRndBoxOld.UseVisualStyleBackColor = true;
			this.newRndBoxOld.CheckedChanged += new EventHandler(this.newRndBoxOld_CheckedChanged);
			// 
			// restAnswBoxOld
			// 
			this.restAnswBoxOld.AutoSize = true;
			this.restAnswBoxOld.Location = new Point(6, 19);
			this.restAnswBoxOld.Name = "restAnswBoxOld";
			this.restAnswBoxOld.Size = new Size(156, 17);
			this.restAnswBoxOld.TabIndex = 20;
			this.restAnswBoxOld.Text = "Restore Answer Box Above";
			this.restAnswBoxOld.UseVisualStyleBackColor = true;
			this.restAnswBoxOld.CheckedChanged += new EventHandler(this.restAnswBoxOld_CheckedChanged);
			// 
			// corrBoxOld
			// 
			this.corrBoxOld.AutoSize = true;
			this.corrBoxOld.Location = new Point(6, 42);
			this.corrBoxOld.Name = "corrBoxOld";
			this.corrBoxOld.Size = new Size(176, 17);
			this.corrBoxOld.TabIndex = 21;
			this.corrBoxOld.Text = "Auto-Correct some of the above";
			this.corrBoxOld.UseVisualStyleBackColor = true;
			this.corrBoxOld.CheckedChanged += new EventHandler(this.corrBoxOld_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = Color.Transparent;
			this.groupBox1.Controls.Add(this.restAnswBoxOld);
			this.groupBox1.Controls.Add(this.corrBoxOld);
			this.groupBox1.ForeColor = Color.Silver;
			this.groupBox1.Location = new Point(12, 352);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(341, 73);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Options for next load";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = Color.Transparent;
			this.groupBox2.Controls.Add(this.mystNumBoxOld);
			this.groupBox2.Controls.Add(this.newRndBoxOld);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.quitMsgBoxOld);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.ForeColor = Color.Silver;
			this.groupBox2.Location = new Point(12, 267);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(341, 70);
			this.groupBox2.TabIndex = 23;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Hidden Options";
			// 
			// mystNumBoxOld
			// 
			this.mystNumBoxOld.BackColor = Color.DarkRed;
			this.mystNumBoxOld.BorderStyle = BorderStyle.None;
			this.mystNumBoxOld.ForeColor = Color.Silver;
			this.mystNumBoxOld.Location = new Point(95, 41);
			this.mystNumBoxOld.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.mystNumBoxOld.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.mystNumBoxOld.Name = "mystNumBoxOld";
			this.mystNumBoxOld.Size = new Size(77, 16);
			this.mystNumBoxOld.TabIndex = 20;
			this.mystNumBoxOld.TextAlign = HorizontalAlignment.Center;
			this.mystNumBoxOld.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.mystNumBoxOld.ValueChanged += new EventHandler(this.mystNumBoxOld_ValueChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.levelBoxOld);
			this.groupBox3.Controls.Add(this.guessesBoxOld);
			this.groupBox3.Controls.Add(this.scoreOldBox);
			this.groupBox3.Controls.Add(this.endBoxOld);
			this.groupBox3.Controls.Add(this.startBoxOld);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.button1);
			this.groupBox3.Controls.Add(this.answerBoxOld);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.ForeColor = Color.Silver;
			this.groupBox3.Location = new Point(37, 43);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(560, 209);
			this.groupBox3.TabIndex = 24;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Visible Options";
			// 
			// levelBoxOld
			// 
			this.levelBoxOld.BackColor = Color.DarkRed;
			this.levelBoxOld.ForeColor = Color.Silver;
			this.levelBoxOld.Location = new Point(36, 169);
			this.levelBoxOld.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.levelBoxOld.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.levelBoxOld.Name = "levelBoxOld";
			this.levelBoxOld.Size = new Size(70, 20);
			this.levelBoxOld.TabIndex = 18;
			this.levelBoxOld.TextAlign = HorizontalAlignment.Center;
			this.levelBoxOld.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.levelBoxOld.ValueChanged += new EventHandler(this.levelBoxOld_ValueChanged);
			// 
			// guessesBoxOld
			// 
			this.guessesBoxOld.BackColor = Color.DarkRed;
			this.guessesBoxOld.ForeColor = Color.Silver;
			this.guessesBoxOld.Location = new Point(36, 143);
			this.guessesBoxOld.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.guessesBoxOld.Name = "guessesBoxOld";
			this.guessesBoxOld.Size = new Size(70, 20);
			this.guessesBoxOld.TabIndex = 17;
			this.guessesBoxOld.TextAlign = HorizontalAlignment.Center;
			this.guessesBoxOld.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.guessesBoxOld.ValueChanged += new EventHandler(this.guessesBoxOld_ValueChanged);
			// 
			// scoreOldBox
			// 
			this.scoreOldBox.BackColor = Color.DarkRed;
			this.scoreOldBox.ForeColor = Color.Silver;
			this.scoreOldBox.Location = new Point(454, 14);
			this.scoreOldBox.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.scoreOldBox.Minimum = new decimal(new int[] { 9999, 0, 0, int.MinValue });
			this.scoreOldBox.Name = "scoreOldBox";
			this.scoreOldBox.Size = new Size(81, 20);
			this.scoreOldBox.TabIndex = 16;
			this.scoreOldBox.TextAlign = HorizontalAlignment.Center;
			this.scoreOldBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.scoreOldBox.ValueChanged += new EventHandler(this.scoreOldBox_ValueChanged);
			// 
			// endBoxOld
			// 
			this.endBoxOld.BackColor = Color.DarkRed;
			this.endBoxOld.ForeColor = Color.Silver;
			this.endBoxOld.Location = new Point(294, 46);
			this.endBoxOld.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.endBoxOld.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.endBoxOld.Name = "endBoxOld";
			this.endBoxOld.Size = new Size(81, 20);
			this.endBoxOld.TabIndex = 15;
			this.endBoxOld.TextAlign = HorizontalAlignment.Center;
			this.endBoxOld.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.endBoxOld.ValueChanged += new EventHandler(this.endBoxOld_ValueChanged);
			// 
			// startBoxOld
			// 
			this.startBoxOld.BackColor = Color.DarkRed;
			this.startBoxOld.ForeColor = Color.Silver;
			this.startBoxOld.Location = new Point(176, 46);
			this.startBoxOld.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.startBoxOld.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.startBoxOld.Name = "startBoxOld";
			this.startBoxOld.Size = new Size(81, 20);
			this.startBoxOld.TabIndex = 14;
			this.startBoxOld.TextAlign = HorizontalAlignment.Center;
			this.startBoxOld.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.startBoxOld.ValueChanged += new EventHandler(this.startBoxOld_ValueChanged);
			// 
			// loadOldFileDlg
			// 
			this.loadOldFileDlg.DefaultExt = "gtng";
			this.loadOldFileDlg.Filter = "Old GTNG File|*.gtng";
			this.loadOldFileDlg.Title = "Load Guess That Number Game File";
			this.loadOldFileDlg.FileOk += new CancelEventHandler(this.loadOldFileDlg_FileOk);
			// 
			// saveFileDlg
			// 
			this.saveFileDlg.DefaultExt = "gtng";
			this.saveFileDlg.Filter = "Old GTNG|*.gtng";
			this.saveFileDlg.Title = "Save Guess That Number Game File";
			this.saveFileDlg.FileOk += new CancelEventHandler(this.saveFileDlg_FileOk);
			// 
			// GTNGeditor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.DarkRed;
			this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			this.ClientSize = new Size(630, 450);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuStrip1);
			this.ForeColor = Color.Silver;
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "GTNGeditor";
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Guess That Number Game Editor";
			this.Load += new EventHandler(this.GTNGeditor_Load);
			this.FormClosing += new FormClosingEventHandler(this.GTNGeditor_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.mystNumBoxOld).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((ISupportInitialize)this.levelBoxOld).EndInit();
			((ISupportInitialize)this.guessesBoxOld).EndInit();
			((ISupportInitialize)this.scoreOldBox).EndInit();
			((ISupportInitialize)this.endBoxOld).EndInit();
			((ISupportInitialize)this.startBoxOld).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Stores each default in Module1 and shows it. Where a box held a different value, its
		/// ValueChanged handler stores the same value again. Clearing the path last leaves Save and
		/// Revert disabled.
		/// </summary>
		private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.startBoxOld.Value = Module1.accessOldStart(true, 100);
			this.endBoxOld.Value = Module1.accessOldEnd(true, 200);
			this.answerBoxOld.Text = Module1.accessOldAnswBox(true, "");
			this.guessesBoxOld.Value = Module1.accessOldGuessesLeft(true, 15);
			this.levelBoxOld.Value = Module1.accessOldLevel(true, 1);
			this.scoreOldBox.Value = Module1.accessOldScore(true, 0);
			this.quitMsgBoxOld.Text = Module1.accessOldQuitMsg(true, "did not");
			this.mystNumBoxOld.Value = Module1.accessMystNum(true, 1);
			this.newRndBoxOld.Checked = Module1.accessOldReRnd(true, true);
			this.restAnswBoxOld.Checked = Module1.accessOldRestAnsw(true, false);
			this.corrBoxOld.Checked = Module1.accessOldAutoCorr(true, true);
			Module1.accessOpenPath(true, "");
		}

		/// <summary>
		/// Runs each time the File menu opens, so Save and Revert are enabled only while a path is
		/// held; with an empty path they would have no file to write or reread.
		/// </summary>
		private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			if (Module1.accessOpenPath(false, "") == "")
			{
				this.saveChangesToolStripMenuItem.Enabled = false;
			}
			else
			{
				this.saveChangesToolStripMenuItem.Enabled = true;
			}
			if (Module1.accessOpenPath(false, "") == "")
			{
				this.resetToolStripMenuItem.Enabled = false;
				return;
			}
			this.resetToolStripMenuItem.Enabled = true;
		}

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Resets the shared values to New's defaults and clears the path as the window closes, so
		/// a later GTNGeditor_Load shows defaults rather than this session's edits.
		/// </summary>
		private void GTNGeditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			Module1.accessOpenPath(true, "");
			this.newToolStripMenuItem_Click(sender, e);
		}

		private void scoreOldBox_ValueChanged(object sender, EventArgs e)
		{
			Module1.accessOldScore(true, decimal.ToInt32(this.scoreOldBox.Value));
		}

		private void startBoxOld_ValueChanged(object sender, EventArgs e)
		{
			Module1.accessOldStart(true, decimal.ToInt32(this.startBoxOld.Value));
		}

		private void endBoxOld_ValueChanged(object sender, EventArgs e)
		{
			Module1.accessOldEnd(true, decimal.ToInt32(this.endBoxOld.Value));
		}

		/// <summary>
		/// KeyPress is raised before the typed character reaches Text, so this stores the text from
		/// before the key; answerBoxOld_TextChanged then stores the updated text.
		/// </summary>
		private void answerBoxOld_KeyPress(object sender, KeyPressEventArgs e)
		{
			Module1.accessOldAnswBox(true, this.answerBoxOld.Text);
		}

		private void answerBoxOld_TextChanged(object sender, EventArgs e)
		{
			Module1.accessOldAnswBox(true, this.answerBoxOld.Text);
		}

		private void guessesBoxOld_ValueChanged(object sender, EventArgs e)
		{
			Module1.accessOldGuessesLeft(true, decimal.ToInt32(this.guessesBoxOld.Value));
		}

		private void levelBoxOld_ValueChanged(object sender, EventArgs e)
		{
			Module1.accessOldLevel(true, decimal.ToInt32(this.levelBoxOld.Value));
		}

		private void quitMsgBoxOld_TextChanged(object sender, EventArgs e)
		{
			Module1.accessOldQuitMsg(true, this.quitMsgBoxOld.Text);
		}

		private void quitMsgBoxOld_KeyPress(object sender, KeyPressEventArgs e)
		{
			Module1.accessOldQuitMsg(true, this.quitMsgBoxOld.Text);
		}

		private void mystNumBoxOld_ValueChanged(object sender, EventArgs e)
		{
			Module1.accessMystNum(true, decimal.ToInt32(this.mystNumBoxOld.Value));
		}

		private void newRndBoxOld_CheckedChanged(object sender, EventArgs e)
		{
			Module1.accessOldReRnd(true, this.newRndBoxOld.Checked);
		}

		private void restAnswBoxOld_CheckedChanged(object sender, EventArgs e)
		{
			Module1.accessOldRestAnsw(true, this.restAnswBoxOld.Checked);
		}

		private void corrBoxOld_CheckedChanged(object sender, EventArgs e)
		{
			Module1.accessOldAutoCorr(true, this.corrBoxOld.Checked);
		}

		private void GTNGeditor_Load(object sender, EventArgs e)
		{
			this.fillBoxes();
		}

		/// <summary>
		/// Shows the values held in Module1 in every box, as New does but without resetting them.
		/// </summary>
		private void fillBoxes()
		{
			// Each Value assignment throws ArgumentOutOfRangeException if Module1 holds a number
			// outside that box's range, for example a guess count of 10000 read from a file.
			this.startBoxOld.Value = Module1.accessOldStart(false, 100);
			this.endBoxOld.Value = Module1.accessOldEnd(false, 200);
			this.answerBoxOld.Text = Module1.accessOldAnswBox(false, "");
			this.guessesBoxOld.Value = Module1.accessOldGuessesLeft(false, 15);
			this.levelBoxOld.Value = Module1.accessOldLevel(false, 1);
			this.scoreOldBox.Value = Module1.accessOldScore(false, 0);
			this.quitMsgBoxOld.Text = Module1.accessOldQuitMsg(false, "did not");
			this.mystNumBoxOld.Value = Module1.accessMystNum(false, 1);
			this.newRndBoxOld.Checked = Module1.accessOldReRnd(false, true);
			this.restAnswBoxOld.Checked = Module1.accessOldRestAnsw(false, false);
			this.corrBoxOld.Checked = Module1.accessOldAutoCorr(false, true);
		}

		/// <summary>
		/// Reads a .gtng file, one value a line in the order New sets them, into Module1, keeps it
		/// as the open file and refills the boxes.
		/// </summary>
		private void openOldFile(string path)
		{
			// Fewer than eleven lines raise IndexOutOfRangeException, and a malformed number or
			// boolean makes Parse throw, leaving earlier values stored and the old path kept.
			// bool.Parse ignores case, so the True and False written by saveOldFile read back.
			string[] lines = File.ReadAllLines(path);
			Module1.accessOldStart(true, int.Parse(lines[0]));
			Module1.accessOldEnd(true, int.Parse(lines[1]));
			Module1.accessOldAnswBox(true, lines[2]);
			Module1.accessOldGuessesLeft(true, int.Parse(lines[3]));
			Module1.accessOldLevel(true, int.Parse(lines[4]));
			Module1.accessOldScore(true, int.Parse(lines[5]));
			Module1.accessOldQuitMsg(true, lines[6]);
			Module1.accessMystNum(true, int.Parse(lines[7]));
			Module1.accessOldReRnd(true, bool.Parse(lines[8]));
			Module1.accessOldRestAnsw(true, bool.Parse(lines[9]));
			Module1.accessOldAutoCorr(true, bool.Parse(lines[10]));
			Module1.accessOpenPath(true, path);
			this.fillBoxes();
		}

		private void saveOldFile(string path)
		{
			// Keeps the order openOldFile reads. Concatenating with an empty string writes numbers
			// as digits and booleans as True or False, and WriteAllLines replaces an existing
			// file.
			File.WriteAllLines(path, new string[] {
				"" + Module1.accessOldStart(false, 100),
				"" + Module1.accessOldEnd(false, 200),
				Module1.accessOldAnswBox(false, ""),
				"" + Module1.accessOldGuessesLeft(false, 15),
				"" + Module1.accessOldLevel(false, 1),
				"" + Module1.accessOldScore(false, 0),
				Module1.accessOldQuitMsg(false, "did not"),
				"" + Module1.accessMystNum(false, 1),
				"" + Module1.accessOldReRnd(false, true),
				"" + Module1.accessOldRestAnsw(false, false),
				"" + Module1.accessOldAutoCorr(false, true)});
		}

		/// <summary>
		/// The ShowDialog result is ignored; loadOldFileDlg_FileOk sets status 4 only on a
		/// confirmed file, so Cancel loads nothing. Resetting to 0 before loading keeps a later
		/// cancelled dialog from seeing a stale 4.
		/// </summary>
		private void loadChangesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.loadOldFileDlg.ShowDialog();
			if (Module1.accessFileDlgSt(false, 0) == 4)
			{
				Module1.accessFileDlgSt(true, 0);
				this.openOldFile(this.loadOldFileDlg.FileName);
			}
		}

		private void saveChangesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Reachable only with a non-empty path, since the File menu disables Save otherwise.
			this.saveOldFile(Module1.accessOpenPath(false, ""));
		}

		private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.saveFileDlg.ShowDialog();
			if (Module1.accessFileDlgSt(false, 0) == 5)
			{
				Module1.accessFileDlgSt(true, 0);
				this.saveOldFile(this.saveFileDlg.FileName);
				// Recording the path makes later Save and Revert use this file.
				Module1.accessOpenPath(true, this.saveFileDlg.FileName);
			}
		}

		/// <summary>
		/// Reads the open file again, which throws away the changes made since it was saved.
		/// </summary>
		private void resetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.openOldFile(Module1.accessOpenPath(false, ""));
		}

		private void loadOldFileDlg_FileOk(object sender, CancelEventArgs e)
		{
			// Raised only when the user confirms a file, before ShowDialog returns.
			Module1.accessFileDlgSt(true, 4);
		}

		private void saveFileDlg_FileOk(object sender, CancelEventArgs e)
		{
			Module1.accessFileDlgSt(true, 5);
		}

		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private TextBox answerBoxOld;
		private Button button1;
		private Label label5;
		private Label label6;
		private Label label7;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem saveChangesToolStripMenuItem;
		private ToolStripMenuItem resetToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private Label label8;
		private TextBox quitMsgBoxOld;
		private Label label9;
		private CheckBox newRndBoxOld;
		private CheckBox restAnswBoxOld;
		private CheckBox corrBoxOld;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private NumericUpDown startBoxOld;
		private NumericUpDown mystNumBoxOld;
		private NumericUpDown levelBoxOld;
		private NumericUpDown guessesBoxOld;
		private NumericUpDown scoreOldBox;
		private NumericUpDown endBoxOld;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem loadChangesToolStripMenuItem;
		private ToolStripMenuItem saveAsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private OpenFileDialog loadOldFileDlg;
		private SaveFileDialog saveFileDlg;
		/// <summary>
		/// Stays null unless assigned; DisposeComponents checks this before disposing.
		/// </summary>
		private Container components = null;
	}
}
