using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;

namespace selrorex
{
    partial class FrmMenuPrincipal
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
            this.btnPedidos = Boton("btnPedidos", "Pedidos", IconChar.ShoppingCart, 8, this.btnPedidos_Click);
            this.btnEnlaceArticulos = Boton("btnEnlaceArticulos", "Enlace Articulos", IconChar.Link, 238, this.btnEnlaceArticulos_Click);
            this.btnEnlaceFamilias = Boton("btnEnlaceFamilias", "Enlace Familias", IconChar.Sitemap, 468, this.btnEnlaceFamilias_Click);
            this.btnConfiguracion = Boton("btnConfiguracion", "Configuracion", IconChar.Cogs, 698, this.btnConfiguracion_Click);
            this.btnSubirArticulos = Boton("btnSubirArticulos", "Subir Articulos", IconChar.CloudUploadAlt, 928, this.btnSubirArticulos_Click);
            this.tileVentas = Tile("tileVentas", "Ventas Totales", "Importe", IconChar.MoneyBill, 8, 70);
            this.tilePedidos = Tile("tilePedidos", "Pedidos", "Numero", IconChar.ShoppingCart, 582, 70);
            this.tileArticulos = Tile("tileArticulos", "Articulos", "Vendidos", IconChar.Box, 8, 404);
            this.tileMedia = Tile("tileMedia", "Media de Ventas", "Importe", IconChar.ChartLine, 582, 404);
            this.dgvSubida = new System.Windows.Forms.DataGridView();
            this.cargando = new CircularProgressBar.CircularProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubida)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSubida
            // 
            this.dgvSubida.AllowUserToAddRows = false;
            this.dgvSubida.AllowUserToDeleteRows = false;
            this.dgvSubida.ReadOnly = true;
            this.dgvSubida.RowHeadersVisible = false;
            this.dgvSubida.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSubida.Columns.Add("Fecha", "Fecha");
            this.dgvSubida.Columns.Add("Accion", "Accion");
            this.dgvSubida.Columns[0].FillWeight = 25;
            this.dgvSubida.Location = new System.Drawing.Point(8, 738);
            this.dgvSubida.Name = "dgvSubida";
            this.dgvSubida.Size = new System.Drawing.Size(1140, 150);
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
            this.cargando.Location = new System.Drawing.Point(488, 312);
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
            this.cargando.Text = "Cargando";
            this.cargando.TextMargin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cargando.Value = 67;
            this.cargando.Visible = false;
            // 
            // FrmMenuPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 896);
            this.Controls.Add(this.cargando);
            this.Controls.AddRange(new Control[] { this.btnPedidos, this.btnEnlaceArticulos, this.btnEnlaceFamilias, this.btnConfiguracion, this.btnSubirArticulos,
                this.tileVentas, this.tilePedidos, this.tileArticulos, this.tileMedia, this.dgvSubida });
            this.Name = "FrmMenuPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Principal";
            this.Load += new System.EventHandler(this.FrmMenuPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubida)).EndInit();
            this.ResumeLayout(false);
        }

        private static IconButton Boton(string nombre, string texto, IconChar icono, int x, System.EventHandler click)
        {
            IconButton b = new IconButton();
            b.Name = nombre;
            b.Text = texto;
            b.IconChar = icono;
            b.IconColor = Color.White;
            b.IconSize = 40;
            b.BackColor = Color.FromArgb(15, 132, 247);
            b.ForeColor = Color.White;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.Location = new Point(x, 8);
            b.Size = new Size(220, 55);
            b.Click += click;
            return b;
        }

        private static dashBoard Tile(string nombre, string titulo, string subTitulo, IconChar icono, int x, int y)
        {
            dashBoard t = new dashBoard();
            t.Name = nombre;
            t.titulo = titulo;
            t.subTitulo = subTitulo;
            t.icono = icono;
            t.Location = new Point(x, y);
            t.Size = new Size(566, 328);
            return t;
        }

        private IconButton btnPedidos;
        private IconButton btnEnlaceArticulos;
        private IconButton btnEnlaceFamilias;
        private IconButton btnConfiguracion;
        private IconButton btnSubirArticulos;
        private dashBoard tileVentas;
        private dashBoard tilePedidos;
        private dashBoard tileArticulos;
        private dashBoard tileMedia;
        private System.Windows.Forms.DataGridView dgvSubida;
        private CircularProgressBar.CircularProgressBar cargando;
    }
}
