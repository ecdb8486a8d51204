using System.Drawing;
using System.Windows.Forms;

namespace selrorex
{
    partial class VerPedidoWoocommerce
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
            string[] titulos = { "Pedido:", "Fecha:", "Estado:", "Cliente:", "Dirección:", "E-mail:", "Teléfono:", "Pago:" };
            Label[] valores = {
                lblNumero = new Label { Name = "lblNumero" },
                lblFecha = new Label { Name = "lblFecha" },
                lblEstado = new Label { Name = "lblEstado" },
                lblCliente = new Label { Name = "lblCliente" },
                lblDireccion = new Label { Name = "lblDireccion" },
                lblEmail = new Label { Name = "lblEmail" },
                lblTelefono = new Label { Name = "lblTelefono" },
                lblPago = new Label { Name = "lblPago" } };
            for (int i = 0; i < titulos.Length; i++)
            {
                Controls.Add(new Label { Text = titulos[i], Location = new Point(10, 10 + i * 22), AutoSize = true });
                valores[i].Location = new Point(90, 10 + i * 22);
                valores[i].AutoSize = true;
                Controls.Add(valores[i]);
            }
            this.cmbEstado = new ComboBox { Name = "cmbEstado", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(300, 50), Size = new Size(150, 21) };
            this.cmbEstado.Items.AddRange(new object[] { "En Espera", "Completado", "Cancelado", "Procensando", "Fallido", "Pendiente de Pago", "Reembolsado" });
            this.btnCambiarEstado = new FontAwesome.Sharp.IconButton { Name = "btnCambiarEstado", Text = "Cambiar Estado", Location = new Point(460, 44), Size = new Size(150, 34) };
            this.btnCambiarEstado.IconChar = FontAwesome.Sharp.IconChar.Sync;
            this.btnCambiarEstado.IconColor = Color.Black;
            this.btnCambiarEstado.IconSize = 20;
            this.btnCambiarEstado.Click += new System.EventHandler(this.btnCambiarEstado_Click);
            this.dgvLineas = new DataGridView { Name = "dgvLineas", Location = new Point(10, 190), Size = new Size(610, 170) };
            this.dgvLineas.Columns.Add("referencia", "Referencia");
            this.dgvLineas.Columns.Add("nombre", "Nombre");
            this.dgvLineas.Columns.Add("cantidad", "Cantidad");
            this.dgvLineas.Columns.Add("precio", "Precio");
            this.dgvLineas.Columns.Add("total", "Total");
            Controls.Add(new Label { Text = "Total:", Location = new Point(10, 370), AutoSize = true });
            this.lblTotal = new Label { Name = "lblTotal", Location = new Point(90, 370), AutoSize = true };
            Controls.Add(new Label { Text = "Impuestos:", Location = new Point(300, 370), AutoSize = true });
            this.lblImpuestos = new Label { Name = "lblImpuestos", Location = new Point(380, 370), AutoSize = true };
            Controls.Add(new Label { Text = "Notas:", Location = new Point(10, 395), AutoSize = true });
            this.dgvNotas = new DataGridView { Name = "dgvNotas", Location = new Point(10, 415), Size = new Size(610, 120) };
            this.dgvNotas.Columns.Add("fecha", "Fecha");
            this.dgvNotas.Columns.Add("nota", "Nota");
            foreach (DataGridView d in new[] { dgvLineas, dgvNotas })
            {
                d.AllowUserToAddRows = false;
                d.ReadOnly = true;
                d.RowHeadersVisible = false;
                d.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            this.Controls.AddRange(new Control[] { cmbEstado, btnCambiarEstado, dgvLineas, lblTotal, lblImpuestos, dgvNotas });
            this.ClientSize = new Size(630, 545);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "VerPedidoWoocommerce";
            this.Text = "Pedido";
        }

        private Label lblNumero;
        private Label lblFecha;
        private Label lblEstado;
        private Label lblCliente;
        private Label lblDireccion;
        private Label lblEmail;
        private Label lblTelefono;
        private Label lblPago;
        private Label lblTotal;
        private Label lblImpuestos;
        private ComboBox cmbEstado;
        private FontAwesome.Sharp.IconButton btnCambiarEstado;
        private DataGridView dgvLineas;
        private DataGridView dgvNotas;
    }
}
