/*
 * Lets the user pick a file, POST it to the address in Settings.Default.UploadUrl, and show the
 * server's reply in tUrl. bFile fills tFile from a file dialog, bUpload sends whatever path tFile
 * holds, and bCopy copies tUrl to the clipboard.
 */
using System;
using System.Windows.Forms;
using AnonFiles_Uploader.Properties;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace AnonFiles_Uploader
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void bFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "Select file to upload";
            file.RestoreDirectory = true;
            if (file.ShowDialog() == DialogResult.OK)
            {
                tFile.Text = file.FileName;
            }
        }

        private void bUpload_Click(object sender, EventArgs e)
        {
            // "File..." is the designer's placeholder text, so an untouched box counts as no file
            // chosen.
            if (tFile.Text != "File..." & tFile.Text != "")
            {
                try
                {
                    byte[] response;
                    using (WebClient web = new WebClient())
                        response = web.UploadFile(Settings.Default.UploadUrl, "POST", tFile.Text);
                    // The whole reply is shown, so on a rejected upload the server's own message
                    // stays visible here.
                    tUrl.Text = Encoding.UTF8.GetString(response, 0, response.Length);
                    if (Regex.IsMatch(tUrl.Text, "((?:http|https)(?::\\/{2}[\\w]+)(?:[\\/|\\.]?)(?:[^\\s\"]*))"))
                    {
                        MessageBox.Show("The file was uploaded successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        MessageBox.Show("The file is not uploaded. " + tUrl.Text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception)
                {
                    // Any exception lands here, and tUrl keeps its earlier text.
                    MessageBox.Show("Failed to upload file. Make sure the file does not exceed 500 mb weight and have internet connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                MessageBox.Show("Select file to upload", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void bCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so empty text is skipped, but the
            // initial "Url..." would still be copied.
            if (!string.IsNullOrEmpty(tUrl.Text))
                Clipboard.SetText(tUrl.Text);
        }
    }
}
