namespace selrorex
{
    partial class dashBoard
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
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.Centro = new System.Windows.Forms.Panel();
            this.cargando = new CircularProgressBar.CircularProgressBar();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.lblSubtitulo = new System.Windows.Forms.Label();
            this.icoIcono = new FontAwesome.Sharp.IconPictureBox();
            this.PanelSuperior.SuspendLayout();
            this.Centro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icoIcono)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.PanelSuperior.Controls.Add(this.lblTitulo);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(566, 54);
            this.PanelSuperior.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 8);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(566, 42);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Titulo";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Centro
            // 
            this.Centro.BackColor = System.Drawing.Color.White;
            this.Centro.Controls.Add(this.cargando);
            this.Centro.Controls.Add(this.lblCantidad);
            this.Centro.Controls.Add(this.lblSubtitulo);
            this.Centro.Controls.Add(this.icoIcono);
            this.Centro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Centro.Location = new System.Drawing.Point(0, 54);
            this.Centro.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Centro.Name = "Centro";
            this.Centro.Size = new System.Drawing.Size(566, 274);
            this.Centro.TabIndex = 1;
            this.Centro.Paint += new System.Windows.Forms.PaintEventHandler(this.Centro_Paint);
            // 
            // cargando
            // 
            this.cargando.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cargando.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.cargando.AnimationSpeed = 500;
            this.cargando.BackColor = System.Drawing.Color.Transparent;
            this.cargando.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cargando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cargando.InnerColor = System.Drawing.Color.Transparent;
            this.cargando.InnerMargin = 0;
            this.cargando.InnerWidth = 0;
            this.cargando.Location = new System.Drawing.Point(334, 92);
            this.cargando.MarqueeAnimationSpeed = 2000;
            this.cargando.Name = "cargando";
            this.cargando.OuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.cargando.OuterMargin = -11;
            this.cargando.OuterWidth = 8;
            this.cargando.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(251)))), ((int)(((byte)(50)))));
            this.cargando.ProgressWidth = 14;
            this.cargando.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 4.125F);
            this.cargando.Size = new System.Drawing.Size(106, 103);
            this.cargando.StartAngle = 270;
            this.cargando.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.cargando.SubscriptColor = System.Drawing.Color.Gray;
            this.cargando.SubscriptMargin = new System.Windows.Forms.Padding(0);
            this.cargando.SubscriptText = "";
            this.cargando.SuperscriptColor = System.Drawing.Color.Gray;
            this.cargando.SuperscriptMargin = new System.Windows.Forms.Padding(0);
            this.cargando.SuperscriptText = "";
            this.cargando.TabIndex = 11;
            this.cargando.TextMargin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cargando.Value = 67;
            this.cargando.Click += new System.EventHandler(this.cargando_Click);
            // 
            // lblCantidad
            // 
            this.lblCantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.Location = new System.Drawing.Point(224, 102);
            this.lblCantidad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(342, 94);
            this.lblCantidad.TabIndex = 2;
            this.lblCantidad.Text = "9999";
            this.lblCantidad.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCantidad.Click += new System.EventHandler(this.lblCantidad_Click);
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitulo.Location = new System.Drawing.Point(224, 37);
            this.lblSubtitulo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Size = new System.Drawing.Size(342, 35);
            this.lblSubtitulo.TabIndex = 1;
            this.lblSubtitulo.Text = "Subtitulo";
            this.lblSubtitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // icoIcono
            // 
            this.icoIcono.BackColor = System.Drawing.Color.White;
            this.icoIcono.ForeColor = System.Drawing.SystemColors.ControlText;
            this.icoIcono.IconChar = FontAwesome.Sharp.IconChar.Film;
            this.icoIcono.IconColor = System.Drawing.SystemColors.ControlText;
            this.icoIcono.IconSize = 174;
            this.icoIcono.Location = new System.Drawing.Point(45, 57);
            this.icoIcono.Margin = new System.Windows.Forms.Padding(0);
            this.icoIcono.Name = "icoIcono";
            this.icoIcono.Size = new System.Drawing.Size(174, 178);
            this.icoIcono.TabIndex = 0;
            this.icoIcono.TabStop = false;
            // 
            // dashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Centro);
            this.Controls.Add(this.PanelSuperior);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "dashBoard";
            this.Size = new System.Drawing.Size(566, 328);
            this.PanelSuperior.ResumeLayout(false);
            this.Centro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icoIcono)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PanelSuperior;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel Centro;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.Label lblSubtitulo;
        private FontAwesome.Sharp.IconPictureBox icoIcono;
        private CircularProgressBar.CircularProgressBar cargando;
    }
}
