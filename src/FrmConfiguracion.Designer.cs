using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;

namespace selrorex
{
    partial class FrmConfiguracion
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
            this.SuspendLayout();
            this.txtRuta = Texto("txtRuta", "Ruta base de datos:", 0);
            this.txtFicheromdb = Texto("txtFicheromdb", "Fichero mdb:", 1);
            this.txtSerie = Texto("txtSerie", "Serie:", 2);
            this.txtNumerodeCaja = Texto("txtNumerodeCaja", "Numero de caja:", 3);
            this.cmbTipoPrograma = Lista("cmbTipoPrograma", "Tipo de programa:", 4);
            this.cmbTipoPrograma.Items.AddRange(new object[] { "Bar Restaurante", "TPV" });
            this.cmbTipoDocumento = Lista("cmbTipoDocumento", "Tipo de documento:", 5);
            this.txtUrlWeb = Texto("txtUrlWeb", "Url web:", 6);
            this.txtClaveCliente = Texto("txtClaveCliente", "Clave cliente:", 7);
            this.txtClaveSecretaCliente = Texto("txtClaveSecretaCliente", "Clave secreta:", 8);
            this.txtFtpServidor = Texto("txtFtpServidor", "Servidor FTP:", 9);
            this.txtFtpUsuario = Texto("txtFtpUsuario", "Usuario FTP:", 10);
            this.txtFtpClave = Texto("txtFtpClave", "Clave FTP:", 11);
            this.txtFtpURLSubida = Texto("txtFtpURLSubida", "Carpeta subida FTP:", 12);
            this.txtFtpWebSubida = Texto("txtFtpWebSubida", "Url web imagenes:", 13);
            this.txtTotalRegistros = Texto("txtTotalRegistros", "Registros a mostrar:", 14);
            this.txtImpresora = Texto("txtImpresora", "Impresora:", 15);
            this.chkActivarImpresora = new System.Windows.Forms.CheckBox();
            this.chkActivarImpresora.Text = "Activar impresora";
            this.chkActivarImpresora.AutoSize = true;
            Campo("chkActivarImpresora", null, this.chkActivarImpresora, 16);
            this.btnGuardar = Boton("btnGuardar", "Guardar", IconChar.Save, 12, 470, this.btnGuardar_Click);
            this.btnComprobarConexion = Boton("btnComprobarConexion", "Comprobar conexion", IconChar.Plug, 150, 470, this.btnComprobarConexion_Click);
            this.btnProbarFtp = Boton("btnProbarFtp", "Probar FTP", IconChar.Upload, 288, 470, this.btnProbarFtp_Click);
            this.btnGuardarImpuestos = Boton("btnGuardarImpuestos", "Guardar Impuestos", IconChar.Check, 420, 470, this.btnGuardarImpuestos_Click);
            this.btnBorrarEnlaces = Boton("btnBorrarEnlaces", "Borrar Enlaces", IconChar.Trash, 712, 470, this.btnBorrarEnlaces_Click);
            // 
            // lblImpuestoWeb
            // 
            this.lblImpuestoWeb = new System.Windows.Forms.Label();
            this.lblImpuestoWeb.Name = "lblImpuestoWeb";
            this.lblImpuestoWeb.Text = "Precios con impuestos:";
            this.lblImpuestoWeb.Location = new System.Drawing.Point(420, 15);
            this.lblImpuestoWeb.Size = new System.Drawing.Size(430, 20);
            // 
            // dgvImpuestos
            // 
            this.dgvImpuestos = new System.Windows.Forms.DataGridView();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClase = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpuestos)).BeginInit();
            this.colTipo.HeaderText = "Impuesto local";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colClase.HeaderText = "Clase de impuesto web";
            this.colClase.Name = "colClase";
            this.dgvImpuestos.AllowUserToAddRows = false;
            this.dgvImpuestos.AllowUserToDeleteRows = false;
            this.dgvImpuestos.RowHeadersVisible = false;
            this.dgvImpuestos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvImpuestos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTipo, this.colClase });
            this.dgvImpuestos.Location = new System.Drawing.Point(420, 40);
            this.dgvImpuestos.Name = "dgvImpuestos";
            this.dgvImpuestos.Size = new System.Drawing.Size(420, 410);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpuestos)).EndInit();
            // 
            // FrmConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 528);
            this.Controls.Add(this.lblImpuestoWeb);
            this.Controls.Add(this.dgvImpuestos);
            this.Name = "FrmConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuracion";
            this.Load += new System.EventHandler(this.FrmConfiguracion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox Texto(string nombre, string etiqueta, int fila)
        {
            TextBox t = new TextBox();
            Campo(nombre, etiqueta, t, fila);
            return t;
        }

        private ComboBox Lista(string nombre, string etiqueta, int fila)
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            Campo(nombre, etiqueta, c, fila);
            return c;
        }

        private void Campo(string nombre, string etiqueta, Control c, int fila)
        {
            int y = 12 + fila * 27;
            if (etiqueta != null)
                this.Controls.Add(new Label { Text = etiqueta, Location = new Point(12, y + 3), AutoSize = true });
            c.Name = nombre;
            c.Location = new Point(150, y);
            if (!c.AutoSize)
                c.Size = new Size(250, 21);
            this.Controls.Add(c);
        }

        private IconButton Boton(string nombre, string texto, IconChar icono, int x, int y, System.EventHandler click)
        {
            IconButton b = new IconButton();
            b.Name = nombre;
            b.Text = texto;
            b.IconChar = icono;
            b.IconColor = Color.White;
            b.IconSize = 24;
            b.BackColor = Color.FromArgb(15, 132, 247);
            b.ForeColor = Color.White;
            b.FlatStyle = FlatStyle.Flat;
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.Location = new Point(x, y);
            b.Size = new Size(130, 45);
            b.Click += click;
            this.Controls.Add(b);
            return b;
        }

        private TextBox txtRuta;
        private TextBox txtFicheromdb;
        private TextBox txtSerie;
        private TextBox txtNumerodeCaja;
        private TextBox txtUrlWeb;
        private TextBox txtClaveCliente;
        private TextBox txtClaveSecretaCliente;
        private TextBox txtFtpServidor;
        private TextBox txtFtpUsuario;
        private TextBox txtFtpClave;
        private TextBox txtFtpURLSubida;
        private TextBox txtFtpWebSubida;
        private TextBox txtTotalRegistros;
        private TextBox txtImpresora;
        private ComboBox cmbTipoPrograma;
        private ComboBox cmbTipoDocumento;
        private CheckBox chkActivarImpresora;
        private IconButton btnGuardar;
        private IconButton btnComprobarConexion;
        private IconButton btnProbarFtp;
        private IconButton btnGuardarImpuestos;
        private IconButton btnBorrarEnlaces;
        private Label lblImpuestoWeb;
        private DataGridView dgvImpuestos;
        private DataGridViewTextBoxColumn colTipo;
        private DataGridViewComboBoxColumn colClase;
    }
}
