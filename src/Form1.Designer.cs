using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MNLiens;

[DesignerGenerated()]
public partial class Form1 : global::System.Windows.Forms.Form
{
    public Form1()
    {
        FormClosing += Form1_FormClosing;
        Load += Form1_Load;
        InitializeComponent();
    }

    // Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        MenuStrip1 = new global::System.Windows.Forms.MenuStrip();
        FileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        SetupToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        ExitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        ButtonSendFile = new global::System.Windows.Forms.Button();
        LabelVersion = new global::System.Windows.Forms.Label();
        MenuStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // MenuStrip1
        // 
        MenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { FileToolStripMenuItem });
        MenuStrip1.Location = new global::System.Drawing.Point(0, 0);
        MenuStrip1.Name = "MenuStrip1";
        MenuStrip1.Size = new global::System.Drawing.Size(207, 24);
        MenuStrip1.TabIndex = 0;
        MenuStrip1.Text = "MenuStrip1";
        // 
        // FileToolStripMenuItem
        // 
        FileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { SetupToolStripMenuItem, ExitToolStripMenuItem });
        FileToolStripMenuItem.Name = "FileToolStripMenuItem";
        FileToolStripMenuItem.Size = new global::System.Drawing.Size(37, 20);
        FileToolStripMenuItem.Text = "&File";
        // 
        // SetupToolStripMenuItem
        // 
        SetupToolStripMenuItem.Name = "SetupToolStripMenuItem";
        SetupToolStripMenuItem.Size = new global::System.Drawing.Size(104, 22);
        SetupToolStripMenuItem.Text = "&Setup";
        // 
        // ExitToolStripMenuItem
        // 
        ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
        ExitToolStripMenuItem.Size = new global::System.Drawing.Size(104, 22);
        ExitToolStripMenuItem.Text = "&Exit";
        // 
        // ButtonSendFile
        // 
        ButtonSendFile.Location = new global::System.Drawing.Point(45, 78);
        ButtonSendFile.Name = "ButtonSendFile";
        ButtonSendFile.Size = new global::System.Drawing.Size(110, 23);
        ButtonSendFile.TabIndex = 1;
        ButtonSendFile.Text = "Send File";
        ButtonSendFile.UseVisualStyleBackColor = true;
        // 
        // LabelVersion
        // 
        LabelVersion.AutoSize = true;
        LabelVersion.Location = new global::System.Drawing.Point(156, 34);
        LabelVersion.Name = "LabelVersion";
        LabelVersion.Size = new global::System.Drawing.Size(24, 13);
        LabelVersion.TabIndex = 2;
        LabelVersion.Text = "vrm";
        // 
        // Form1
        // 
        AutoScaleDimensions = new global::System.Drawing.SizeF(6, 13);
        AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new global::System.Drawing.Size(207, 167);
        Controls.Add(LabelVersion);
        Controls.Add(ButtonSendFile);
        Controls.Add(MenuStrip1);
        Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
        MainMenuStrip = MenuStrip1;
        MaximizeBox = false;
        Name = "Form1";
        Text = "MN Liens";
        MenuStrip1.ResumeLayout(false);
        MenuStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    internal global::System.Windows.Forms.MenuStrip MenuStrip1;
    internal global::System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem _SetupToolStripMenuItem;

    internal global::System.Windows.Forms.ToolStripMenuItem SetupToolStripMenuItem
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _SetupToolStripMenuItem;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = SetupToolStripMenuItem_Click;
            if (_SetupToolStripMenuItem is not null)
            {
                _SetupToolStripMenuItem.Click -= handler;
            }

            _SetupToolStripMenuItem = value;
            if (_SetupToolStripMenuItem is not null)
            {
                _SetupToolStripMenuItem.Click += handler;
            }
        }
    }

    private global::System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem;

    internal global::System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _ExitToolStripMenuItem;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ExitToolStripMenuItem_Click;
            if (_ExitToolStripMenuItem is not null)
            {
                _ExitToolStripMenuItem.Click -= handler;
            }

            _ExitToolStripMenuItem = value;
            if (_ExitToolStripMenuItem is not null)
            {
                _ExitToolStripMenuItem.Click += handler;
            }
        }
    }

    private global::System.Windows.Forms.Button _ButtonSendFile;

    internal global::System.Windows.Forms.Button ButtonSendFile
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _ButtonSendFile;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonSendFile_Click;
            if (_ButtonSendFile is not null)
            {
                _ButtonSendFile.Click -= handler;
            }

            _ButtonSendFile = value;
            if (_ButtonSendFile is not null)
            {
                _ButtonSendFile.Click += handler;
            }
        }
    }

    internal global::System.Windows.Forms.Label LabelVersion;
}
