/*
 * Dialog for editing the three shared settings that other dialogs use to build their connections:
 * System, DataLibrary and iasp. Setup_Load, attached in the constructor, fills the boxes from
 * MySettingsProperty.Settings when the form is shown. OK writes the trimmed box values back, saves
 * them, and closes with DialogResult.OK. Cancel closes without writing, so any edits are lost.
 * Login.loginTest reads System and DataLibrary, so a value saved here takes effect on the next
 * login attempt.
 */
namespace MNLiens
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using MNLiens.My;

    [DesignerGenerated()]
    public class Setup : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ButtonOK")]
        private Button _ButtonOK;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ButtonCancel")]
        private Button _ButtonCancel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label1")]
        private Label _Label1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TextSystem")]
        private TextBox _TextSystem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TextDataLib")]
        private TextBox _TextDataLib;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label2")]
        private Label _Label2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Textiasp")]
        private TextBox _Textiasp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label3")]
        private Label _Label3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label4")]
        private Label _Label4;
        private IContainer components;

        /// <summary>
        /// Load is wired before InitializeComponent. Load fires only when the form is first shown,
        /// after all controls exist.
        /// </summary>
        public Setup()
        {
            this.Load += new EventHandler(this.Setup_Load);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The library and iASP boxes accept at most 10 characters and the system box has no limit.
        /// The button setters attach the click handlers as the buttons are assigned, and the icon
        /// is read from the form's resources.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Setup));
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
            this.Label1 = new Label();
            this.TextSystem = new TextBox();
            this.TextDataLib = new TextBox();
            this.Label2 = new Label();
            this.Textiasp = new TextBox();
            this.Label3 = new Label();
            this.Label4 = new Label();
            base.SuspendLayout();
            this.ButtonOK.Location = new Point(143, 100);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(224, 100);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(78, 13);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "iSeries System:";
            this.TextSystem.Location = new Point(96, 16);
            this.TextSystem.Name = "TextSystem";
            this.TextSystem.Size = new Size(177, 20);
            this.TextSystem.TabIndex = 3;
            this.TextDataLib.Location = new Point(96, 45);
            this.TextDataLib.MaxLength = 10;
            this.TextDataLib.Name = "TextDataLib";
            this.TextDataLib.Size = new Size(100, 20);
            this.TextDataLib.TabIndex = 5;
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(12, 45);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(67, 13);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Data Library:";
            this.Textiasp.Location = new Point(96, 71);
            this.Textiasp.MaxLength = 10;
            this.Textiasp.Name = "Textiasp";
            this.Textiasp.Size = new Size(100, 20);
            this.Textiasp.TabIndex = 7;
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(12, 71);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(59, 13);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "Data iASP:";
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = Color.Red;
            this.Label4.Location = new Point(221, 74);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(110, 13);
            this.Label4.TabIndex = 8;
            this.Label4.Text = "Call Support If Unsure";
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(378, 141);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Textiasp);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextDataLib);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextSystem);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "Setup";
            this.Text = "Setup";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Saving comes first so the settings are stored before the dialog closes and the caller
        /// sees OK.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only iasp is trimmed on load. DataLibrary and System are shown exactly as stored,
        /// although SaveSettings always stores them trimmed.
        /// </summary>
        private void LoadSettings()
        {
            MySettings objSetting = MySettingsProperty.Settings;
            this.TextDataLib.Text = objSetting.DataLibrary;
            this.TextSystem.Text = objSetting.System;
            this.Textiasp.Text = objSetting.iasp.Trim();
        }

        /// <summary>
        /// Trims each box before storing, so " LIB1 " is saved as "LIB1", and Save persists all
        /// three values at once.
        /// </summary>
        private void SaveSettings()
        {
            MySettings objSetting = MySettingsProperty.Settings;
            objSetting.DataLibrary = this.TextDataLib.Text.Trim();
            objSetting.System = this.TextSystem.Text.Trim();
            objSetting.iasp = this.Textiasp.Text.Trim();
            objSetting.Save();
        }

        private void Setup_Load(object sender, EventArgs e)
        {
            this.LoadSettings();
        }

        /// <summary>
        /// The setter moves ButtonCancel_Click from the old button to the new one when the button
        /// is replaced.
        /// </summary>
        internal virtual Button ButtonCancel
        {
            get
            {
                return this._ButtonCancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.ButtonCancel_Click);
                if (this._ButtonCancel != null)
                {
                    this._ButtonCancel.Click -= handler;
                }
                this._ButtonCancel = value;
                if (this._ButtonCancel != null)
                {
                    this._ButtonCancel.Click += handler;
                }
            }
        }

        /// <summary>
        /// The setter moves ButtonOK_Click the same way, so every button assigned here saves the
        /// settings when clicked.
        /// </summary>
        internal virtual Button ButtonOK
        {
            get
            {
                return this._ButtonOK;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.ButtonOK_Click);
                if (this._ButtonOK != null)
                {
                    this._ButtonOK.Click -= handler;
                }
                this._ButtonOK = value;
                if (this._ButtonOK != null)
                {
                    this._ButtonOK.Click += handler;
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }

        /// <summary>
        /// Edits the iasp setting, which is trimmed both on load and on save.
        /// </summary>
        internal virtual TextBox Textiasp
        {
            get
            {
                return this._Textiasp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Textiasp = value;
            }
        }

        internal virtual TextBox TextDataLib
        {
            get
            {
                return this._TextDataLib;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextDataLib = value;
            }
        }

        internal virtual TextBox TextSystem
        {
            get
            {
                return this._TextSystem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextSystem = value;
            }
        }
    }
}
