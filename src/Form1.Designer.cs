namespace DeviantArt_Information_Exporter
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1User = new System.Windows.Forms.Button();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.button2User = new System.Windows.Forms.Button();
            this.buttonDeviation2 = new System.Windows.Forms.Button();
            this.panelUser = new System.Windows.Forms.Panel();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.panelDeviation = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.buttonDeviation1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.buttonSetPath = new System.Windows.Forms.Button();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.panelExportPath = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTab2 = new System.Windows.Forms.Panel();
            this.buttonTab1 = new System.Windows.Forms.Button();
            this.buttonTab2 = new System.Windows.Forms.Button();
            this.panelDrag = new System.Windows.Forms.Panel();
            this.buttonMinimize = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonMaximize = new System.Windows.Forms.Button();
            this.panelTab1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelResize = new System.Windows.Forms.Panel();
            this.panelUser.SuspendLayout();
            this.panelDeviation.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.panelExportPath.SuspendLayout();
            this.panelTab2.SuspendLayout();
            this.panelDrag.SuspendLayout();
            this.panelTab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1User
            // 
            this.button1User.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.button1User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1User.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1User.Location = new System.Drawing.Point(2, 48);
            this.button1User.Name = "button1User";
            this.button1User.Size = new System.Drawing.Size(40, 30);
            this.button1User.TabIndex = 0;
            this.button1User.Tag = "TestMode";
            this.button1User.Text = "Test";
            this.button1User.UseVisualStyleBackColor = true;
            this.button1User.Click += new System.EventHandler(this.ButtonUser_Click);
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(2, 26);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(200, 20);
            this.textBoxUser.TabIndex = 2;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(310, 10);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(380, 320);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(202, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "URL or user name.";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(5, 50);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(42, 13);
            this.labelVersion.TabIndex = 5;
            this.labelVersion.Text = "Version";
            // 
            // button2User
            // 
            this.button2User.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.button2User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2User.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button2User.Location = new System.Drawing.Point(44, 48);
            this.button2User.Name = "button2User";
            this.button2User.Size = new System.Drawing.Size(80, 30);
            this.button2User.TabIndex = 11;
            this.button2User.Tag = "Export";
            this.button2User.Text = "Export";
            this.button2User.UseVisualStyleBackColor = true;
            this.button2User.Click += new System.EventHandler(this.ButtonUser_Click);
            // 
            // buttonDeviation2
            // 
            this.buttonDeviation2.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonDeviation2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeviation2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonDeviation2.Location = new System.Drawing.Point(44, 48);
            this.buttonDeviation2.Name = "buttonDeviation2";
            this.buttonDeviation2.Size = new System.Drawing.Size(80, 30);
            this.buttonDeviation2.TabIndex = 12;
            this.buttonDeviation2.Tag = "Export";
            this.buttonDeviation2.Text = "Export";
            this.buttonDeviation2.UseVisualStyleBackColor = true;
            this.buttonDeviation2.Click += new System.EventHandler(this.ButtonDeviation_Click);
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.checkBox4);
            this.panelUser.Controls.Add(this.textBoxUser);
            this.panelUser.Controls.Add(this.label2);
            this.panelUser.Controls.Add(this.button2User);
            this.panelUser.Controls.Add(this.button1User);
            this.panelUser.Location = new System.Drawing.Point(2, 2);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(300, 80);
            this.panelUser.TabIndex = 13;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(130, 50);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(79, 17);
            this.checkBox4.TabIndex = 16;
            this.checkBox4.Text = "Image Files";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // panelDeviation
            // 
            this.panelDeviation.Controls.Add(this.checkBox3);
            this.panelDeviation.Controls.Add(this.buttonDeviation1);
            this.panelDeviation.Controls.Add(this.checkBox1);
            this.panelDeviation.Controls.Add(this.label1);
            this.panelDeviation.Controls.Add(this.textBox2);
            this.panelDeviation.Controls.Add(this.buttonDeviation2);
            this.panelDeviation.Location = new System.Drawing.Point(2, 84);
            this.panelDeviation.Name = "panelDeviation";
            this.panelDeviation.Size = new System.Drawing.Size(300, 100);
            this.panelDeviation.TabIndex = 14;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(130, 50);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(139, 17);
            this.checkBox3.TabIndex = 15;
            this.checkBox3.Text = "Description HTML code";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // buttonDeviation1
            // 
            this.buttonDeviation1.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonDeviation1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeviation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonDeviation1.Location = new System.Drawing.Point(2, 48);
            this.buttonDeviation1.Name = "buttonDeviation1";
            this.buttonDeviation1.Size = new System.Drawing.Size(40, 30);
            this.buttonDeviation1.TabIndex = 14;
            this.buttonDeviation1.Tag = "TestMode";
            this.buttonDeviation1.Text = "Test";
            this.buttonDeviation1.UseVisualStyleBackColor = true;
            this.buttonDeviation1.Click += new System.EventHandler(this.ButtonDeviation_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(4, 80);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(207, 17);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.Text = "Image file (not original resolution in jpg)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "URL deviation.";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(2, 26);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(200, 20);
            this.textBox2.TabIndex = 12;
            // 
            // buttonOpenFolder
            // 
            this.buttonOpenFolder.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpenFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonOpenFolder.Location = new System.Drawing.Point(64, 54);
            this.buttonOpenFolder.Name = "buttonOpenFolder";
            this.buttonOpenFolder.Size = new System.Drawing.Size(80, 24);
            this.buttonOpenFolder.TabIndex = 15;
            this.buttonOpenFolder.Text = "Open Folder";
            this.buttonOpenFolder.UseVisualStyleBackColor = true;
            this.buttonOpenFolder.Click += new System.EventHandler(this.ButtonOpenFolder_Click);
            // 
            // panelOptions
            // 
            this.panelOptions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panelOptions.Controls.Add(this.checkBox2);
            this.panelOptions.Location = new System.Drawing.Point(2, 148);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(200, 50);
            this.panelOptions.TabIndex = 16;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(4, 30);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(116, 17);
            this.checkBox2.TabIndex = 18;
            this.checkBox2.Text = "New Window Style";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // buttonSetPath
            // 
            this.buttonSetPath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonSetPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSetPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSetPath.Location = new System.Drawing.Point(2, 54);
            this.buttonSetPath.Name = "buttonSetPath";
            this.buttonSetPath.Size = new System.Drawing.Size(60, 24);
            this.buttonSetPath.TabIndex = 16;
            this.buttonSetPath.Text = "Set Path";
            this.buttonSetPath.UseVisualStyleBackColor = true;
            this.buttonSetPath.Click += new System.EventHandler(this.ButtonSetPath_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonDefault.Location = new System.Drawing.Point(146, 54);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(152, 24);
            this.buttonDefault.TabIndex = 19;
            this.buttonDefault.Text = "Set Default Path and Folder";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.ButtonDefault_Click);
            // 
            // panelExportPath
            // 
            this.panelExportPath.Controls.Add(this.textBox3);
            this.panelExportPath.Controls.Add(this.buttonDefault);
            this.panelExportPath.Controls.Add(this.buttonSetPath);
            this.panelExportPath.Controls.Add(this.buttonOpenFolder);
            this.panelExportPath.Location = new System.Drawing.Point(2, 186);
            this.panelExportPath.Name = "panelExportPath";
            this.panelExportPath.Size = new System.Drawing.Size(300, 80);
            this.panelExportPath.TabIndex = 17;
            // 
            // textBox3
            // 
            this.textBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox3.Location = new System.Drawing.Point(2, 32);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(296, 20);
            this.textBox3.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(277, 26);
            this.label3.TabIndex = 18;
            this.label3.Text = "Exporter Help.\r\nIf the export system does not work, reboot your computer.";
            // 
            // panelTab2
            // 
            this.panelTab2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelTab2.Controls.Add(this.panelUser);
            this.panelTab2.Controls.Add(this.panelDeviation);
            this.panelTab2.Controls.Add(this.panelExportPath);
            this.panelTab2.Controls.Add(this.richTextBox1);
            this.panelTab2.Location = new System.Drawing.Point(0, 240);
            this.panelTab2.Name = "panelTab2";
            this.panelTab2.Size = new System.Drawing.Size(700, 340);
            this.panelTab2.TabIndex = 19;
            // 
            // buttonTab1
            // 
            this.buttonTab1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTab1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonTab1.Location = new System.Drawing.Point(0, 0);
            this.buttonTab1.Name = "buttonTab1";
            this.buttonTab1.Size = new System.Drawing.Size(80, 40);
            this.buttonTab1.TabIndex = 20;
            this.buttonTab1.Text = "Welcome";
            this.buttonTab1.UseVisualStyleBackColor = true;
            this.buttonTab1.Click += new System.EventHandler(this.ChangeTab_Click);
            // 
            // buttonTab2
            // 
            this.buttonTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTab2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonTab2.Location = new System.Drawing.Point(80, 0);
            this.buttonTab2.Name = "buttonTab2";
            this.buttonTab2.Size = new System.Drawing.Size(80, 40);
            this.buttonTab2.TabIndex = 21;
            this.buttonTab2.Text = "Exporter";
            this.buttonTab2.UseVisualStyleBackColor = true;
            this.buttonTab2.Click += new System.EventHandler(this.ChangeTab_Click);
            // 
            // panelDrag
            // 
            this.panelDrag.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelDrag.Controls.Add(this.buttonTab1);
            this.panelDrag.Controls.Add(this.buttonTab2);
            this.panelDrag.Controls.Add(this.buttonMinimize);
            this.panelDrag.Controls.Add(this.buttonClose);
            this.panelDrag.Controls.Add(this.buttonMaximize);
            this.panelDrag.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDrag.Location = new System.Drawing.Point(0, 0);
            this.panelDrag.Name = "panelDrag";
            this.panelDrag.Size = new System.Drawing.Size(700, 40);
            this.panelDrag.TabIndex = 22;
            this.panelDrag.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LabelDrag_MouseMove);
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonMinimize.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonMinimize.BackgroundImage = global::DeviantArt_Information_Exporter.Properties.Resources.ButtonMinimize;
            this.buttonMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinimize.Location = new System.Drawing.Point(610, 0);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(30, 30);
            this.buttonMinimize.TabIndex = 9;
            this.buttonMinimize.UseVisualStyleBackColor = false;
            this.buttonMinimize.Click += new System.EventHandler(this.ButtonMinimize_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonClose.BackgroundImage = global::DeviantArt_Information_Exporter.Properties.Resources.ButtonClose;
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(670, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(30, 30);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // buttonMaximize
            // 
            this.buttonMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonMaximize.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonMaximize.BackgroundImage = global::DeviantArt_Information_Exporter.Properties.Resources.ButtonMaximized;
            this.buttonMaximize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMaximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMaximize.Location = new System.Drawing.Point(640, 0);
            this.buttonMaximize.Name = "buttonMaximize";
            this.buttonMaximize.Size = new System.Drawing.Size(30, 30);
            this.buttonMaximize.TabIndex = 8;
            this.buttonMaximize.UseVisualStyleBackColor = false;
            this.buttonMaximize.Click += new System.EventHandler(this.ButtonMaximize_Click);
            // 
            // panelTab1
            // 
            this.panelTab1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelTab1.Controls.Add(this.button1);
            this.panelTab1.Controls.Add(this.pictureBox1);
            this.panelTab1.Controls.Add(this.panelOptions);
            this.panelTab1.Controls.Add(this.label3);
            this.panelTab1.Controls.Add(this.labelVersion);
            this.panelTab1.Controls.Add(this.label4);
            this.panelTab1.Location = new System.Drawing.Point(0, 40);
            this.panelTab1.Name = "panelTab1";
            this.panelTab1.Size = new System.Drawing.Size(700, 200);
            this.panelTab1.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 155, 255);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(204, 168);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(240, 30);
            this.button1.TabIndex = 19;
            this.button1.Text = "Subscribe to Valnovo Main YouTube channel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DeviantArt_Information_Exporter.Properties.Resources.DAIE_Logo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 40);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(400, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 31);
            this.label4.TabIndex = 20;
            this.label4.Text = "DEMO";
            // 
            // panelResize
            // 
            this.panelResize.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panelResize.BackgroundImage = global::DeviantArt_Information_Exporter.Properties.Resources.PanelResize;
            this.panelResize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelResize.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panelResize.Location = new System.Drawing.Point(680, 580);
            this.panelResize.Name = "panelResize";
            this.panelResize.Size = new System.Drawing.Size(18, 18);
            this.panelResize.TabIndex = 7;
            this.panelResize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelResize_MouseMove);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.panelDrag);
            this.Controls.Add(this.panelTab2);
            this.Controls.Add(this.panelResize);
            this.Controls.Add(this.panelTab1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "Form1";
            this.Text = "DeviantArt Information Exporter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panelUser.ResumeLayout(false);
            this.panelUser.PerformLayout();
            this.panelDeviation.ResumeLayout(false);
            this.panelDeviation.PerformLayout();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.panelExportPath.ResumeLayout(false);
            this.panelExportPath.PerformLayout();
            this.panelTab2.ResumeLayout(false);
            this.panelDrag.ResumeLayout(false);
            this.panelTab1.ResumeLayout(false);
            this.panelTab1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button1User;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Panel panelResize;
        private System.Windows.Forms.Button buttonMaximize;
        private System.Windows.Forms.Button buttonMinimize;
        private System.Windows.Forms.Button button2User;
        private System.Windows.Forms.Button buttonDeviation2;
        private System.Windows.Forms.Panel panelUser;
        private System.Windows.Forms.Panel panelDeviation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button buttonOpenFolder;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.Button buttonSetPath;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button buttonDeviation1;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.Panel panelExportPath;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelTab2;
        private System.Windows.Forms.Button buttonTab1;
        private System.Windows.Forms.Button buttonTab2;
        private System.Windows.Forms.Panel panelDrag;
        private System.Windows.Forms.Panel panelTab1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
    }
}
