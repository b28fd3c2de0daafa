namespace RalneTec
{
    partial class ResolutionCheck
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
            this.labelHeader = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.panelScreens = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelHeader.Font = new System.Drawing.Font("Spartan MB", 14F, System.Drawing.FontStyle.Bold);
            this.labelHeader.ForeColor = System.Drawing.SystemColors.Control;
            this.labelHeader.Location = new System.Drawing.Point(19, 17);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(169, 27);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "WHICH MONITOR?";
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo.Font = new System.Drawing.Font("Spartan MB", 9F);
            this.labelInfo.ForeColor = System.Drawing.Color.FromArgb(83, 139, 206);
            this.labelInfo.Location = new System.Drawing.Point(22, 47);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(250, 17);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "PICK THE ONE ROCKET LEAGUE RUNS ON";
            // 
            // panelScreens
            // 
            this.panelScreens.BackColor = System.Drawing.Color.Transparent;
            this.panelScreens.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelScreens.Location = new System.Drawing.Point(22, 80);
            this.panelScreens.Name = "panelScreens";
            this.panelScreens.Size = new System.Drawing.Size(304, 100);
            this.panelScreens.TabIndex = 2;
            // 
            // ResolutionCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(17, 25, 70);
            this.BackgroundImage = global::RalneTec.Properties.Resources.Background_1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(348, 200);
            this.Controls.Add(this.panelScreens);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ResolutionCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RLSS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.FlowLayoutPanel panelScreens;
    }
}
