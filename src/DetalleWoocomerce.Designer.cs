namespace selrorex
{
    partial class DetalleWoocomerce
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetalleWoocomerce));
            this.dtglistadowoocomerce = new System.Windows.Forms.DataGridView();
            this.ckselecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.razonsocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estadow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estadoprograma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnverpedidos = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnaplicarfiltro = new FontAwesome.Sharp.IconButton();
            this.btnResFiltro = new FontAwesome.Sharp.IconButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePickerfin = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerinicio = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tbnumeroregistro = new System.Windows.Forms.TextBox();
            this.textBoxfiltrobuscarwoo = new System.Windows.Forms.TextBox();
            this.comboBoxestadopedido = new System.Windows.Forms.ComboBox();
            this.cargando = new CircularProgressBar.CircularProgressBar();
            this.cmbaccionlote = new System.Windows.Forms.ComboBox();
            this.btnAplicarlote = new FontAwesome.Sharp.IconButton();
            this.btnPaginaAnterior = new FontAwesome.Sharp.IconButton();
            this.btnPaginasiguiente = new FontAwesome.Sharp.IconButton();
            this.cmdRecargarDatos = new FontAwesome.Sharp.IconButton();
            this.chkMarcarCompletados = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtglistadowoocomerce)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtglistadowoocomerce
            // 
            this.dtglistadowoocomerce.AllowUserToAddRows = false;
            this.dtglistadowoocomerce.AllowUserToDeleteRows = false;
            this.dtglistadowoocomerce.AllowUserToOrderColumns = true;
            this.dtglistadowoocomerce.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtglistadowoocomerce.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtglistadowoocomerce.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtglistadowoocomerce.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtglistadowoocomerce.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ckselecionar,
            this.pedido,
            this.razonsocial,
            this.fecha,
            this.Pago,
            this.Estadow,
            this.estadoprograma,
            this.total2,
            this.btnverpedidos});
            this.dtglistadowoocomerce.Location = new System.Drawing.Point(8, 166);
            this.dtglistadowoocomerce.Margin = new System.Windows.Forms.Padding(2);
            this.dtglistadowoocomerce.Name = "dtglistadowoocomerce";
            this.dtglistadowoocomerce.RowHeadersVisible = false;
            this.dtglistadowoocomerce.RowHeadersWidth = 62;
            this.dtglistadowoocomerce.RowTemplate.Height = 28;
            this.dtglistadowoocomerce.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtglistadowoocomerce.Size = new System.Drawing.Size(841, 296);
            this.dtglistadowoocomerce.TabIndex = 0;
            this.dtglistadowoocomerce.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtglistadowoocomerce_CellContentClick);
            // 
            // ckselecionar
            // 
            this.ckselecionar.HeaderText = "Sel.";
            this.ckselecionar.MinimumWidth = 8;
            this.ckselecionar.Name = "ckselecionar";
            this.ckselecionar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ckselecionar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ckselecionar.Width = 50;
            // 
            // pedido
            // 
            this.pedido.HeaderText = "Pedido";
            this.pedido.MinimumWidth = 8;
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            this.pedido.Width = 65;
            // 
            // razonsocial
            // 
            this.razonsocial.HeaderText = "RazonSocial";
            this.razonsocial.MinimumWidth = 8;
            this.razonsocial.Name = "razonsocial";
            this.razonsocial.ReadOnly = true;
            this.razonsocial.Width = 92;
            // 
            // fecha
            // 
            this.fecha.HeaderText = "Fecha";
            this.fecha.MinimumWidth = 8;
            this.fecha.Name = "fecha";
            this.fecha.ReadOnly = true;
            this.fecha.Width = 62;
            // 
            // Pago
            // 
            this.Pago.HeaderText = "TipoPago";
            this.Pago.MinimumWidth = 8;
            this.Pago.Name = "Pago";
            this.Pago.Width = 78;
            // 
            // Estadow
            // 
            this.Estadow.HeaderText = "Estado Web";
            this.Estadow.MinimumWidth = 8;
            this.Estadow.Name = "Estadow";
            this.Estadow.ReadOnly = true;
            this.Estadow.Width = 84;
            // 
            // estadoprograma
            // 
            this.estadoprograma.HeaderText = "Estado Programa";
            this.estadoprograma.MinimumWidth = 8;
            this.estadoprograma.Name = "estadoprograma";
            this.estadoprograma.ReadOnly = true;
            this.estadoprograma.Width = 104;
            // 
            // total2
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.total2.DefaultCellStyle = dataGridViewCellStyle1;
            this.total2.HeaderText = "Total";
            this.total2.MinimumWidth = 8;
            this.total2.Name = "total2";
            this.total2.ReadOnly = true;
            this.total2.Width = 56;
            // 
            // btnverpedidos
            // 
            this.btnverpedidos.HeaderText = "Ver Pedido";
            this.btnverpedidos.MinimumWidth = 8;
            this.btnverpedidos.Name = "btnverpedidos";
            this.btnverpedidos.ReadOnly = true;
            this.btnverpedidos.Text = "Ver Pedido";
            this.btnverpedidos.ToolTipText = "Ver Pedido";
            this.btnverpedidos.Width = 59;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnaplicarfiltro);
            this.groupBox1.Controls.Add(this.btnResFiltro);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbnumeroregistro);
            this.groupBox1.Controls.Add(this.textBoxfiltrobuscarwoo);
            this.groupBox1.Controls.Add(this.comboBoxestadopedido);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(842, 154);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtro";
            // 
            // btnaplicarfiltro
            // 
            this.btnaplicarfiltro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(132)))), ((int)(((byte)(247)))));
            this.btnaplicarfiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnaplicarfiltro.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.btnaplicarfiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaplicarfiltro.ForeColor = System.Drawing.Color.White;
            this.btnaplicarfiltro.IconChar = FontAwesome.Sharp.IconChar.Filter;
            this.btnaplicarfiltro.IconColor = System.Drawing.Color.White;
            this.btnaplicarfiltro.IconSize = 40;
            this.btnaplicarfiltro.Location = new System.Drawing.Point(638, 18);
            this.btnaplicarfiltro.Name = "btnaplicarfiltro";
            this.btnaplicarfiltro.Rotation = 0D;
            this.btnaplicarfiltro.Size = new System.Drawing.Size(180, 55);
            this.btnaplicarfiltro.TabIndex = 21;
            this.btnaplicarfiltro.Text = "Aplicar Filtro";
            this.btnaplicarfiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnaplicarfiltro.UseVisualStyleBackColor = false;
            this.btnaplicarfiltro.Click += new System.EventHandler(this.btnaplicarfiltro_Click);
            // 
            // btnResFiltro
            // 
            this.btnResFiltro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(132)))), ((int)(((byte)(247)))));
            this.btnResFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResFiltro.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.btnResFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResFiltro.ForeColor = System.Drawing.Color.White;
            this.btnResFiltro.IconChar = FontAwesome.Sharp.IconChar.Eraser;
            this.btnResFiltro.IconColor = System.Drawing.Color.White;
            this.btnResFiltro.IconSize = 40;
            this.btnResFiltro.Location = new System.Drawing.Point(638, 79);
            this.btnResFiltro.Name = "btnResFiltro";
            this.btnResFiltro.Rotation = 0D;
            this.btnResFiltro.Size = new System.Drawing.Size(180, 55);
            this.btnResFiltro.TabIndex = 20;
            this.btnResFiltro.Text = "Restablecer";
            this.btnResFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResFiltro.UseVisualStyleBackColor = false;
            this.btnResFiltro.Click += new System.EventHandler(this.iconButton1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Resultados:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Busqueda:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dateTimePickerfin);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dateTimePickerinicio);
            this.groupBox2.Location = new System.Drawing.Point(325, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 96);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fecha:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Hasta:";
            // 
            // dateTimePickerfin
            // 
            this.dateTimePickerfin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerfin.Location = new System.Drawing.Point(55, 60);
            this.dateTimePickerfin.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerfin.Name = "dateTimePickerfin";
            this.dateTimePickerfin.Size = new System.Drawing.Size(213, 26);
            this.dateTimePickerfin.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Desde:";
            // 
            // dateTimePickerinicio
            // 
            this.dateTimePickerinicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerinicio.Location = new System.Drawing.Point(55, 18);
            this.dateTimePickerinicio.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerinicio.Name = "dateTimePickerinicio";
            this.dateTimePickerinicio.Size = new System.Drawing.Size(213, 26);
            this.dateTimePickerinicio.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Estado:";
            // 
            // tbnumeroregistro
            // 
            this.tbnumeroregistro.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbnumeroregistro.Location = new System.Drawing.Point(213, 92);
            this.tbnumeroregistro.Margin = new System.Windows.Forms.Padding(2);
            this.tbnumeroregistro.MaxLength = 3;
            this.tbnumeroregistro.Name = "tbnumeroregistro";
            this.tbnumeroregistro.Size = new System.Drawing.Size(68, 26);
            this.tbnumeroregistro.TabIndex = 14;
            // 
            // textBoxfiltrobuscarwoo
            // 
            this.textBoxfiltrobuscarwoo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxfiltrobuscarwoo.Location = new System.Drawing.Point(22, 92);
            this.textBoxfiltrobuscarwoo.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxfiltrobuscarwoo.Name = "textBoxfiltrobuscarwoo";
            this.textBoxfiltrobuscarwoo.Size = new System.Drawing.Size(177, 26);
            this.textBoxfiltrobuscarwoo.TabIndex = 5;
            // 
            // comboBoxestadopedido
            // 
            this.comboBoxestadopedido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxestadopedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxestadopedido.FormattingEnabled = true;
            this.comboBoxestadopedido.Items.AddRange(new object[] {
            "Mostrar Todos",
            "En Espera",
            "Completado",
            "Cancelado",
            "Procensando",
            "Fallido",
            "Pendiente de Pago",
            "Reembolsado"});
            this.comboBoxestadopedido.Location = new System.Drawing.Point(22, 38);
            this.comboBoxestadopedido.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxestadopedido.Name = "comboBoxestadopedido";
            this.comboBoxestadopedido.Size = new System.Drawing.Size(259, 28);
            this.comboBoxestadopedido.TabIndex = 0;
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
            this.cargando.Location = new System.Drawing.Point(343, 222);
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
            this.cargando.TabIndex = 10;
            this.cargando.Text = "Cargando";
            this.cargando.TextMargin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cargando.Value = 67;
            this.cargando.Visible = false;
            // 
            // cmbaccionlote
            // 
            this.cmbaccionlote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbaccionlote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbaccionlote.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbaccionlote.FormattingEnabled = true;
            this.cmbaccionlote.Items.AddRange(new object[] {
            "Acciones en lote",
            "Cambiar estado a procesando",
            "Cambiar estado a en espera",
            "Cambiar estado a completado",
            "Generar Documentos A Programa"});
            this.cmbaccionlote.Location = new System.Drawing.Point(63, 477);
            this.cmbaccionlote.Margin = new System.Windows.Forms.Padding(2);
            this.cmbaccionlote.Name = "cmbaccionlote";
            this.cmbaccionlote.Size = new System.Drawing.Size(278, 32);
            this.cmbaccionlote.TabIndex = 11;
            // 
            // btnAplicarlote
            // 
            this.btnAplicarlote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarlote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(132)))), ((int)(((byte)(247)))));
            this.btnAplicarlote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAplicarlote.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.btnAplicarlote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarlote.ForeColor = System.Drawing.Color.White;
            this.btnAplicarlote.IconChar = FontAwesome.Sharp.IconChar.Microchip;
            this.btnAplicarlote.IconColor = System.Drawing.Color.White;
            this.btnAplicarlote.IconSize = 40;
            this.btnAplicarlote.Location = new System.Drawing.Point(728, 471);
            this.btnAplicarlote.Name = "btnAplicarlote";
            this.btnAplicarlote.Rotation = 0D;
            this.btnAplicarlote.Size = new System.Drawing.Size(121, 79);
            this.btnAplicarlote.TabIndex = 21;
            this.btnAplicarlote.Text = "Procesar";
            this.btnAplicarlote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAplicarlote.UseVisualStyleBackColor = false;
            this.btnAplicarlote.Click += new System.EventHandler(this.btnaplicarlote_Click);
            // 
            // btnPaginaAnterior
            // 
            this.btnPaginaAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPaginaAnterior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(132)))), ((int)(((byte)(247)))));
            this.btnPaginaAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaginaAnterior.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.btnPaginaAnterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaginaAnterior.ForeColor = System.Drawing.Color.White;
            this.btnPaginaAnterior.IconChar = FontAwesome.Sharp.IconChar.ArrowLeft;
            this.btnPaginaAnterior.IconColor = System.Drawing.Color.White;
            this.btnPaginaAnterior.IconSize = 40;
            this.btnPaginaAnterior.Location = new System.Drawing.Point(474, 471);
            this.btnPaginaAnterior.Name = "btnPaginaAnterior";
            this.btnPaginaAnterior.Rotation = 0D;
            this.btnPaginaAnterior.Size = new System.Drawing.Size(121, 79);
            this.btnPaginaAnterior.TabIndex = 22;
            this.btnPaginaAnterior.Text = "Anterior";
            this.btnPaginaAnterior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPaginaAnterior.UseVisualStyleBackColor = false;
            this.btnPaginaAnterior.Click += new System.EventHandler(this.btnPaginaAnterior_Click);
            // 
            // btnPaginasiguiente
            // 
            this.btnPaginasiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPaginasiguiente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(132)))), ((int)(((byte)(247)))));
            this.btnPaginasiguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaginasiguiente.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.btnPaginasiguiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaginasiguiente.ForeColor = System.Drawing.Color.White;
            this.btnPaginasiguiente.IconChar = FontAwesome.Sharp.IconChar.ArrowRight;
            this.btnPaginasiguiente.IconColor = System.Drawing.Color.White;
            this.btnPaginasiguiente.IconSize = 40;
            this.btnPaginasiguiente.Location = new System.Drawing.Point(601, 471);
            this.btnPaginasiguiente.Name = "btnPaginasiguiente";
            this.btnPaginasiguiente.Rotation = 0D;
            this.btnPaginasiguiente.Size = new System.Drawing.Size(121, 79);
            this.btnPaginasiguiente.TabIndex = 23;
            this.btnPaginasiguiente.Text = "Siguiente";
            this.btnPaginasiguiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPaginasiguiente.UseVisualStyleBackColor = false;
            this.btnPaginasiguiente.Click += new System.EventHandler(this.btnsiguiente_Click);
            // 
            // cmdRecargarDatos
            // 
            this.cmdRecargarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdRecargarDatos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(132)))), ((int)(((byte)(247)))));
            this.cmdRecargarDatos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRecargarDatos.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.cmdRecargarDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecargarDatos.ForeColor = System.Drawing.Color.White;
            this.cmdRecargarDatos.IconChar = FontAwesome.Sharp.IconChar.Sync;
            this.cmdRecargarDatos.IconColor = System.Drawing.Color.White;
            this.cmdRecargarDatos.IconSize = 40;
            this.cmdRecargarDatos.Location = new System.Drawing.Point(347, 471);
            this.cmdRecargarDatos.Name = "cmdRecargarDatos";
            this.cmdRecargarDatos.Rotation = 0D;
            this.cmdRecargarDatos.Size = new System.Drawing.Size(121, 79);
            this.cmdRecargarDatos.TabIndex = 24;
            this.cmdRecargarDatos.Text = "Recargar";
            this.cmdRecargarDatos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdRecargarDatos.UseVisualStyleBackColor = false;
            this.cmdRecargarDatos.Click += new System.EventHandler(this.cmdRecargarDatos_Click);
            // 
            // chkMarcarCompletados
            // 
            this.chkMarcarCompletados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkMarcarCompletados.AutoSize = true;
            this.chkMarcarCompletados.Location = new System.Drawing.Point(110, 517);
            this.chkMarcarCompletados.Margin = new System.Windows.Forms.Padding(2);
            this.chkMarcarCompletados.Name = "chkMarcarCompletados";
            this.chkMarcarCompletados.Size = new System.Drawing.Size(179, 17);
            this.chkMarcarCompletados.TabIndex = 25;
            this.chkMarcarCompletados.Text = "Marcar los pediso como pletado.";
            this.chkMarcarCompletados.UseVisualStyleBackColor = true;
            // 
            // DetalleWoocomerce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 562);
            this.Controls.Add(this.chkMarcarCompletados);
            this.Controls.Add(this.cmdRecargarDatos);
            this.Controls.Add(this.btnPaginasiguiente);
            this.Controls.Add(this.btnPaginaAnterior);
            this.Controls.Add(this.btnAplicarlote);
            this.Controls.Add(this.cmbaccionlote);
            this.Controls.Add(this.cargando);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtglistadowoocomerce);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DetalleWoocomerce";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalles Pedidos WooCommerce";
            this.Load += new System.EventHandler(this.DetalleWoocomerce_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtglistadowoocomerce)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dtglistadowoocomerce;
        private System.Windows.Forms.GroupBox groupBox1;
        private CircularProgressBar.CircularProgressBar cargando;
        private System.Windows.Forms.TextBox textBoxfiltrobuscarwoo;
        private System.Windows.Forms.DateTimePicker dateTimePickerinicio;
        private System.Windows.Forms.ComboBox comboBoxestadopedido;
        private System.Windows.Forms.DateTimePicker dateTimePickerfin;
        private System.Windows.Forms.ComboBox cmbaccionlote;
        private System.Windows.Forms.TextBox tbnumeroregistro;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private FontAwesome.Sharp.IconButton btnResFiltro;
        private FontAwesome.Sharp.IconButton btnaplicarfiltro;
        private FontAwesome.Sharp.IconButton btnAplicarlote;
        private FontAwesome.Sharp.IconButton btnPaginaAnterior;
        private FontAwesome.Sharp.IconButton btnPaginasiguiente;
        private FontAwesome.Sharp.IconButton cmdRecargarDatos;
        private System.Windows.Forms.CheckBox chkMarcarCompletados;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ckselecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn razonsocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estadow;
        private System.Windows.Forms.DataGridViewTextBoxColumn estadoprograma;
        private System.Windows.Forms.DataGridViewTextBoxColumn total2;
        private System.Windows.Forms.DataGridViewButtonColumn btnverpedidos;
    }
}
