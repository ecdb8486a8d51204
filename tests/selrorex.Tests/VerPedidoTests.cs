/*
 * Opens an order's detail window from the orders list and checks its header labels and its line
 * and note grids. A second test then cycles the status list through every entry, checking that
 * each change reaches the shop, the detail label and the list row. Abrir calls the list's
 * cell-click handler for the last column of the order's row and waits for a visible detail window.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace selrorex.Tests
{
    public class VerPedidoTests
    {
        /// <summary>Opens the orders window and, from its "Ver Pedido" column, the detail of an order.</summary>
        private static async Task<(DetalleWoocomerce lista, VerPedidoWoocommerce pedido)> Abrir(string numero)
        {
            var lista = new DetalleWoocomerce();
            lista.Show();
            var grid = Ui.Ctl<DataGridView>(lista, "dtglistadowoocomerce");
            await Ui.Hasta(() => grid.Rows.Count == 6, "la lista de pedidos");
            // Row index of the order, found by the id in column 1.
            int fila = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == numero).Index;
            // The last column holds the link to the order; its handler is called directly.
            Ui.Llamar(lista, "dtglistadowoocomerce_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns.Count - 1, fila));
            VerPedidoWoocommerce pedido = null;
            // Only a visible detail window counts.
            await Ui.Hasta(() => (pedido = Application.OpenForms.OfType<VerPedidoWoocommerce>().FirstOrDefault(f => f.Visible)) != null, "el pedido");
            return (lista, pedido);
        }

        /// <summary>
        /// Each row's cell values as strings, skipping the new-row placeholder; empty cells stay
        /// null.
        /// </summary>
        private static string[][] Filas(Form f, string nombre) =>
            Ui.Ctl<DataGridView>(f, nombre).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray()).ToArray();

        [Fact]
        public void ElDetalleMuestraElPedidoConSusLineasYNotas()
        {
            using (new Entorno())
                Ui.Run(async () =>
                {
                    var (_, p) = await Abrir("104");
                    Assert.Equal("104", Ui.Ctl<Label>(p, "lblNumero").Text);
                    Assert.Equal("Jorge Pérez", Ui.Ctl<Label>(p, "lblCliente").Text);
                    Assert.Equal("08/12/2026 18:30", Ui.Ctl<Label>(p, "lblFecha").Text);
                    Assert.Equal("Procensando", Ui.Ctl<Label>(p, "lblEstado").Text);
                    Assert.Equal("Procensando", Ui.Ctl<ComboBox>(p, "cmbEstado").Text);
                    // Amounts are formatted with "N2" in the current culture, so the expected text
                    // is built the same way.
                    Assert.Equal(31.04m.ToString("N2"), Ui.Ctl<Label>(p, "lblTotal").Text);
                    Assert.Equal(new[]
                    {
                        new[] { "REF003", "Camiseta logo", "2", 12m.ToString("N2"), 24m.ToString("N2") },
                        new[] { "REF005", "Pan de molde", "1", 2m.ToString("N2"), 2m.ToString("N2") },
                    }, Filas(p, "dgvLineas"));
                    Assert.Equal(new[]
                    {
                        new[] { "08/12/2026 19:00", "El cliente pide la entrega por la mañana." },
                        new[] { "08/12/2026 18:31", "Pago por transferencia recibido." },
                    }, Filas(p, "dgvNotas"));
                });
        }

        [Fact]
        public void CadaEstadoDelDesplegableLlegaALaTiendaYSeVeEnElDetalleYEnLaLista()
        {
            using (var e = new Entorno())
                Ui.Run(async () =>
                {
                    var (lista, p) = await Abrir("105");
                    // estados[i] is the shop status expected for list entry i, so the two orders
                    // must match.
                    var estados = new[] { "on-hold", "completed", "cancelled", "processing", "failed", "pending", "refunded" };
                    var combo = Ui.Ctl<ComboBox>(p, "cmbEstado");
                    Label estado = Ui.Ctl<Label>(p, "lblEstado");
                    var grid = Ui.Ctl<DataGridView>(lista, "dtglistadowoocomerce");
                    string EnLista() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[1].Value == "105")?.Cells[5].Value as string;
                    // Backwards, so each choice is a change from the one before.
                    for (int i = combo.Items.Count - 1; i >= 0; i--)
                    {
                        string texto = (string)combo.Items[i];
                        combo.SelectedIndex = i;
                        Ui.Ctl<Button>(p, "btnCambiarEstado").PerformClick();
                        // Both the detail label and the list row must show the new text before the
                        // shop is checked.
                        await Ui.Hasta(() => estado.Text == texto && EnLista() == texto, "el estado " + texto);
                        Assert.Equal(estados[i], (string)e.Tienda.Data["orders"].First(o => (int)o["id"] == 105)["status"]);
                    }
                });
        }
    }
}
