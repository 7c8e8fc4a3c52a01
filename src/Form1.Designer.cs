namespace ColorProWheel
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;

        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label discoverLbl;
        private System.Windows.Forms.Label featurelbl;
        private System.Windows.Forms.Label infoLbl;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label photoshoplbl;
        private System.Windows.Forms.Label captureonelbl;
        private System.Windows.Forms.Panel ColorProlPanel;
        private System.Windows.Forms.PictureBox previousPageBtn;
        private System.Windows.Forms.PictureBox nextpageBtn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem colorProIntegrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem photoshopToolStripMenuItem;
        private System.Windows.Forms.PictureBox photoshop_pictureBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ToolStripMenuItem contactSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem premiereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem captureOneToolStripMenuItem;
        private System.Windows.Forms.Label premierelb1;
        private System.Windows.Forms.PictureBox premiere_pictureBox;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.discoverLbl = new System.Windows.Forms.Label();
            this.featurelbl = new System.Windows.Forms.Label();
            this.infoLbl = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.photoshoplbl = new System.Windows.Forms.Label();
            this.captureonelbl = new System.Windows.Forms.Label();
            this.ColorProlPanel = new System.Windows.Forms.Panel();
            this.previousPageBtn = new System.Windows.Forms.PictureBox();
            this.nextpageBtn = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.colorProIntegrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.photoshopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.premiereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.photoshop_pictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.premierelb1 = new System.Windows.Forms.Label();
            this.premiere_pictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.ColorProlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previousPageBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextpageBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoshop_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.premiere_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.RowTemplate.Height = 29;
            this.dataGridView1.Size = new System.Drawing.Size(223, 710);
            this.dataGridView1.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // discoverLbl
            // 
            this.discoverLbl.AutoSize = true;
            this.discoverLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.discoverLbl.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.discoverLbl.ForeColor = System.Drawing.Color.White;
            this.discoverLbl.Location = new System.Drawing.Point(10, 130);
            this.discoverLbl.MinimumSize = new System.Drawing.Size(197, 33);
            this.discoverLbl.Name = "discoverLbl";
            this.discoverLbl.Size = new System.Drawing.Size(197, 33);
            this.discoverLbl.TabIndex = 8;
            this.discoverLbl.Text = "Discover";
            this.discoverLbl.Click += new System.EventHandler(this.discoverLbl_Click);
            // 
            // featurelbl
            // 
            this.featurelbl.AutoSize = true;
            this.featurelbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.featurelbl.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.featurelbl.ForeColor = System.Drawing.Color.White;
            this.featurelbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.featurelbl.Location = new System.Drawing.Point(10, 186);
            this.featurelbl.MinimumSize = new System.Drawing.Size(197, 33);
            this.featurelbl.Name = "featurelbl";
            this.featurelbl.Size = new System.Drawing.Size(197, 33);
            this.featurelbl.TabIndex = 9;
            this.featurelbl.Text = "Feature       ";
            this.featurelbl.Click += new System.EventHandler(this.featurelbl_Click);
            // 
            // infoLbl
            // 
            this.infoLbl.AutoSize = true;
            this.infoLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.infoLbl.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.infoLbl.ForeColor = System.Drawing.Color.White;
            this.infoLbl.Location = new System.Drawing.Point(10, 241);
            this.infoLbl.MinimumSize = new System.Drawing.Size(197, 33);
            this.infoLbl.Name = "infoLbl";
            this.infoLbl.Size = new System.Drawing.Size(197, 33);
            this.infoLbl.TabIndex = 10;
            this.infoLbl.Text = "Information ";
            this.infoLbl.Visible = false;
            this.infoLbl.Click += new System.EventHandler(this.infoLbl_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::ColorProWheel.Properties.Resources.image;
            this.pictureBox3.Location = new System.Drawing.Point(-7, 653);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(230, 4);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.label2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 672);
            this.label2.MinimumSize = new System.Drawing.Size(195, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 31);
            this.label2.TabIndex = 12;
            this.label2.Text = "color.vendor.example";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.label4.Font = new System.Drawing.Font("Microsoft JhengHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.label4.Location = new System.Drawing.Point(10, 295);
            this.label4.MinimumSize = new System.Drawing.Size(78, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 31);
            this.label4.TabIndex = 14;
            this.label4.Text = "SOFTWARE";
            // 
            // photoshoplbl
            // 
            this.photoshoplbl.AutoSize = true;
            this.photoshoplbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.photoshoplbl.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.photoshoplbl.ForeColor = System.Drawing.Color.White;
            this.photoshoplbl.Location = new System.Drawing.Point(10, 326);
            this.photoshoplbl.MinimumSize = new System.Drawing.Size(197, 33);
            this.photoshoplbl.Name = "photoshoplbl";
            this.photoshoplbl.Size = new System.Drawing.Size(197, 33);
            this.photoshoplbl.TabIndex = 15;
            this.photoshoplbl.Text = "Photoshop";
            this.photoshoplbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.photoshoplbl.Click += new System.EventHandler(this.photoshoplbl_Click);
            // 
            // captureonelbl
            // 
            this.captureonelbl.AutoSize = true;
            this.captureonelbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.captureonelbl.Font = new System.Drawing.Font("Microsoft JhengHei UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.captureonelbl.ForeColor = System.Drawing.Color.White;
            this.captureonelbl.Location = new System.Drawing.Point(13, 417);
            this.captureonelbl.MinimumSize = new System.Drawing.Size(197, 33);
            this.captureonelbl.Name = "captureonelbl";
            this.captureonelbl.Size = new System.Drawing.Size(197, 33);
            this.captureonelbl.TabIndex = 16;
            this.captureonelbl.Text = "Capture One";
            this.captureonelbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.captureonelbl.Click += new System.EventHandler(this.captureonelbl_Click);
            // 
            // ColorProlPanel
            // 
            this.ColorProlPanel.Controls.Add(this.previousPageBtn);
            this.ColorProlPanel.Controls.Add(this.nextpageBtn);
            this.ColorProlPanel.Location = new System.Drawing.Point(221, 0);
            this.ColorProlPanel.Margin = new System.Windows.Forms.Padding(2);
            this.ColorProlPanel.Name = "ColorProlPanel";
            this.ColorProlPanel.Size = new System.Drawing.Size(877, 716);
            this.ColorProlPanel.TabIndex = 17;
            // 
            // previousPageBtn
            // 
            this.previousPageBtn.BackColor = System.Drawing.Color.Transparent;
            this.previousPageBtn.Image = global::ColorProWheel.Properties.Resources.Arrow_Left;
            this.previousPageBtn.Location = new System.Drawing.Point(6, 333);
            this.previousPageBtn.Name = "previousPageBtn";
            this.previousPageBtn.Size = new System.Drawing.Size(50, 52);
            this.previousPageBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previousPageBtn.TabIndex = 9;
            this.previousPageBtn.TabStop = false;
            this.previousPageBtn.Click += new System.EventHandler(this.previousPageBtn_Click);
            // 
            // nextpageBtn
            // 
            this.nextpageBtn.BackColor = System.Drawing.Color.Transparent;
            this.nextpageBtn.Image = global::ColorProWheel.Properties.Resources.Arrow_Right;
            this.nextpageBtn.Location = new System.Drawing.Point(815, 333);
            this.nextpageBtn.Name = "nextpageBtn";
            this.nextpageBtn.Size = new System.Drawing.Size(50, 52);
            this.nextpageBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nextpageBtn.TabIndex = 8;
            this.nextpageBtn.TabStop = false;
            this.nextpageBtn.Click += new System.EventHandler(this.nextpageBtn_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 20);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(218, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "ColorPro Integrate";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnNotifyIconClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AllowDrop = true;
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.colorProIntegrateToolStripMenuItem,
            this.toolStripMenuItem1,
            this.contactSupportToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.MinimumSize = new System.Drawing.Size(181, 114);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 114);
            // 
            // colorProIntegrateToolStripMenuItem
            // 
            this.colorProIntegrateToolStripMenuItem.Name = "colorProIntegrateToolStripMenuItem";
            this.colorProIntegrateToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.colorProIntegrateToolStripMenuItem.Text = "ColorPro Integrate";
            this.colorProIntegrateToolStripMenuItem.Click += new System.EventHandler(this.colorProIntegrateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.photoshopToolStripMenuItem,
            this.premiereToolStripMenuItem,
            this.captureOneToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem1.Text = "Software";
            this.toolStripMenuItem1.DropDownOpening += new System.EventHandler(this.OnToolStripMenuItemDropDownOpening);
            // 
            // photoshopToolStripMenuItem
            // 
            this.photoshopToolStripMenuItem.Image = global::ColorProWheel.Properties.Resources.Photoshop;
            this.photoshopToolStripMenuItem.Name = "photoshopToolStripMenuItem";
            this.photoshopToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.photoshopToolStripMenuItem.Text = "Adobe Photoshop";
            // 
            // premiereToolStripMenuItem
            // 
            this.premiereToolStripMenuItem.Image = global::ColorProWheel.Properties.Resources.premiere;
            this.premiereToolStripMenuItem.Name = "premiereToolStripMenuItem";
            this.premiereToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.premiereToolStripMenuItem.Text = "Premiere";
            // 
            // captureOneToolStripMenuItem
            // 
            this.captureOneToolStripMenuItem.Image = global::ColorProWheel.Properties.Resources.CaptureOne;
            this.captureOneToolStripMenuItem.Name = "captureOneToolStripMenuItem";
            this.captureOneToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.captureOneToolStripMenuItem.Text = "Capture One";
            // 
            // contactSupportToolStripMenuItem
            // 
            this.contactSupportToolStripMenuItem.Name = "contactSupportToolStripMenuItem";
            this.contactSupportToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.contactSupportToolStripMenuItem.Text = "Contact support";
            this.contactSupportToolStripMenuItem.Click += new System.EventHandler(this.contactSupportToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.closeToolStripMenuItem.Text = "Quit";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItemClick);
            // 
            // photoshop_pictureBox
            // 
            this.photoshop_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("photoshop_pictureBox.Image")));
            this.photoshop_pictureBox.Location = new System.Drawing.Point(13, 329);
            this.photoshop_pictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.photoshop_pictureBox.Name = "photoshop_pictureBox";
            this.photoshop_pictureBox.Size = new System.Drawing.Size(25, 26);
            this.photoshop_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.photoshop_pictureBox.TabIndex = 19;
            this.photoshop_pictureBox.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(13, 420);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 26);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            // 
            // premierelb1
            // 
            this.premierelb1.AutoSize = true;
            this.premierelb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(44)))), ((int)(((byte)(58)))));
            this.premierelb1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.premierelb1.ForeColor = System.Drawing.Color.White;
            this.premierelb1.Location = new System.Drawing.Point(10, 372);
            this.premierelb1.MinimumSize = new System.Drawing.Size(197, 33);
            this.premierelb1.Name = "premierelb1";
            this.premierelb1.Size = new System.Drawing.Size(197, 33);
            this.premierelb1.TabIndex = 20;
            this.premierelb1.Text = "Premiere   ";
            this.premierelb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.premierelb1.Click += new System.EventHandler(this.premierelb1_Click);
            // 
            // premiere_pictureBox
            // 
            this.premiere_pictureBox.Image = global::ColorProWheel.Properties.Resources.PremiereIcon;
            this.premiere_pictureBox.Location = new System.Drawing.Point(13, 375);
            this.premiere_pictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.premiere_pictureBox.Name = "premiere_pictureBox";
            this.premiere_pictureBox.Size = new System.Drawing.Size(25, 26);
            this.premiere_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.premiere_pictureBox.TabIndex = 21;
            this.premiere_pictureBox.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(18)))), ((int)(((byte)(26)))));
            this.ClientSize = new System.Drawing.Size(1099, 717);
            this.Controls.Add(this.premiere_pictureBox);
            this.Controls.Add(this.premierelb1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.photoshop_pictureBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ColorProlPanel);
            this.Controls.Add(this.captureonelbl);
            this.Controls.Add(this.photoshoplbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.infoLbl);
            this.Controls.Add(this.featurelbl);
            this.Controls.Add(this.discoverLbl);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1115, 756);
            this.MinimumSize = new System.Drawing.Size(1115, 756);
            this.Name = "Form1";
            this.Text = "ColorPro Integrate";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ColorProlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previousPageBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextpageBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.photoshop_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.premiere_pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private void ButtonInitialize()
        {
            this.photoshopToolStripMenuItem.Click += new System.EventHandler(this.photoshopToolStripMenuItem_Click);
            this.premiereToolStripMenuItem.Click += new System.EventHandler(this.premiereToolStripMenuItem_Click);
            this.captureOneToolStripMenuItem.Click += new System.EventHandler(this.captureOneToolStripMenuItem_Click);
        }
    }
}
