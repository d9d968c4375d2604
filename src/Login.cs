/*
 * Shows a modal login dialog that checks a user ID and password by trying to open a database
 * connection with them. Controls are assigned through properties, and the OK and Cancel setters
 * attach the click handlers. OK_Click checks that both boxes are filled, copies the trimmed text
 * into _user and _pw, and calls loginTest. On success the dialog closes with DialogResult.OK, and
 * callers read User and Password afterwards. System and DataLibrary come from the shared settings
 * that Setup edits, so Setup must have saved valid values before a login can succeed.
 */
namespace MNLiens
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using MNLiens.My;

    [DesignerGenerated()]
    public class Login : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("UsernameLabel")]
        private Label _UsernameLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PasswordLabel")]
        private Label _PasswordLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("UsernameTextBox")]
        private TextBox _UsernameTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PasswordTextBox")]
        private TextBox _PasswordTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("OK")]
        private Button _OK;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Cancel")]
        private Button _Cancel;
        private IContainer components;
        /// <summary>
        /// Trimmed password from the last OK click. OK_Click sets it before loginTest runs, so it
        /// keeps its value even when the login fails.
        /// </summary>
        private string _pw;
        /// <summary>
        /// Trimmed user ID from the last OK click. It is set before the password is checked, so a
        /// user ID with an empty password still updates it.
        /// </summary>
        private string _user;

        public Login()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The finally block makes base disposal run even if disposing components throws.
        /// </summary>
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
        /// Assigning through the properties instead of the fields makes the OK and Cancel setters
        /// wire their click handlers. AcceptButton sends Enter to OK, and CancelButton sends Esc to
        /// Cancel. Each label's TabIndex comes just before its box's, so the &amp;User name and
        /// &amp;Password mnemonics move focus to the matching box.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.UsernameLabel = new Label();
            this.PasswordLabel = new Label();
            this.UsernameTextBox = new TextBox();
            this.PasswordTextBox = new TextBox();
            this.OK = new Button();
            this.Cancel = new Button();
            base.SuspendLayout();
            this.UsernameLabel.Location = new Point(12, 9);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new Size(220, 23);
            this.UsernameLabel.TabIndex = 0;
            this.UsernameLabel.Text = "&User name";
            this.UsernameLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.PasswordLabel.Location = new Point(12, 66);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new Size(220, 23);
            this.PasswordLabel.TabIndex = 2;
            this.PasswordLabel.Text = "&Password";
            this.PasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.UsernameTextBox.Location = new Point(14, 29);
            this.UsernameTextBox.Name = "UsernameTextBox";
            this.UsernameTextBox.Size = new Size(220, 20);
            this.UsernameTextBox.TabIndex = 1;
            this.PasswordTextBox.Location = new Point(14, 86);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.PasswordChar = '*';
            this.PasswordTextBox.Size = new Size(220, 20);
            this.PasswordTextBox.TabIndex = 3;
            this.OK.Location = new Point(40, 131);
            this.OK.Name = "OK";
            this.OK.Size = new Size(94, 23);
            this.OK.TabIndex = 4;
            this.OK.Text = "&OK";
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Location = new Point(143, 131);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(94, 23);
            this.Cancel.TabIndex = 5;
            this.Cancel.Text = "&Cancel";
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new Size(251, 170);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.UsernameTextBox);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.UsernameLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Login";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Tests the credentials only by whether the connection opens. The dialog closes with OK on
        /// success and stays open after a failure so the user can retry.
        /// </summary>
        private void loginTest()
        {
            OleDbConnectionStringBuilder conBuilder = new OleDbConnectionStringBuilder();
            conBuilder["Provider"] = "IBMDA400";
            // Server and library come from settings written by Setup.SaveSettings, so an unsaved
            // or empty setup value reaches the provider as is.
            conBuilder["Data Source"] = MySettingsProperty.Settings.System;
            conBuilder["Default Collection"] = MySettingsProperty.Settings.DataLibrary;
            // Uses the trimmed values stored by OK_Click, not the raw text box contents.
            conBuilder["User ID"] = this._user;
            conBuilder["Password"] = this._pw;
            conBuilder["Block Size"] = "128";
            OleDbConnection conS = new OleDbConnection(conBuilder.ConnectionString);
            // The table name is qualified with the same DataLibrary setting used for Default
            // Collection.
            string strSql = "SELECT * FROM " + MySettingsProperty.Settings.DataLibrary + ".U4CONST";
            OleDbCommand cmdSql = new OleDbCommand(strSql, conS);
            try
            {
                conS.Open();
                conS.Close();
                // Setting DialogResult on a modal form closes it, so this line runs only after
                // Open and Close both succeed.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // Any exception from Open is treated as bad credentials, and the provider's
                // message is added on a new line.
                MessageBox.Show("Invalid user ID or password please try again" + Environment.NewLine + exception.Message, "Invalid User for Password", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                conS.Close();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. For example, user " bob " with an
        /// empty password stores "bob" in _user, shows the missing-password message, and skips
        /// loginTest.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (this.UsernameTextBox.Text.Trim() != "")
            {
                this._user = this.UsernameTextBox.Text.Trim();
            }
            else
            {
                MessageBox.Show("You must enter a user ID to continue", "Missing User ID", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A password of only spaces counts as empty. Leading and trailing spaces are removed
            // before the value is stored and used.
            if (this.PasswordTextBox.Text.Trim() != "")
            {
                this._pw = this.PasswordTextBox.Text.Trim();
            }
            else
            {
                MessageBox.Show("You must enter a password to continue", "Missing Password", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.loginTest();
        }

        /// <summary>
        /// The Cancel button already has DialogResult.Cancel, so this handler sets the same result
        /// again.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Holds the value from the last OK click, including after a failed attempt or a cancel, so
        /// it is meaningful only after a DialogResult of OK.
        /// </summary>
        public string Password
        {
            get
            {
                return this._pw;
            }
        }

        /// <summary>
        /// The setter moves the click handler from the old button to the new one. A new delegate
        /// for the same method and target compares equal, so the removal works.
        /// </summary>
        internal virtual Button Cancel
        {
            get
            {
                return this._Cancel;
            }
            // Synchronized locks on the form instance for the whole setter.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Cancel_Click);
                if (this._Cancel != null)
                {
                    this._Cancel.Click -= handler;
                }
                this._Cancel = value;
                if (this._Cancel != null)
                {
                    this._Cancel.Click += handler;
                }
            }
        }

        internal virtual Label PasswordLabel
        {
            get
            {
                return this._PasswordLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PasswordLabel = value;
            }
        }

        internal virtual TextBox PasswordTextBox
        {
            get
            {
                return this._PasswordTextBox;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PasswordTextBox = value;
            }
        }

        /// <summary>
        /// The same handler rewiring as Cancel, with OK_Click.
        /// </summary>
        internal virtual Button OK
        {
            get
            {
                return this._OK;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.OK_Click);
                if (this._OK != null)
                {
                    this._OK.Click -= handler;
                }
                this._OK = value;
                if (this._OK != null)
                {
                    this._OK.Click += handler;
                }
            }
        }

        internal virtual Label UsernameLabel
        {
            get
            {
                return this._UsernameLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UsernameLabel = value;
            }
        }

        internal virtual TextBox UsernameTextBox
        {
            get
            {
                return this._UsernameTextBox;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UsernameTextBox = value;
            }
        }

        /// <summary>
        /// Holds the trimmed user ID from the last OK click. Like Password, it is meaningful only
        /// after a DialogResult of OK.
        /// </summary>
        public string User
        {
            get
            {
                return this._user;
            }
        }
    }
}
