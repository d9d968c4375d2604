/*
 * Drives the application's WinForms windows from xUnit tests: the main window's version label and
 * exit menu, the setup dialog's settings, and the login dialog's checks. Parallel runs are off for
 * the assembly because the tests share the default Form1 instance, the user settings and the
 * open-forms list. Login tests use ShowLogin to build the dialog, then MessagesShownBy to click OK
 * while recording any message boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MNLiens.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MNLiens.Tests;

public class MNLiensTests
{
    [Fact]
    public void MainWindowShowsTheApplicationVersion()
    {
        var form = MyProject.Forms.Form1;
        form.Show();
        Assert.Equal(MyProject.Application.Info.Version.ToString(), form.LabelVersion.Text);
        form.Close();
    }

    [Fact]
    public void FileExitClosesTheMainWindowAndRemovesTheTempFiles()
    {
        var temp = MyProject.Computer.FileSystem.SpecialDirectories.Temp;
        // The temp files are created first, so the later assertions only pass if exiting deleted
        // them.
        File.WriteAllText(Path.Combine(temp, "mnliens.bat"), "ftp");
        File.WriteAllText(Path.Combine(temp, "mnliens.txt"), "quit");
        var form = MyProject.Forms.Form1;
        form.Show();

        form.ExitToolStripMenuItem.PerformClick();

        Assert.True(form.IsDisposed);
        Assert.False(File.Exists(Path.Combine(temp, "mnliens.bat")));
        Assert.False(File.Exists(Path.Combine(temp, "mnliens.txt")));
    }

    [Fact]
    public void SetupOkSavesTheTrimmedSettingsAndCancelSavesNothing()
    {
        // Clock-derived values make it likely that this run's settings differ from earlier saved
        // ones; ticks ending in 12345 give SYS12345, LIB345 and ASP345.
        var saved = ($"SYS{DateTime.Now.Ticks % 100000}", $"LIB{DateTime.Now.Ticks % 1000}", $"ASP{DateTime.Now.Ticks % 1000}");
        var setup = new Setup();
        setup.Show();
        // Padding on one or both sides means the equality with saved holds only if OK trims both
        // ends.
        setup.TextSystem.Text = $" {saved.Item1} ";
        setup.TextDataLib.Text = $"{saved.Item2} ";
        setup.Textiasp.Text = $" {saved.Item3}";
        setup.ButtonOK.PerformClick();
        setup.Close();
        Assert.Equal(saved, (MySettingsProperty.Settings.System, MySettingsProperty.Settings.DataLibrary, MySettingsProperty.Settings.iasp));

        // Reload rereads stored values, so the second dialog shows what OK actually persisted.
        MySettingsProperty.Settings.Reload();
        setup = new Setup();
        setup.Show();
        Assert.Equal(saved, (setup.TextSystem.Text, setup.TextDataLib.Text, setup.Textiasp.Text));
        setup.TextSystem.Text = "other";
        setup.ButtonCancel.PerformClick();
        setup.Close();
        // Only System was edited before Cancel, so checking it alone shows Cancel kept the saved
        // value.
        Assert.Equal(saved.Item1, MySettingsProperty.Settings.System);
    }

    [Fact]
    public void LoginWithoutUserIdOrPasswordStaysOpen()
    {
        var login = ShowLogin("", "lien2026");
        Assert.Equal(new[] { "Missing User ID" }, MessagesShownBy(login.OK.PerformClick));
        login.UsernameTextBox.Text = "QPGMR";
        // A single space still counts as a missing password.
        login.PasswordTextBox.Text = " ";
        Assert.Equal(new[] { "Missing Password" }, MessagesShownBy(login.OK.PerformClick));
        Assert.Equal(DialogResult.None, login.DialogResult);
        Assert.Null(login.Password);
        login.Close();
    }

    [Fact]
    public void LoginWithAWrongPasswordIsRefused()
    {
        var login = ShowLogin("QPGMR", "wrong");
        Assert.Equal(new[] { "Invalid User for Password" }, MessagesShownBy(login.OK.PerformClick));
        Assert.NotEqual(DialogResult.OK, login.DialogResult);
        login.Close();
    }

    [Fact]
    public void LoginWithAListedAccountSignsOn()
    {
        var login = ShowLogin(" qpgmr ", "lien2026");
        Assert.Empty(MessagesShownBy(login.OK.PerformClick));
        Assert.Equal(DialogResult.OK, login.DialogResult);
        Assert.Equal(("qpgmr", "lien2026"), (login.User, login.Password));
        login.Close();
    }

    private static Login ShowLogin(string user, string password)
    {
        // Fixing System to localhost keeps sign-on independent of whatever the setup test saved.
        MySettingsProperty.Settings.System = "localhost";
        var login = new Login();
        login.Show();
        login.UsernameTextBox.Text = user;
        login.PasswordTextBox.Text = password;
        return login;
    }

    // Runs the action, dismissing each message box it shows; returns their captions.
    private static List<string> MessagesShownBy(Action action)
    {
        var captions = new List<string>();
        // A modal box runs its own message loop, so this 50 ms timer still ticks while action is
        // blocked; if no box opens, action returns and the list stays empty.
        using var timer = new Timer() { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            // ToList snapshots the modal forms because closing one changes Application.OpenForms
            // mid-enumeration.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
            {
                captions.Add(box.Text);
                box.Close();
            }
        };
        timer.Start();
        action();
        return captions;
    }
}
