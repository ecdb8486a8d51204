namespace selrorex
{
	partial class EnlacewoocomerceFamilia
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnlacewoocomerceFamilia));
			this.cargando = new CircularProgressBar.CircularProgressBar();
			this.dataGridViewenlace = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nombe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.selecionar = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dataGridViewresueltado = new System.Windows.Forms.DataGridView();
			this.referenciabuscar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.descripcionbusqueda = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Selecionarbuscar = new System.Windows.Forms.DataGridViewButtonColumn();
			this.groupBoxbuscador = new System.Windows.Forms.GroupBox();
			this.BtnCrear = new FontAwesome.Sharp.IconButton();
			this.label1 = new System.Windows.Forms.Label();
			this.tbcategorianombre = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewenlace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewresueltado)).BeginInit();
			this.groupBoxbuscador.SuspendLayout();
			this.SuspendLayout();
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
			this.cargando.Location = new System.Drawing.Point(281, 97);
			this.cargando.MarqueeAnimationSpeed = 2000;
			this.cargando.Name = "cargando";
			this.cargando.OuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
			this.cargando.OuterMargin = -11;
			this.cargando.OuterWidth = 8;
			this.cargando.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(251)))), ((int)(((byte)(50)))));
			this.cargando.ProgressWidth = 14;
			this.cargando.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 4.125F);
			this.cargando.Size = new System.Drawing.Size(218, 196);
			this.cargando.StartAngle = 270;
			this.cargando.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.cargando.SubscriptColor = System.Drawing.Color.Gray;
			this.cargando.SubscriptMargin = new System.Windows.Forms.Padding(0);
			this.cargando.SubscriptText = "";
			this.cargando.SuperscriptColor = System.Drawing.Color.Gray;
			this.cargando.SuperscriptMargin = new System.Windows.Forms.Padding(0);
			this.cargando.SuperscriptText = "";
			this.cargando.TabIndex = 14;
			this.cargando.Text = "Cargando";
			this.cargando.TextMargin = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.cargando.Value = 67;
			this.cargando.Visible = false;
			// 
			// dataGridViewenlace
			// 
			this.dataGridViewenlace.AllowUserToAddRows = false;
			this.dataGridViewenlace.AllowUserToDeleteRows = false;
			this.dataGridViewenlace.AllowUserToOrderColumns = true;
			this.dataGridViewenlace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewenlace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3,
			this.Nombe,
			this.selecionar});
			this.dataGridViewenlace.Location = new System.Drawing.Point(11, 3);
			this.dataGridViewenlace.Margin = new System.Windows.Forms.Padding(2);
			this.dataGridViewenlace.Name = "dataGridViewenlace";
			this.dataGridViewenlace.ReadOnly = true;
			this.dataGridViewenlace.RowHeadersWidth = 62;
			this.dataGridViewenlace.RowTemplate.Height = 28;
			this.dataGridViewenlace.Size = new System.Drawing.Size(789, 248);
			this.dataGridViewenlace.TabIndex = 12;
			this.dataGridViewenlace.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewenlace_CellContentClick);
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Codigo";
			this.Column1.MinimumWidth = 8;
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 150;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "Nombre";
			this.Column2.MinimumWidth = 8;
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 150;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "IDCodigoweb";
			this.Column3.MinimumWidth = 8;
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column3.Width = 150;
			// 
			// Nombe
			// 
			this.Nombe.HeaderText = "NombreWeb";
			this.Nombe.MinimumWidth = 8;
			this.Nombe.Name = "Nombe";
			this.Nombe.ReadOnly = true;
			this.Nombe.Width = 150;
			// 
			// selecionar
			// 
			this.selecionar.HeaderText = "Selecionar";
			this.selecionar.MinimumWidth = 8;
			this.selecionar.Name = "selecionar";
			this.selecionar.ReadOnly = true;
			this.selecionar.Width = 150;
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
			this.dataGridViewresueltado.Margin = new System.Windows.Forms.Padding(2);
			this.dataGridViewresueltado.Name = "dataGridViewresueltado";
			this.dataGridViewresueltado.ReadOnly = true;
			this.dataGridViewresueltado.RowHeadersWidth = 62;
			this.dataGridViewresueltado.RowTemplate.Height = 28;
			this.dataGridViewresueltado.Size = new System.Drawing.Size(781, 263);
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
			// groupBoxbuscador
			// 
			this.groupBoxbuscador.Controls.Add(this.BtnCrear);
			this.groupBoxbuscador.Controls.Add(this.label1);
			this.groupBoxbuscador.Controls.Add(this.tbcategorianombre);
			this.groupBoxbuscador.Controls.Add(this.cargando);
			this.groupBoxbuscador.Controls.Add(this.dataGridViewresueltado);
			this.groupBoxbuscador.Location = new System.Drawing.Point(8, 6);
			this.groupBoxbuscador.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxbuscador.Name = "groupBoxbuscador";
			this.groupBoxbuscador.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxbuscador.Size = new System.Drawing.Size(798, 402);
			this.groupBoxbuscador.TabIndex = 13;
			this.groupBoxbuscador.TabStop = false;
			this.groupBoxbuscador.Text = "groupBox1";
			this.groupBoxbuscador.Visible = false;
			// 
			// BtnCrear
			// 
			this.BtnCrear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(132)))), ((int)(((byte)(247)))));
			this.BtnCrear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnCrear.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
			this.BtnCrear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnCrear.ForeColor = System.Drawing.Color.White;
			this.BtnCrear.IconChar = FontAwesome.Sharp.IconChar.Plus;
			this.BtnCrear.IconColor = System.Drawing.Color.White;
			this.BtnCrear.IconSize = 40;
			this.BtnCrear.Location = new System.Drawing.Point(511, 332);
			this.BtnCrear.Name = "BtnCrear";
			this.BtnCrear.Rotation = 0D;
			this.BtnCrear.Size = new System.Drawing.Size(156, 42);
			this.BtnCrear.TabIndex = 67;
			this.BtnCrear.Text = "crear";
			this.BtnCrear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnCrear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnCrear.UseVisualStyleBackColor = false;
			this.BtnCrear.Click += new System.EventHandler(this.BtnCrear_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(191, 346);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Categoria Nueva";
			// 
			// tbcategorianombre
			// 
			this.tbcategorianombre.Location = new System.Drawing.Point(297, 344);
			this.tbcategorianombre.Margin = new System.Windows.Forms.Padding(2);
			this.tbcategorianombre.Name = "tbcategorianombre";
			this.tbcategorianombre.Size = new System.Drawing.Size(176, 20);
			this.tbcategorianombre.TabIndex = 15;
			// 
			// EnlacewoocomerceFamilia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(789, 392);
			this.Controls.Add(this.groupBoxbuscador);
			this.Controls.Add(this.dataGridViewenlace);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "EnlacewoocomerceFamilia";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enlace WooComerce Familias";
			this.Load += new System.EventHandler(this.EnlacewoocomerceFamilia_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewenlace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewresueltado)).EndInit();
			this.groupBoxbuscador.ResumeLayout(false);
			this.groupBoxbuscador.PerformLayout();
			this.ResumeLayout(false);

		}

		private CircularProgressBar.CircularProgressBar cargando;
		private System.Windows.Forms.DataGridView dataGridViewenlace;
		private System.Windows.Forms.DataGridView dataGridViewresueltado;
		private System.Windows.Forms.DataGridViewTextBoxColumn referenciabuscar;
		private System.Windows.Forms.DataGridViewTextBoxColumn descripcionbusqueda;
		private System.Windows.Forms.DataGridViewButtonColumn Selecionarbuscar;
		private System.Windows.Forms.GroupBox groupBoxbuscador;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nombe;
		private System.Windows.Forms.DataGridViewButtonColumn selecionar;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbcategorianombre;
		private FontAwesome.Sharp.IconButton BtnCrear;
	}
}
