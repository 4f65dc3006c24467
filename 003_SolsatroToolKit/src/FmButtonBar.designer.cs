namespace Solsatro.ToolKit
{
    partial class FmButtonBar
    {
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAlterar = new Solsatro.ToolKit.FmButton();
            this.cmdCancelar = new Solsatro.ToolKit.FmButton();
            this.cmdSair = new Solsatro.ToolKit.FmButton();
            this.cmdExcluir = new Solsatro.ToolKit.FmButton();
            this.cmdGravar = new Solsatro.ToolKit.FmButton();
            this.cmdNovo = new Solsatro.ToolKit.FmButton();
            this.SuspendLayout();
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdAlterar.Location = new System.Drawing.Point(56, 0);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new System.Drawing.Size(57, 40);
            this.cmdAlterar.TabIndex = 110002;
            this.cmdAlterar.Text = "alterar";
            this.cmdAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdAlterar.UseVisualStyleBackColor = false;
            this.cmdAlterar.Click += new System.EventHandler(this.cmdAlterar_Click);
            this.cmdAlterar.MouseEnter += new System.EventHandler(this.cmdAlterar_MouseEnter);
            this.cmdAlterar.MouseLeave += new System.EventHandler(this.cmdAlterar_MouseLeave);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCancelar.Location = new System.Drawing.Point(224, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(57, 40);
            this.cmdCancelar.TabIndex = 110005;
            this.cmdCancelar.Text = "cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCancelar.UseVisualStyleBackColor = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.MouseEnter += new System.EventHandler(this.cmdCancelar_MouseEnter);
            this.cmdCancelar.MouseLeave += new System.EventHandler(this.cmdCancelar_MouseLeave);
            // 
            // cmdSair
            // 
            this.cmdSair.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSair.Location = new System.Drawing.Point(280, 0);
            this.cmdSair.Name = "cmdSair";
            this.cmdSair.Size = new System.Drawing.Size(57, 40);
            this.cmdSair.TabIndex = 110006;
            this.cmdSair.Text = "sair";
            this.cmdSair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdSair.UseVisualStyleBackColor = false;
            this.cmdSair.Click += new System.EventHandler(this.cmdSair_Click);
            this.cmdSair.MouseEnter += new System.EventHandler(this.cmdSair_MouseEnter);
            this.cmdSair.MouseLeave += new System.EventHandler(this.cmdSair_MouseLeave);
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdExcluir.Location = new System.Drawing.Point(112, 0);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new System.Drawing.Size(57, 40);
            this.cmdExcluir.TabIndex = 110003;
            this.cmdExcluir.Text = "excluir";
            this.cmdExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdExcluir.UseVisualStyleBackColor = false;
            this.cmdExcluir.Click += new System.EventHandler(this.cmdExcluir_Click);
            this.cmdExcluir.MouseEnter += new System.EventHandler(this.cmdExcluir_MouseEnter);
            this.cmdExcluir.MouseLeave += new System.EventHandler(this.cmdExcluir_MouseLeave);
            // 
            // cmdGravar
            // 
            this.cmdGravar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdGravar.Location = new System.Drawing.Point(168, 0);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(57, 40);
            this.cmdGravar.TabIndex = 110004;
            this.cmdGravar.Text = "gravar";
            this.cmdGravar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdGravar.UseVisualStyleBackColor = false;
            this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
            this.cmdGravar.MouseEnter += new System.EventHandler(this.cmdGravar_MouseEnter);
            this.cmdGravar.MouseLeave += new System.EventHandler(this.cmdGravar_MouseLeave);
            // 
            // cmdNovo
            // 
            this.cmdNovo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdNovo.Location = new System.Drawing.Point(0, 0);
            this.cmdNovo.Name = "cmdNovo";
            this.cmdNovo.Size = new System.Drawing.Size(57, 40);
            this.cmdNovo.TabIndex = 110001;
            this.cmdNovo.Text = "novo";
            this.cmdNovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdNovo.UseVisualStyleBackColor = false;
            this.cmdNovo.Click += new System.EventHandler(this.cmdNovo_Click);
            this.cmdNovo.MouseEnter += new System.EventHandler(this.cmdNovo_MouseEnter);
            this.cmdNovo.MouseLeave += new System.EventHandler(this.cmdNovo_MouseLeave);
            // 
            // FmButtonBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // The buttons are placed by fixed pixel sizes: no font scaling (under Mono it fired Resize inside
            // InitializeComponent, before the constructor had read the sizes, and left the bar 0 high).
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdSair);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdGravar);
            this.Controls.Add(this.cmdNovo);
            this.Name = "FmButtonBar";
            this.Size = new System.Drawing.Size(337, 40);
            this.Load += new System.EventHandler(this.BarraBotoes_Load);
            this.Resize += new System.EventHandler(this.BarraBotoes_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private FmButton cmdSair;
        private FmButton cmdCancelar;
        private FmButton cmdExcluir;
        private FmButton cmdGravar;
        private FmButton cmdNovo;
        private FmButton cmdAlterar;
    }
}
