namespace RalneTec
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.labelProjectHeader = new System.Windows.Forms.Label();
            this.labelCompanyHeader = new System.Windows.Forms.Label();
            this.pButtonChangeMode = new System.Windows.Forms.PictureBox();
            this.labelCurrentMode = new System.Windows.Forms.Label();
            this.labelModeName = new System.Windows.Forms.Label();
            this.buttonUpdateMode = new System.Windows.Forms.Label();
            this.buttonConfiguration = new System.Windows.Forms.Label();
            this.panelTopBar = new System.Windows.Forms.Panel();
            this.buttonMinimize = new System.Windows.Forms.PictureBox();
            this.buttonExit = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonSetRLFolder = new System.Windows.Forms.Label();
            this.buttonSetScreenFiles = new System.Windows.Forms.Label();
            this.buttonTryAutoInstall = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pButtonChangeMode)).BeginInit();
            this.panelTopBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonExit)).BeginInit();
            this.SuspendLayout();
            // 
            // labelProjectHeader
            // 
            this.labelProjectHeader.AutoSize = true;
            this.labelProjectHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelProjectHeader.Font = new System.Drawing.Font("Spartan MB", 20F, System.Drawing.FontStyle.Bold);
            this.labelProjectHeader.ForeColor = System.Drawing.SystemColors.Control;
            this.labelProjectHeader.Location = new System.Drawing.Point(19, 33);
            this.labelProjectHeader.Name = "labelProjectHeader";
            this.labelProjectHeader.Size = new System.Drawing.Size(86, 39);
            this.labelProjectHeader.TabIndex = 4;
            this.labelProjectHeader.Text = "RLSS";
            // 
            // labelCompanyHeader
            // 
            this.labelCompanyHeader.AutoSize = true;
            this.labelCompanyHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelCompanyHeader.Font = new System.Drawing.Font("Spartan MB", 10F);
            this.labelCompanyHeader.ForeColor = System.Drawing.Color.FromArgb(83, 139, 206);
            this.labelCompanyHeader.Location = new System.Drawing.Point(22, 17);
            this.labelCompanyHeader.Name = "labelCompanyHeader";
            this.labelCompanyHeader.Size = new System.Drawing.Size(55, 20);
            this.labelCompanyHeader.TabIndex = 5;
            this.labelCompanyHeader.Text = "LENKS";
            // 
            // pButtonChangeMode
            // 
            this.pButtonChangeMode.BackColor = System.Drawing.Color.Transparent;
            this.pButtonChangeMode.Image = global::RalneTec.Properties.Resources.Missing_Data_Orange;
            this.pButtonChangeMode.Location = new System.Drawing.Point(26, 105);
            this.pButtonChangeMode.Name = "pButtonChangeMode";
            this.pButtonChangeMode.Size = new System.Drawing.Size(128, 95);
            this.pButtonChangeMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pButtonChangeMode.TabIndex = 8;
            this.pButtonChangeMode.TabStop = false;
            this.toolTip.SetToolTip(this.pButtonChangeMode, "Click to change modes");
            // 
            // labelCurrentMode
            // 
            this.labelCurrentMode.AutoSize = true;
            this.labelCurrentMode.BackColor = System.Drawing.Color.Transparent;
            this.labelCurrentMode.Font = new System.Drawing.Font("Spartan MB", 14F, System.Drawing.FontStyle.Bold);
            this.labelCurrentMode.ForeColor = System.Drawing.SystemColors.Control;
            this.labelCurrentMode.Location = new System.Drawing.Point(167, 127);
            this.labelCurrentMode.Name = "labelCurrentMode";
            this.labelCurrentMode.Size = new System.Drawing.Size(169, 27);
            this.labelCurrentMode.TabIndex = 9;
            this.labelCurrentMode.Text = "CURRENT MODE";
            // 
            // labelModeName
            // 
            this.labelModeName.AutoSize = true;
            this.labelModeName.BackColor = System.Drawing.Color.Transparent;
            this.labelModeName.Font = new System.Drawing.Font("Spartan MB", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModeName.ForeColor = System.Drawing.SystemColors.Control;
            this.labelModeName.Location = new System.Drawing.Point(207, 154);
            this.labelModeName.Name = "labelModeName";
            this.labelModeName.Size = new System.Drawing.Size(83, 27);
            this.labelModeName.TabIndex = 10;
            this.labelModeName.Text = "SINGLE";
            this.labelModeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonUpdateMode
            // 
            this.buttonUpdateMode.AutoSize = true;
            this.buttonUpdateMode.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpdateMode.Font = new System.Drawing.Font("Spartan MB", 10F);
            this.buttonUpdateMode.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonUpdateMode.Location = new System.Drawing.Point(141, 244);
            this.buttonUpdateMode.Name = "buttonUpdateMode";
            this.buttonUpdateMode.Size = new System.Drawing.Size(194, 20);
            this.buttonUpdateMode.TabIndex = 11;
            this.buttonUpdateMode.Text = "UPDATE 'MODE' SETTINGS";
            this.toolTip.SetToolTip(this.buttonUpdateMode, "Replace the stored file with the current file");
            // 
            // buttonConfiguration
            // 
            this.buttonConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonConfiguration.AutoSize = true;
            this.buttonConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.buttonConfiguration.Font = new System.Drawing.Font("Spartan MB", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfiguration.ForeColor = System.Drawing.Color.FromArgb(83, 139, 206);
            this.buttonConfiguration.Location = new System.Drawing.Point(208, 273);
            this.buttonConfiguration.Name = "buttonConfiguration";
            this.buttonConfiguration.Size = new System.Drawing.Size(127, 19);
            this.buttonConfiguration.TabIndex = 12;
            this.buttonConfiguration.Text = "CONFIGURATION";
            // 
            // panelTopBar
            // 
            this.panelTopBar.BackColor = System.Drawing.Color.Transparent;
            this.panelTopBar.Controls.Add(this.buttonMinimize);
            this.panelTopBar.Controls.Add(this.buttonExit);
            this.panelTopBar.Controls.Add(this.labelProjectHeader);
            this.panelTopBar.Controls.Add(this.labelCompanyHeader);
            this.panelTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopBar.Location = new System.Drawing.Point(0, 0);
            this.panelTopBar.Name = "panelTopBar";
            this.panelTopBar.Size = new System.Drawing.Size(348, 72);
            this.panelTopBar.TabIndex = 13;
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMinimize.Image = global::RalneTec.Properties.Resources.Circle;
            this.buttonMinimize.Location = new System.Drawing.Point(288, 21);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(15, 15);
            this.buttonMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.buttonMinimize.TabIndex = 15;
            this.buttonMinimize.TabStop = false;
            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.Transparent;
            this.buttonExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExit.Image = global::RalneTec.Properties.Resources.Circle;
            this.buttonExit.Location = new System.Drawing.Point(309, 21);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(15, 15);
            this.buttonExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.buttonExit.TabIndex = 14;
            this.buttonExit.TabStop = false;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 700;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(17, 25, 70);
            this.toolTip.ForeColor = System.Drawing.Color.White;
            // 
            // buttonSetRLFolder
            // 
            this.buttonSetRLFolder.AutoSize = true;
            this.buttonSetRLFolder.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetRLFolder.Font = new System.Drawing.Font("Spartan MB", 9F);
            this.buttonSetRLFolder.ForeColor = System.Drawing.Color.FromArgb(117, 127, 177);
            this.buttonSetRLFolder.Location = new System.Drawing.Point(147, 312);
            this.buttonSetRLFolder.Name = "buttonSetRLFolder";
            this.buttonSetRLFolder.Size = new System.Drawing.Size(189, 17);
            this.buttonSetRLFolder.TabIndex = 14;
            this.buttonSetRLFolder.Text = "SET ROCKET LEAGUE FOLDER";
            this.buttonSetRLFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSetScreenFiles
            // 
            this.buttonSetScreenFiles.AutoSize = true;
            this.buttonSetScreenFiles.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetScreenFiles.Font = new System.Drawing.Font("Spartan MB", 9F);
            this.buttonSetScreenFiles.ForeColor = System.Drawing.Color.FromArgb(117, 127, 177);
            this.buttonSetScreenFiles.Location = new System.Drawing.Point(217, 339);
            this.buttonSetScreenFiles.Name = "buttonSetScreenFiles";
            this.buttonSetScreenFiles.Size = new System.Drawing.Size(118, 17);
            this.buttonSetScreenFiles.TabIndex = 15;
            this.buttonSetScreenFiles.Text = "SET SCREEN FILES";
            this.buttonSetScreenFiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonTryAutoInstall
            // 
            this.buttonTryAutoInstall.AutoSize = true;
            this.buttonTryAutoInstall.BackColor = System.Drawing.Color.Transparent;
            this.buttonTryAutoInstall.Font = new System.Drawing.Font("Spartan MB", 9F);
            this.buttonTryAutoInstall.ForeColor = System.Drawing.Color.FromArgb(117, 127, 177);
            this.buttonTryAutoInstall.Location = new System.Drawing.Point(214, 365);
            this.buttonTryAutoInstall.Name = "buttonTryAutoInstall";
            this.buttonTryAutoInstall.Size = new System.Drawing.Size(122, 17);
            this.buttonTryAutoInstall.TabIndex = 16;
            this.buttonTryAutoInstall.Text = "TRY AUTO INSTALL";
            this.buttonTryAutoInstall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(17, 25, 70);
            this.BackgroundImage = global::RalneTec.Properties.Resources.Background_1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(348, 311);
            this.Controls.Add(this.buttonTryAutoInstall);
            this.Controls.Add(this.buttonSetScreenFiles);
            this.Controls.Add(this.buttonSetRLFolder);
            this.Controls.Add(this.panelTopBar);
            this.Controls.Add(this.buttonConfiguration);
            this.Controls.Add(this.buttonUpdateMode);
            this.Controls.Add(this.labelModeName);
            this.Controls.Add(this.labelCurrentMode);
            this.Controls.Add(this.pButtonChangeMode);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "Dorlemex's RLSS";
            ((System.ComponentModel.ISupportInitialize)(this.pButtonChangeMode)).EndInit();
            this.panelTopBar.ResumeLayout(false);
            this.panelTopBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelProjectHeader;
        private System.Windows.Forms.Label labelCompanyHeader;
        private System.Windows.Forms.PictureBox pButtonChangeMode;
        private System.Windows.Forms.Label labelCurrentMode;
        private System.Windows.Forms.Label labelModeName;
        private System.Windows.Forms.Label buttonUpdateMode;
        private System.Windows.Forms.Label buttonConfiguration;
        private System.Windows.Forms.Panel panelTopBar;
        private System.Windows.Forms.PictureBox buttonExit;
        private System.Windows.Forms.PictureBox buttonMinimize;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label buttonSetRLFolder;
        private System.Windows.Forms.Label buttonSetScreenFiles;
        private System.Windows.Forms.Label buttonTryAutoInstall;
    }
}
