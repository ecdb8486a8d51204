namespace selrorex
{
    partial class EnlaceCydelio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnlaceCydelio));
            this.dataGridViewenlace = new System.Windows.Forms.DataGridView();
            this.referencialocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuweb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descripcionweb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBoxbuscador = new System.Windows.Forms.GroupBox();
            this.txbuscarreferencia = new System.Windows.Forms.TextBox();
            this.dataGridViewresueltado = new System.Windows.Forms.DataGridView();
            this.referenciabuscar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descripcionbusqueda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selecionarbuscar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cargando = new CircularProgressBar.CircularProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewenlace)).BeginInit();
            this.groupBoxbuscador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewresueltado)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewenlace
            // 
            this.dataGridViewenlace.AllowUserToAddRows = false;
            this.dataGridViewenlace.AllowUserToDeleteRows = false;
            this.dataGridViewenlace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewenlace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.referencialocal,
            this.descripcion,
            this.skuweb,
            this.descripcionweb,
            this.borrar});
            this.dataGridViewenlace.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewenlace.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dataGridViewenlace.Name = "dataGridViewenlace";
            this.dataGridViewenlace.ReadOnly = true;
            this.dataGridViewenlace.RowHeadersWidth = 62;
            this.dataGridViewenlace.RowTemplate.Height = 28;
            this.dataGridViewenlace.Size = new System.Drawing.Size(575, 248);
            this.dataGridViewenlace.TabIndex = 0;
            this.dataGridViewenlace.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewenlace_CellContentClick);
            // 
            // referencialocal
            // 
            this.referencialocal.HeaderText = "Referencia";
            this.referencialocal.MinimumWidth = 8;
            this.referencialocal.Name = "referencialocal";
            this.referencialocal.ReadOnly = true;
            this.referencialocal.Width = 150;
            // 
            // descripcion
            // 
            this.descripcion.HeaderText = "descripcion";
            this.descripcion.MinimumWidth = 8;
            this.descripcion.Name = "descripcion";
            this.descripcion.ReadOnly = true;
            this.descripcion.Width = 150;
            // 
            // skuweb
            // 
            this.skuweb.HeaderText = "Referencia web";
            this.skuweb.MinimumWidth = 8;
            this.skuweb.Name = "skuweb";
            this.skuweb.ReadOnly = true;
            this.skuweb.Width = 150;
            // 
            // descripcionweb
            // 
            this.descripcionweb.HeaderText = "descripcion Web";
            this.descripcionweb.MinimumWidth = 8;
            this.descripcionweb.Name = "descripcionweb";
            this.descripcionweb.ReadOnly = true;
            this.descripcionweb.Width = 150;
            // 
            // borrar
            // 
            this.borrar.HeaderText = "Borrar Enlace";
            this.borrar.MinimumWidth = 8;
            this.borrar.Name = "borrar";
            this.borrar.ReadOnly = true;
            this.borrar.Width = 150;
            // 
            // groupBoxbuscador
            // 
            this.groupBoxbuscador.Controls.Add(this.txbuscarreferencia);
            this.groupBoxbuscador.Controls.Add(this.dataGridViewresueltado);
            this.groupBoxbuscador.Location = new System.Drawing.Point(55, 266);
            this.groupBoxbuscador.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxbuscador.Name = "groupBoxbuscador";
            this.groupBoxbuscador.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxbuscador.Size = new System.Drawing.Size(459, 198);
            this.groupBoxbuscador.TabIndex = 6;
            this.groupBoxbuscador.TabStop = false;
            this.groupBoxbuscador.Text = "groupBox1";
            this.groupBoxbuscador.Visible = false;
            // 
            // txbuscarreferencia
            // 
            this.txbuscarreferencia.Location = new System.Drawing.Point(21, 16);
            this.txbuscarreferencia.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txbuscarreferencia.Name = "txbuscarreferencia";
            this.txbuscarreferencia.Size = new System.Drawing.Size(133, 20);
            this.txbuscarreferencia.TabIndex = 1;
            this.txbuscarreferencia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textboxbuscarreferncia);
            // 
            // dataGridViewresueltado
            // 
            this.dataGridViewresueltado.AllowUserToAddRows = false;
            this.dataGridViewresueltado.AllowUserToDeleteRows = false;
            this.dataGridViewresueltado.AllowUserToOrderColumns = true;
            this.dataGridViewresueltado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewresueltado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.referenciabuscar,
            this.descripcionbusqueda,
            this.Selecionarbuscar});
            this.dataGridViewresueltado.Location = new System.Drawing.Point(8, 47);
            this.dataGridViewresueltado.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dataGridViewresueltado.Name = "dataGridViewresueltado";
            this.dataGridViewresueltado.ReadOnly = true;
            this.dataGridViewresueltado.RowHeadersWidth = 62;
            this.dataGridViewresueltado.RowTemplate.Height = 28;
            this.dataGridViewresueltado.Size = new System.Drawing.Size(451, 151);
            this.dataGridViewresueltado.TabIndex = 0;
            this.dataGridViewresueltado.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewresueltado_CellContentClick);
            // 
            // referenciabuscar
            // 
            this.referenciabuscar.HeaderText = "Referencia";
            this.referenciabuscar.MinimumWidth = 8;
            this.referenciabuscar.Name = "referenciabuscar";
            this.referenciabuscar.ReadOnly = true;
            this.referenciabuscar.Width = 150;
            // 
            // descripcionbusqueda
            // 
            this.descripcionbusqueda.HeaderText = "Descripcion";
            this.descripcionbusqueda.MinimumWidth = 8;
            this.descripcionbusqueda.Name = "descripcionbusqueda";
            this.descripcionbusqueda.ReadOnly = true;
            this.descripcionbusqueda.Width = 150;
            // 
            // Selecionarbuscar
            // 
            this.Selecionarbuscar.HeaderText = "Selecionar";
            this.Selecionarbuscar.MinimumWidth = 8;
            this.Selecionarbuscar.Name = "Selecionarbuscar";
            this.Selecionarbuscar.ReadOnly = true;
            this.Selecionarbuscar.Width = 150;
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
            this.cargando.Location = new System.Drawing.Point(187, 49);
            this.cargando.MarqueeAnimationSpeed = 2000;
            this.cargando.Name = "cargando";
            this.cargando.OuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.cargando.OuterMargin = -11;
            this.cargando.OuterWidth = 8;
            this.cargando.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(251)))), ((int)(((byte)(50)))));
            this.cargando.ProgressWidth = 14;
            this.cargando.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 4.125F);
            this.cargando.Size = new System.Drawing.Size(180, 180);
            this.cargando.StartAngle = 270;
            this.cargando.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.cargando.SubscriptColor = System.Drawing.Color.Gray;
            this.cargando.SubscriptMargin = new System.Windows.Forms.Padding(0);
            this.cargando.SubscriptText = "";
            this.cargando.SuperscriptColor = System.Drawing.Color.Gray;
            this.cargando.SuperscriptMargin = new System.Windows.Forms.Padding(0);
            this.cargando.SuperscriptText = "";
            this.cargando.TabIndex = 11;
            this.cargando.Text = "Cargando";
            this.cargando.TextMargin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cargando.Value = 67;
            this.cargando.Visible = false;
            // 
            // EnlaceCydelio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 483);
            this.Controls.Add(this.cargando);
            this.Controls.Add(this.groupBoxbuscador);
            this.Controls.Add(this.dataGridViewenlace);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "EnlaceCydelio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EnlaceCydelio";
            this.Load += new System.EventHandler(this.EnlaceCydelio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewenlace)).EndInit();
            this.groupBoxbuscador.ResumeLayout(false);
            this.groupBoxbuscador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewresueltado)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridViewenlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn referencialocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuweb;
        private System.Windows.Forms.DataGridViewTextBoxColumn descripcionweb;
        private System.Windows.Forms.DataGridViewButtonColumn borrar;
        private System.Windows.Forms.GroupBox groupBoxbuscador;
        private System.Windows.Forms.TextBox txbuscarreferencia;
        private System.Windows.Forms.DataGridView dataGridViewresueltado;
        private System.Windows.Forms.DataGridViewTextBoxColumn referenciabuscar;
        private System.Windows.Forms.DataGridViewTextBoxColumn descripcionbusqueda;
        private System.Windows.Forms.DataGridViewButtonColumn Selecionarbuscar;
        private CircularProgressBar.CircularProgressBar cargando;
    }
}
