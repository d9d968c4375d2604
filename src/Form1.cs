/*
 * Uploads one user-chosen file by FTP. The Send File button picks the file, and SendFile gets
 * credentials from Login, writes an FTP command script and a batch file to the user's temp folder,
 * runs the batch without a window, and reports the result by scanning the log it produced. Saved
 * settings supply the host and the remote path segments. The script and batch have fixed names, so
 * FormClosing deletes both. The log is kept so the failure message can point to it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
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
            var setup = new Setup();
            setup.ShowDialog();
        }

        private void ButtonSendFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();

            dialog.Multiselect = false;
            // Starts in the Desktop folder; with Multiselect off, FileName holds exactly one path.
            dialog.InitialDirectory = MyProject.Computer.FileSystem.SpecialDirectories.Desktop;
            if (dialog.ShowDialog() == DialogResult.OK)
                SendFile(dialog.FileName);
            dialog.Dispose();
        }

        private void SendFile(string fileName)
        {
            using (var login = new Login())
            {
                if (login.ShowDialog() == DialogResult.OK)
                {
                    // ftp reads these lines in order: open the host, answer the user and password
                    // prompts, change the remote directory, set the local directory to the file's
                    // folder, switch to binary, then upload.
                    var path = $"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}/mnliens.txt";
                    var writer = new System.IO.StreamWriter(path);
                    writer.WriteLine($"open {MySettingsProperty.Settings.System}");
                    writer.WriteLine(login.User);
                    writer.WriteLine(login.Password);
                    writer.WriteLine($"cd /{MySettingsProperty.Settings.iasp}/alderia/proddata/{MySettingsProperty.Settings.DataLibrary}/mnliens");
                    writer.WriteLine($@"lcd ""{System.IO.Path.GetDirectoryName(fileName)}""");
                    writer.WriteLine("bin");
                    // The remote name is CNS plus today's yyyyMMdd date, so two uploads on the
                    // same day use the same name.
                    writer.WriteLine($"put \"{fileName}\" CNS{DateTime.Now:yyyyMMdd}.csv");
                    writer.WriteLine("quit");
                    writer.Flush();
                    writer.Close();

                    path = $@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.bat";

                    writer = new System.IO.StreamWriter(path);
                    // The -s option makes ftp run the script; its console output goes to the log,
                    // which is the only output checked afterward.
                    writer.WriteLine($@"ftp -s:""{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.txt"" > ""{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.log""");
                    writer.Flush();
                    writer.Close();

                    var process = new Process();
                    // RedirectStandardOutput needs UseShellExecute off. Standard output is read to
                    // the end before WaitForExit.
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.FileName = path;
                    var uploaded = false;
                    try
                    {
                        process.Start();
                        process.StandardOutput.ReadToEnd();
                        process.WaitForExit();
                        // Success means some log line starts with 226, the FTP reply sent after a
                        // completed transfer.
                        uploaded = Array.Exists(System.IO.File.ReadAllLines($@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.log"), line => line.StartsWith("226"));
                    }
                    finally
                    {
                        // The script is deleted whether or not the run succeeded; the batch stays
                        // until the form closes.
                        System.IO.File.Delete($@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}/mnliens.txt");
                    }
                    if (uploaded)
                        MessageBox.Show("File successfully uploaded", "Upload Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show($@"File upload failed, see {MyProject.Computer.FileSystem.SpecialDirectories.Temp}\mnliens.log", "Upload Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Each delete has its own try, so a failure on one does not skip the other.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                System.IO.File.Delete($@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}/mnliens.bat");
            }
            catch (Exception)
            {
            }

            try
            {
                System.IO.File.Delete($@"{MyProject.Computer.FileSystem.SpecialDirectories.Temp}/mnliens.txt");
            }
            catch (Exception)
            {
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            LabelVersion.Text = MyProject.Application.Info.Version.ToString();
        }
    }
}
