using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnonFiles_Uploader;
using Xunit;

public class Form1Tests
{
    private readonly Form1 form = new Form1();

    public Form1Tests()
    {
        this.form.Show();
    }

    private Control Find(string name)
    {
        return this.form.Controls.Find(name, true)[0];
    }

    // Clicks the button and hands the modal window that it opens to answer, from a timer.
    private void ClickAndAnswer(string button, Action<Form> answer)
    {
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
        timer.Stop();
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
        Assert.Equal("http://localhost/abc", Clipboard.GetText());
    }
}
