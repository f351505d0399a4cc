using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AnonFiles_Uploader.Properties;

namespace AnonFiles_Uploader
{
    partial class Form1
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private Button bFile;
        private TextBox tUrl;
        private TextBox tFile;
        private Button bUpload;
        private Button bCopy;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.pictureBox1 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.bCopy = new Button();
            this.bUpload = new Button();
            this.bFile = new Button();
            this.tUrl = new TextBox();
            this.tFile = new TextBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.header;
            this.pictureBox1.Location = new Point(2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(444, 151);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bCopy);
            this.groupBox1.Controls.Add(this.bUpload);
            this.groupBox1.Controls.Add(this.bFile);
            this.groupBox1.Controls.Add(this.tUrl);
            this.groupBox1.Controls.Add(this.tFile);
            this.groupBox1.Location = new Point(2, 159);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(444, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Upload File";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(61, 77);
            this.label1.Name = "label1";
            this.label1.Size = new Size(326, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Developed by Sample Dev - forum.example | Powered by anonfiles.com";
            // 
            // bCopy
            // 
            this.bCopy.Location = new Point(333, 47);
            this.bCopy.Name = "bCopy";
            this.bCopy.Size = new Size(101, 21);
            this.bCopy.TabIndex = 3;
            this.bCopy.Text = "Copy";
            this.bCopy.UseVisualStyleBackColor = true;
            this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
            // 
            // bUpload
            // 
            this.bUpload.Location = new Point(367, 20);
            this.bUpload.Name = "bUpload";
            this.bUpload.Size = new Size(67, 22);
            this.bUpload.TabIndex = 2;
            this.bUpload.Text = "Upload";
            this.bUpload.UseVisualStyleBackColor = true;
            this.bUpload.Click += new System.EventHandler(this.bUpload_Click);
            // 
            // bFile
            // 
            this.bFile.Location = new Point(333, 20);
            this.bFile.Name = "bFile";
            this.bFile.Size = new Size(29, 22);
            this.bFile.TabIndex = 1;
            this.bFile.Text = "...";
            this.bFile.UseVisualStyleBackColor = true;
            this.bFile.Click += new System.EventHandler(this.bFile_Click);
            // 
            // tUrl
            // 
            this.tUrl.Location = new Point(10, 47);
            this.tUrl.Name = "tUrl";
            this.tUrl.Size = new Size(317, 20);
            this.tUrl.TabIndex = 5;
            this.tUrl.Text = "Url...";
            // 
            // tFile
            // 
            this.tFile.Location = new Point(10, 21);
            this.tFile.Name = "tFile";
            this.tFile.Size = new Size(317, 20);
            this.tFile.TabIndex = 4;
            this.tFile.Text = "File...";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDark;
            this.ClientSize = new Size(448, 261);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AnonFiles Uploader | forum.example";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
