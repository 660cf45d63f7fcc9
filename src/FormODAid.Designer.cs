using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Text;

namespace ODTranslateAid
{
    partial class FormODAid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormODAid));
            this.nextButton = new System.Windows.Forms.Button();
            this.previousButton = new System.Windows.Forms.Button();
            this.origText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.newText = new System.Windows.Forms.TextBox();
            this.entryNum = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.specialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeinnewwordsfromnewerlangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resettranslationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findNextButton = new System.Windows.Forms.Button();
            this.findPreviousButton = new System.Windows.Forms.Button();
            this.toolStripContainer1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(452, 331);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(74, 23);
            this.nextButton.TabIndex = 18;
            this.nextButton.Text = "Next";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // previousButton
            // 
            this.previousButton.Location = new System.Drawing.Point(15, 331);
            this.previousButton.Name = "previousButton";
            this.previousButton.Size = new System.Drawing.Size(74, 23);
            this.previousButton.TabIndex = 19;
            this.previousButton.Text = "Previous";
            this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
            // 
            // origText
            // 
            this.origText.Location = new System.Drawing.Point(17, 112);
            this.origText.Multiline = true;
            this.origText.Name = "origText";
            this.origText.ReadOnly = true;
            this.origText.Size = new System.Drawing.Size(509, 51);
            this.origText.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(236, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Original Line:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(229, 220);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Translated Line:";
            // 
            // newText
            // 
            this.newText.Location = new System.Drawing.Point(17, 236);
            this.newText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.newText.Multiline = true;
            this.newText.Name = "newText";
            this.newText.Size = new System.Drawing.Size(509, 57);
            this.newText.TabIndex = 23;
            this.newText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.newText_KeyPress);
            this.newText.TextChanged += new System.EventHandler(this.newText_TextChanged);
            this.newText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newText_KeyDown);
            // 
            // entryNum
            // 
            this.entryNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entryNum.Location = new System.Drawing.Point(176, 331);
            this.entryNum.Name = "entryNum";
            this.entryNum.Size = new System.Drawing.Size(183, 23);
            this.entryNum.TabIndex = 26;
            this.entryNum.Text = "(Current Entry: 0 / 0)";
            this.entryNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.entryNum.Click += new System.EventHandler(this.entryNum_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(492, 49);
            this.label3.TabIndex = 27;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(64, 0);
            this.toolStripContainer1.Location = new System.Drawing.Point(8, 8);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(64, 10);
            this.toolStripContainer1.TabIndex = 28;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.Visible = false;
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.specialToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(519, 24);
            this.menuStrip2.TabIndex = 29;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.DropDownOpened += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpened);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // specialToolStripMenuItem
            // 
            this.specialToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mergeinnewwordsfromnewerlangToolStripMenuItem,
            this.resettranslationsToolStripMenuItem});
            this.specialToolStripMenuItem.Name = "specialToolStripMenuItem";
            this.specialToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.specialToolStripMenuItem.Text = "Special";
            this.specialToolStripMenuItem.DropDownOpened += new System.EventHandler(this.specialToolStripMenuItem_DropDownOpened);
            // 
            // mergeinnewwordsfromnewerlangToolStripMenuItem
            // 
            this.mergeinnewwordsfromnewerlangToolStripMenuItem.Name = "mergeinnewwordsfromnewerlangToolStripMenuItem";
            this.mergeinnewwordsfromnewerlangToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.mergeinnewwordsfromnewerlangToolStripMenuItem.Text = "Merge in new words from newer lang file";
            this.mergeinnewwordsfromnewerlangToolStripMenuItem.Click += new System.EventHandler(this.mergeinnewwordsfromnewerlangToolStripMenuItem_Click);
            // 
            // resettranslationsToolStripMenuItem
            // 
            this.resettranslationsToolStripMenuItem.Name = "resettranslationsToolStripMenuItem";
            this.resettranslationsToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.resettranslationsToolStripMenuItem.Text = "Reset translations";
            this.resettranslationsToolStripMenuItem.Click += new System.EventHandler(this.resettranslationsToolStripMenuItem_Click);
            // 
            // findNextButton
            // 
            this.findNextButton.Location = new System.Drawing.Point(332, 359);
            this.findNextButton.Name = "findNextButton";
            this.findNextButton.Size = new System.Drawing.Size(194, 23);
            this.findNextButton.TabIndex = 30;
            this.findNextButton.Text = "Find next untranslated phrase";
            this.findNextButton.Click += new System.EventHandler(this.findNextButton_Click);
            // 
            // findPreviousButton
            // 
            this.findPreviousButton.Location = new System.Drawing.Point(15, 359);
            this.findPreviousButton.Name = "findPreviousButton";
            this.findPreviousButton.Size = new System.Drawing.Size(194, 23);
            this.findPreviousButton.TabIndex = 30;
            this.findPreviousButton.Text = "Find previous untranslated phrase";
            this.findPreviousButton.Click += new System.EventHandler(this.findPreviousButton_Click);
            // 
            // FormODAid
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(519, 383);
            this.Controls.Add(this.findPreviousButton);
            this.Controls.Add(this.findNextButton);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.entryNum);
            this.Controls.Add(this.newText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.origText);
            this.Controls.Add(this.previousButton);
            this.Controls.Add(this.nextButton);
            this.MainMenuStrip = this.menuStrip2;
            this.Name = "FormODAid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObjectDock Translation Aid v1.9";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormODAid_FormClosing);
            this.Load += new System.EventHandler(this.FormODAid_Load);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Button nextButton;
        private Button previousButton;
        private TextBox origText;
        private Label label1;
        private Label label2;
        private TextBox newText;
        private Label entryNum;
        private Label label3;
        private ToolStripContainer toolStripContainer1;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem specialToolStripMenuItem;
        private ToolStripMenuItem mergeinnewwordsfromnewerlangToolStripMenuItem;
        private ToolStripMenuItem resettranslationsToolStripMenuItem;
        private Button findNextButton;
        private Button findPreviousButton;
    }
}
