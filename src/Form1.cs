using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using MNLiens.My;

namespace MNLiens
{
    public partial class Form1 : Form
    {
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Setup = new Setup();
            Setup.ShowDialog();
        }

        private void ButtonSendFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();

            dialog.Multiselect = false;
            dialog.InitialDirectory = MyProject.Computer.FileSystem.SpecialDirectories.Desktop;
            if (dialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
                SendFile(dialog.FileName);
            dialog.Dispose();
        }

        private void SendFile(string f)
        {
            using (var login = new Login() { })
            {
                if (login.ShowDialog() == DialogResult.OK)
                {
                    var s = string.Format(@"{0}/mnliens.txt", MyProject.Computer.FileSystem.SpecialDirectories.Temp);
                    var writer = new System.IO.StreamWriter(s);
                    {


                        writer.WriteLine($"open {My.MySettingsProperty.Settings.System}");
                        writer.WriteLine($"{login.User}");
                        writer.WriteLine($"{login.Password}");
                        writer.WriteLine($@"cd {@"/" + My.MySettingsProperty.Settings.iasp}/alderia/proddata/{My.MySettingsProperty.Settings.DataLibrary}/mnliens");
                        writer.WriteLine($@"lcd ""{System.IO.Path.GetDirectoryName(f)}""");
                        writer.WriteLine(@"bin");
                        writer.WriteLine($"put \"{f}\" {$"CNS{DateTime.Now:yyyyMMdd}.csv"}");
                        writer.WriteLine(@"quit");
                        writer.Flush();
                        writer.Close();
                    }

                    s = $@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.bat";

                    writer = new System.IO.StreamWriter(s);
                    {
                        var bquote = $@"""{MyProject.Computer.FileSystem.SpecialDirectories.Temp + @"\mnliens.log"}""";
                        writer.WriteLine($@"ftp -s:{$@"""{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.txt"""} > {bquote}");
                        writer.Flush();
                        writer.Close();
                    }

                    var Proc = new Process();
                    Proc.StartInfo.UseShellExecute = false;
                    Proc.StartInfo.RedirectStandardOutput = true;
                    Proc.StartInfo.CreateNoWindow = true;
                    s = $@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.bat";
                    Proc.StartInfo.FileName = s;
                    var uploaded = false;
                    try
                    {
                        Proc.Start();
                        string output = Proc.StandardOutput.ReadToEnd();
                        Proc.WaitForExit();
                        uploaded = Array.Exists(System.IO.File.ReadAllLines($@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.log"), line => line.StartsWith("226"));
                    }
                    finally
                    {
                        System.IO.File.Delete($@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}/mnliens.txt");
                    }
                    if (uploaded)
                        MessageBox.Show("File successfully uploaded", "Upload Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show($@"File upload failed, see {MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.log", "Upload Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    return;
                }
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                var argfile = $@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}/mnliens.bat";
                System.IO.File.Delete(argfile);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            try
            {
                var argfile1 = $@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}/mnliens.txt";
                System.IO.File.Delete(argfile1);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            LabelVersion.Text = MyProject.Application.Info.Version.ToString();
        }
    }
}
