namespace ColorProWheel
{
    partial class DiscoverNewPage1
    {
        private System.Windows.Forms.LinkLabel colorProAYOCLink;
        private System.Windows.Forms.LinkLabel colorProProductsLink;
        private System.Windows.Forms.LinkLabel colorProGDLink;

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorProAYOCLink = new System.Windows.Forms.LinkLabel();
            this.colorProProductsLink = new System.Windows.Forms.LinkLabel();
            this.colorProGDLink = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // colorProAYOCLink
            // 
            this.colorProAYOCLink.AutoSize = true;
            this.colorProAYOCLink.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.colorProAYOCLink.LinkColor = System.Drawing.Color.White;
            this.colorProAYOCLink.Location = new System.Drawing.Point(70, 100);
            this.colorProAYOCLink.Name = "colorProAYOCLink";
            this.colorProAYOCLink.Size = new System.Drawing.Size(150, 31);
            this.colorProAYOCLink.TabIndex = 1;
            this.colorProAYOCLink.TabStop = true;
            this.colorProAYOCLink.Text = "ColorPro";
            this.colorProAYOCLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.colorProAYOCLink_LinkClicked);
            // 
            // colorProProductsLink
            // 
            this.colorProProductsLink.AutoSize = true;
            this.colorProProductsLink.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.colorProProductsLink.LinkColor = System.Drawing.Color.White;
            this.colorProProductsLink.Location = new System.Drawing.Point(70, 150);
            this.colorProProductsLink.Name = "colorProProductsLink";
            this.colorProProductsLink.Size = new System.Drawing.Size(150, 31);
            this.colorProProductsLink.TabIndex = 2;
            this.colorProProductsLink.TabStop = true;
            this.colorProProductsLink.Text = "ColorPro Products";
            this.colorProProductsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.colorProProductsLink_LinkClicked);
            // 
            // colorProGDLink
            // 
            this.colorProGDLink.AutoSize = true;
            this.colorProGDLink.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.colorProGDLink.LinkColor = System.Drawing.Color.White;
            this.colorProGDLink.Location = new System.Drawing.Point(70, 200);
            this.colorProGDLink.Name = "colorProGDLink";
            this.colorProGDLink.Size = new System.Drawing.Size(150, 31);
            this.colorProGDLink.TabIndex = 3;
            this.colorProGDLink.TabStop = true;
            this.colorProGDLink.Text = "ColorPro Good Design";
            this.colorProGDLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.colorProGDLink_LinkClicked);
            // 
            // DiscoverNewPage1
            // 
            this.Controls.Add(this.colorProAYOCLink);
            this.Controls.Add(this.colorProProductsLink);
            this.Controls.Add(this.colorProGDLink);
            this.Name = "DiscoverNewPage1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
