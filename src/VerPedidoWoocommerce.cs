using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using selrorex.conexion;

namespace selrorex
{
    public partial class VerPedidoWoocommerce : Form
    {
        private DetalleWoocomerce padre;
        private woocommerce conexionPlataforma;
        private string numeropedido;
        private int idpedido;

        internal VerPedidoWoocommerce(DetalleWoocomerce padre, woocommerce conexionPlataforma, string numeropedido)
        {
            InitializeComponent();
            this.padre = padre;
            this.conexionPlataforma = conexionPlataforma;
            this.numeropedido = numeropedido;
        }

        public async Task Cargardatos()
        {
            var pedido = (await conexionPlataforma.Listadepedidos(new Dictionary<string, string> { { "include", numeropedido } })).FirstOrDefault();
            if (pedido == null)
                return;
            idpedido = (int)pedido.id;
            var b = pedido.billing;
            Text = "Pedido " + pedido.number;
            lblNumero.Text = pedido.number;
            lblFecha.Text = pedido.date_created?.ToString("dd/MM/yyyy HH:mm");
            lblEstado.Text = conexionPlataforma.tipoestadopedidos(pedido.status);
            cmbEstado.SelectedIndex = cmbEstado.Items.IndexOf(lblEstado.Text);
            lblCliente.Text = (b.first_name + " " + b.last_name + " " + b.company).Trim();
            lblDireccion.Text = ($"{b.address_1} {b.address_2}").Trim() + $", {b.postcode} {b.city} ({b.state}) {b.country}";
            lblEmail.Text = b.email;
            lblTelefono.Text = b.phone;
            lblPago.Text = pedido.payment_method_title;
            lblTotal.Text = pedido.total?.ToString("N2");
            lblImpuestos.Text = pedido.total_tax?.ToString("N2");
            dgvLineas.Rows.Clear();
            foreach (var l in pedido.line_items)
                dgvLineas.Rows.Add(l.sku, l.name, l.quantity, l.price?.ToString("N2"), l.total?.ToString("N2"));
            dgvNotas.Rows.Clear();
            foreach (var n in await conexionPlataforma.Ordernote(idpedido))
                dgvNotas.Rows.Add(n.date_created?.ToString("dd/MM/yyyy HH:mm"), n.note);
        }

        private async void btnCambiarEstado_Click(object sender, EventArgs e)
        {
            if (cmbEstado.SelectedIndex < 0)
                return;
            lblEstado.Text = await conexionPlataforma.actualizarpedidosAsync(idpedido, cmbEstado.Text);
            padre.cargardatos();
        }
    }
}
