namespace Solsatro.ToolKit
{
    using System.ComponentModel;

    partial class FmControlBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code
        [DefaultValue(typeof(System.Drawing.Color), "Transparent")] 
        public new System.Drawing.Color BackColor {
            get {
                return base.BackColor;               
            }
            set {
                base.BackColor = value;
            }
        }

        private void InitializeComponent()
        {           
            this.cmdConfig = new Solsatro.ToolKit.FmButton();
            this.cmdImprimir = new Solsatro.ToolKit.FmButton();
            this.cmdVideo = new Solsatro.ToolKit.FmButton();
            this.cmdEcrm = new Solsatro.ToolKit.FmButton();
            this.SuspendLayout();
            // 
            // cmdConfig
            // 
            this.cmdConfig.Location = new System.Drawing.Point(80, 0);
            this.cmdConfig.Name = "cmdConfig";
            this.cmdConfig.Size = new System.Drawing.Size(27, 25);
            this.cmdConfig.TabIndex = 3;
            this.cmdConfig.Text = "C";
            this.cmdConfig.UseVisualStyleBackColor = false;
            this.cmdConfig.Click += new System.EventHandler(this.cmdConfig_Click);
            this.cmdConfig.MouseEnter += new System.EventHandler(this.cmdConfig_MouseEnter);
            this.cmdConfig.MouseLeave += new System.EventHandler(this.cmdConfig_MouseLeave);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Location = new System.Drawing.Point(53, 0);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(27, 25);
            this.cmdImprimir.TabIndex = 2;
            this.cmdImprimir.Text = "I";
            this.cmdImprimir.UseVisualStyleBackColor = false;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimi_Click);
            this.cmdImprimir.MouseEnter += new System.EventHandler(this.cmdImprimir_MouseEnter);
            this.cmdImprimir.MouseLeave += new System.EventHandler(this.cmdImprimir_MouseLeave);
            // 
            // cmdVideo
            // 
            this.cmdVideo.Location = new System.Drawing.Point(26, 0);
            this.cmdVideo.Name = "cmdVideo";
            this.cmdVideo.Size = new System.Drawing.Size(27, 25);
            this.cmdVideo.TabIndex = 1;
            this.cmdVideo.Text = "V";
            this.cmdVideo.UseVisualStyleBackColor = false;
            this.cmdVideo.Click += new System.EventHandler(this.cmdVideo_Click);
            this.cmdVideo.MouseEnter += new System.EventHandler(this.cmdVideo_MouseEnter);
            this.cmdVideo.MouseLeave += new System.EventHandler(this.cmdVideo_MouseLeave);
            // 
            // cmdEcrm
            // 
            this.cmdEcrm.Location = new System.Drawing.Point(-1, 0);
            this.cmdEcrm.Name = "cmdEcrm";
            this.cmdEcrm.Size = new System.Drawing.Size(27, 25);
            this.cmdEcrm.TabIndex = 0;
            this.cmdEcrm.Text = "E";
            this.cmdEcrm.UseVisualStyleBackColor = false;
            this.cmdEcrm.Click += new System.EventHandler(this.cmdEcrm_Click);
            this.cmdEcrm.MouseEnter += new System.EventHandler(this.cmdEcrm_MouseEnter);
            this.cmdEcrm.MouseLeave += new System.EventHandler(this.cmdEcrm_MouseLeave);
            // 
            // FmControlBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // The buttons are placed by fixed pixel sizes: no font scaling (under Mono it fired Resize inside
            // InitializeComponent, before the constructor had read the sizes, and left the bar 0 high).
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cmdEcrm);
            this.Controls.Add(this.cmdConfig);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdVideo);
            this.Name = "FmControlBar";
            this.Size = new System.Drawing.Size(108, 25);
            this.Load += new System.EventHandler(this.FmControlBar_Load);
            this.Resize += new System.EventHandler(this.fmControlBar_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private Solsatro.ToolKit.FmButton cmdVideo;
        private Solsatro.ToolKit.FmButton cmdImprimir;
        private Solsatro.ToolKit.FmButton cmdConfig;
        private Solsatro.ToolKit.FmButton cmdEcrm;
    }
}
