/*
 * Shows a small borderless loading window: a white, single-bordered panel fills the form and holds
 * a stretched image above a bold, centered message label. The constructor runs InitializeComponent
 * first and then overrides the designer's size and positions, so that order must be kept.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;
using Solsatro.ToolKit.Properties;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// This form show a messagem with animation, to use in databse aperations...
    /// </summary>
    public class FRMCarregando : FmForm
    {
        private FmPictureBox picCaregando;
        private FmLabel lblCarregando;
        private FmPanel pnlForm;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This form show a messagem with animation, to use in databse aperations...
        /// </summary>
        /// <param name="mensagem">Text to show in form</param>
        public FRMCarregando(string mensagem)
        {
            InitializeComponent();

            // Shrinks the client area from the designer's 206x148 to 205x117. The docked panel
            // follows it, so the label at y 108 is moved up to 69.
            this.ClientSize = new Size(205, 117);
            this.lblCarregando.Location = new Point(6, 69);
            this.picCaregando.Location = new Point(83, 29);

            this.lblCarregando.Text = mensagem;
        }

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
            this.picCaregando = new FmPictureBox();
            this.lblCarregando = new FmLabel();
            this.pnlForm = new FmPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picCaregando)).BeginInit();
            this.pnlForm.SuspendLayout();
            this.SuspendLayout();

            this.picCaregando.Image = Resources.carregando1;
            this.picCaregando.InitialImage = Resources.carregando1;
            this.picCaregando.Location = new System.Drawing.Point(80, 41);
            this.picCaregando.Name = "picCaregando";
            this.picCaregando.Size = new System.Drawing.Size(38, 38);
            this.picCaregando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCaregando.TabIndex = 2;
            this.picCaregando.TabStop = false;

            this.lblCarregando.Font = new System.Drawing.Font("Gisha", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarregando.Location = new System.Drawing.Point(3, 108);
            this.lblCarregando.Name = "lblCarregando";
            this.lblCarregando.Size = new System.Drawing.Size(196, 18);
            this.lblCarregando.TabIndex = 1;
            this.lblCarregando.Text = "carregando";
            this.lblCarregando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pnlForm.BackColor = System.Drawing.Color.White;
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.lblCarregando);
            this.pnlForm.Controls.Add(this.picCaregando);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new Size(206, 148);
            this.pnlForm.TabIndex = 3;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = base.TransparencyKey;
            this.ClientSize = new Size(206, 148);
            this.ControlBox = false;
            this.Controls.Add(this.pnlForm);
            this.FormBorderStyle = FormBorderStyle.None;
            this.HelpButton = true;
            this.Name = "FRMCarregando";
            this.Opacity = 0.97;
            this.ShowInTaskbar = false;
            this.TransparencyKey = Color.FromArgb(50, 50, 50);
            ((System.ComponentModel.ISupportInitialize)(this.picCaregando)).EndInit();
            this.pnlForm.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
