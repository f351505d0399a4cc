/*
 * Drives Form1 through its controls in xUnit tests, with a fresh shown form per test that is
 * disposed afterwards. Modal windows block the clicking call, so a timer that fires inside their
 * message loop finds and answers them. Upload tests start the stub host as a child process on a
 * free local port and point the upload setting at it before clicking.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AnonFiles_Uploader;
using AnonFiles_Uploader.Properties;
using Xunit;

public class Form1Tests : IDisposable
{
    private readonly Form1 form = new Form1();
    private Process host;

    public Form1Tests()
    {
        this.form.Show();
    }

    public void Dispose()
    {
        this.form.Dispose();
        // Only upload tests start a host, so this can be null.
        if (this.host != null)
            this.host.Kill();
    }

    // Starts the stand-in file host from stubs/ on a free port and points the upload setting at it.
    private void StartHost()
    {
        // Binding to port 0 makes the OS pick a free port, which is released again so the host can
        // take it.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/FileHost/bin/Debug/net10.0/FileHost.dll");
        this.host = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
        // Blocks until the host reports that it is listening, so later requests find it ready;
        // this needs the redirected output.
        while (!this.host.StandardOutput.ReadLine().Contains("Now listening")) { }
        // This changes the setting only in memory, sending the form's uploads to the stub.
        Settings.Default["UploadUrl"] = "http://localhost:" + port + "/api/hotlink";
    }

    private Control Find(string name)
    {
        // Searches nested controls too, and throws when no control has this name.
        return this.form.Controls.Find(name, true)[0];
    }

    // Clicks the button and hands the modal window that it opens to answer, from a timer.
    private void ClickAndAnswer(string button, Action<Form> answer)
    {
        // PerformClick does not return while the modal window is open, but that window's message
        // loop still fires this timer every 100 ms.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog != null)
            {
                timer.Stop();
                answer(dialog);
            }
        };
        timer.Start();
        ((Button)Find(button)).PerformClick();
        // Stops polling when the click opened no modal window.
        timer.Stop();
    }

    // Clicks the button, closes the message box that it shows and returns its text (a field of Mono's message box).
    private string ClickAndReadMessage(string button)
    {
        string message = null;
        ClickAndAnswer(button, dialog =>
        {
            message = dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            dialog.Close();
        });
        return message;
    }

    [Fact]
    public void StartLoadsHeaderPictureAndIcon()
    {
        Assert.Equal(444, ((PictureBox)Find("pictureBox1")).Image.Width);
        Assert.Equal(32, this.form.Icon.Width);
    }

    [Fact]
    public void PickFilePutsChosenPathInFileBox()
    {
        string path = Path.GetTempFileName();
        ClickAndAnswer("bFile", dialog =>
        {
            // Types the path into whichever combo box has focus, then confirms with Open.
            dialog.Controls.OfType<ComboBox>().First(c => c.Focused).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        });
        Assert.Equal(path, Find("tFile").Text);
    }

    [Fact]
    public void CopyPutsUrlOnClipboardAndSkipsEmptyUrl()
    {
        Find("tUrl").Text = "http://localhost/abc";
        ((Button)Find("bCopy")).PerformClick();
        Assert.Equal("http://localhost/abc", Clipboard.GetText());

        Find("tUrl").Text = "";
        ((Button)Find("bCopy")).PerformClick();
        // An empty URL is expected to leave the clipboard as it was.
        Assert.Equal("http://localhost/abc", Clipboard.GetText());
    }

    [Fact]
    public void UploadShowsLinkThatServesTheFile()
    {
        StartHost();
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "uploaded bytes");
        Find("tFile").Text = path;
        Assert.Equal("Information: The file was uploaded successfully", ClickAndReadMessage("bUpload"));
        // Fetches the shown link from the stub to check that it serves the written text.
        Assert.Equal("uploaded bytes", new WebClient().DownloadString(Find("tUrl").Text));
    }

    [Fact]
    public void UploadReportsAnswerWithoutLinkFailureAndMissingFile()
    {
        StartHost();
        // The temp file is empty, so the stub answers with its error text instead of a link, and
        // the form is expected to put that text in tUrl.
        Find("tFile").Text = Path.GetTempFileName();
        Assert.StartsWith("Error: The file is not uploaded. ", ClickAndReadMessage("bUpload"));
        Assert.Equal("Error: no file was sent", Find("tUrl").Text);

        // A missing file fails before any answer arrives, so tUrl keeps the earlier text.
        Find("tFile").Text = "/no/such/file";
        Assert.StartsWith("Error: Failed to upload file.", ClickAndReadMessage("bUpload"));
        Assert.Equal("Error: no file was sent", Find("tUrl").Text);

        // Both an empty box and the placeholder text count as no file selected.
        foreach (string text in new[] { "", "File..." })
        {
            Find("tFile").Text = text;
            Assert.Equal("Error: Select file to upload", ClickAndReadMessage("bUpload"));
        }
        Assert.Equal("Error: no file was sent", Find("tUrl").Text);
    }
}
