using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FloodFill2015
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal virtual global::System.Windows.Forms.Label hardLabel { get; set; }

        internal virtual global::System.Windows.Forms.Label mediumLabel { get; set; }

        private global::System.Windows.Forms.ToolStripMenuItem _ResetToolStripMenuItem;

        internal virtual global::System.Windows.Forms.ToolStripMenuItem ResetToolStripMenuItem
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ResetToolStripMenuItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(ResetToolStripMenuItem_Click);
                if (_ResetToolStripMenuItem != null)
                {
                    _ResetToolStripMenuItem.Click -= handler;
                }

                _ResetToolStripMenuItem = value;
                if (_ResetToolStripMenuItem != null)
                {
                    _ResetToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label easyLabel { get; set; }

        internal virtual global::System.Windows.Forms.MenuStrip MenuStrip1 { get; set; }

        internal virtual global::System.Windows.Forms.ToolStripMenuItem DifficultyToolStripMenuItem { get; set; }

        private global::System.Windows.Forms.ToolStripMenuItem _EasyToolStripMenuItem;

        internal virtual global::System.Windows.Forms.ToolStripMenuItem EasyToolStripMenuItem
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _EasyToolStripMenuItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(EasyToolStripMenuItem_Click);
                if (_EasyToolStripMenuItem != null)
                {
                    _EasyToolStripMenuItem.Click -= handler;
                }

                _EasyToolStripMenuItem = value;
                if (_EasyToolStripMenuItem != null)
                {
                    _EasyToolStripMenuItem.Click += handler;
                }
            }
        }

        private global::System.Windows.Forms.ToolStripMenuItem _MediumToolStripMenuItem;

        internal virtual global::System.Windows.Forms.ToolStripMenuItem MediumToolStripMenuItem
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _MediumToolStripMenuItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MediumToolStripMenuItem_Click);
                if (_MediumToolStripMenuItem != null)
                {
                    _MediumToolStripMenuItem.Click -= handler;
                }

                _MediumToolStripMenuItem = value;
                if (_MediumToolStripMenuItem != null)
                {
                    _MediumToolStripMenuItem.Click += handler;
                }
            }
        }

        private global::System.Windows.Forms.ToolStripMenuItem _HardToolStripMenuItem;

        internal virtual global::System.Windows.Forms.ToolStripMenuItem HardToolStripMenuItem
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _HardToolStripMenuItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(HardToolStripMenuItem_Click);
                if (_HardToolStripMenuItem != null)
                {
                    _HardToolStripMenuItem.Click -= handler;
                }

                _HardToolStripMenuItem = value;
                if (_HardToolStripMenuItem != null)
                {
                    _HardToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label ClickLabel { get; set; }

        internal virtual global::System.Windows.Forms.Label Label4 { get; set; }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            hardLabel = new global::System.Windows.Forms.Label();
            mediumLabel = new global::System.Windows.Forms.Label();
            ResetToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            easyLabel = new global::System.Windows.Forms.Label();
            MenuStrip1 = new global::System.Windows.Forms.MenuStrip();
            DifficultyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            EasyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            MediumToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            HardToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            ClickLabel = new global::System.Windows.Forms.Label();
            Label4 = new global::System.Windows.Forms.Label();
            MenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // hardLabel
            // 
            hardLabel.AutoSize = true;
            hardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            hardLabel.ForeColor = Color.MediumSeaGreen;
            hardLabel.Location = new System.Drawing.Point(100, 300);
            hardLabel.Name = "hardLabel";
            hardLabel.Size = new System.Drawing.Size(34, 31);
            hardLabel.TabIndex = 9;
            hardLabel.Text = "H";
            hardLabel.Visible = false;
            // 
            // mediumLabel
            // 
            mediumLabel.AutoSize = true;
            mediumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mediumLabel.ForeColor = Color.MediumSeaGreen;
            mediumLabel.Location = new System.Drawing.Point(100, 200);
            mediumLabel.Name = "mediumLabel";
            mediumLabel.Size = new System.Drawing.Size(36, 31);
            mediumLabel.TabIndex = 8;
            mediumLabel.Text = "M";
            mediumLabel.Visible = false;
            // 
            // ResetToolStripMenuItem
            // 
            ResetToolStripMenuItem.Name = "ResetToolStripMenuItem";
            ResetToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            ResetToolStripMenuItem.Text = "Reset";
            // 
            // easyLabel
            // 
            easyLabel.AutoSize = true;
            easyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            easyLabel.ForeColor = Color.MediumSeaGreen;
            easyLabel.Location = new System.Drawing.Point(100, 100);
            easyLabel.Name = "easyLabel";
            easyLabel.Size = new System.Drawing.Size(32, 31);
            easyLabel.TabIndex = 7;
            easyLabel.Text = "E";
            easyLabel.Visible = false;
            // 
            // MenuStrip1
            // 
            MenuStrip1.Items.AddRange(new ToolStripItem[] { DifficultyToolStripMenuItem, ResetToolStripMenuItem });
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new System.Drawing.Size(882, 24);
            MenuStrip1.TabIndex = 6;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // DifficultyToolStripMenuItem
            // 
            DifficultyToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { EasyToolStripMenuItem, MediumToolStripMenuItem, HardToolStripMenuItem });
            DifficultyToolStripMenuItem.Name = "DifficultyToolStripMenuItem";
            DifficultyToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            DifficultyToolStripMenuItem.Text = "Difficulty";
            // 
            // EasyToolStripMenuItem
            // 
            EasyToolStripMenuItem.Name = "EasyToolStripMenuItem";
            EasyToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            EasyToolStripMenuItem.Text = "Easy";
            // 
            // MediumToolStripMenuItem
            // 
            MediumToolStripMenuItem.Name = "MediumToolStripMenuItem";
            MediumToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            MediumToolStripMenuItem.Text = "Medium";
            // 
            // HardToolStripMenuItem
            // 
            HardToolStripMenuItem.Name = "HardToolStripMenuItem";
            HardToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            HardToolStripMenuItem.Text = "Hard";
            // 
            // ClickLabel
            // 
            ClickLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ClickLabel.Location = new System.Drawing.Point(360, -102);
            ClickLabel.Name = "ClickLabel";
            ClickLabel.Size = new System.Drawing.Size(90, 24);
            ClickLabel.TabIndex = 5;
            ClickLabel.Text = "Clicks";
            ClickLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label4
            // 
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label4.Location = new System.Drawing.Point(635, 40);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(90, 24);
            Label4.TabIndex = 13;
            Label4.Text = "Clicks";
            Label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(882, 724);
            Controls.Add(Label4);
            Controls.Add(hardLabel);
            Controls.Add(mediumLabel);
            Controls.Add(easyLabel);
            Controls.Add(MenuStrip1);
            Controls.Add(ClickLabel);
            Name = "Form1";
            Text = "Form1";
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
