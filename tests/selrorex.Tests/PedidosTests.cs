/*
 * Drives the orders window against the shop's seeded orders. It covers the listing with payment
 * and local document columns, filtering by status, dates and text with paging, batch status
 * changes, and importing a completed order into each document type exactly once. It also covers
 * skipping orders that are not completed and printing a ticket to PDF when the printer setting is
 * on. Helpers open the window and wait for its six rows, find rows by the order id in column 1 and
 * press buttons by name; the shop's JSON and both databases are read directly to check effects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using selrorex.modelo;
using selrorex.POJO;
using selrorex.Properties;
using Xunit;

namespace selrorex.Tests
{
    public class PedidosTests
    {
        /// <summary>
        /// Text of the batch action that imports orders into local documents.
        /// </summary>
        const string Generar = "Generar Documentos A Programa";

        static async Task<Form> Abrir()
        {
            var v = new DetalleWoocomerce();
            v.Show();
            // Six is the number of seeded orders, so Abrir returns only after the first load has
            // filled the grid.
            await Ui.Hasta(() => Grid(v).Rows.Count == 6, "el listado de pedidos");
            return v;
        }

        static DataGridView Grid(Form v) => Ui.Ctl<DataGridView>(v, "dtglistadowoocomerce");
        /// <summary>
        /// Order ids joined with commas in display order, e.g. "106,105".
        /// </summary>
        static string Ids(Form v) => string.Join(",", Grid(v).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
        /// <summary>
        /// First throws if the order is not shown.
        /// </summary>
        static DataGridViewCellCollection Fila(Form v, string id) => Grid(v).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == id).Cells;
        static void Pulsar(Form v, string boton) => Ui.Ctl<Button>(v, boton).PerformClick();
        static string Estado(Entorno e, string id) => (string)e.Tienda.Data["orders"].First(o => (string)o["id"] == id)["status"];

        /// <summary>Ticks the order's row and applies the batch action to it.</summary>
        static void EnLote(Form v, string id, string accion)
        {
            // Column 0 is the tick box of the row.
            Fila(v, id)[0].Value = true;
            Ui.Ctl<ComboBox>(v, "cmbaccionlote").SelectedItem = accion;
            Pulsar(v, "btnAplicarlote");
        }

        [Fact]
        public void ElListadoMuestraLosPedidosConSuPagoYSuDocumentoLocal()
        {
            using (new Entorno())
            {
                // A stored link for order 101 makes its document column show the local document.
                new SqLiteEnlaceCategoriarRepository().Guardarpedidosensqlite(
                    new PedidoSqlite { idpedidoweb = "101", idnumerolocal = "100001", documento = "Albaranes", importados = true });
                Ui.Run(async () =>
                {
                    Form v = await Abrir();
                    // The list shows the newest order first.
                    Assert.Equal("106,105,104,103,102,101", Ids(v));
                    var c = Fila(v, "101");
                    // The document column shows the type's first two letters and the local number,
                    // e.g. "Al : 100001".
                    Assert.Equal(new object[] { "Ana - García", "Transferencia bancaria BACS-101", "Completado", "Al : 100001" },
                        new[] { c[2].Value, c[4].Value, c[5].Value, c[6].Value });
                    Assert.Equal("Contra reembolso COD-102", Fila(v, "102")[4].Value);
                    Assert.Equal("", Fila(v, "102")[6].Value);
                    // A click on the last column's header opens no order.
                    var grid = Grid(v);
                    // Row index -1 is the header row.
                    Ui.Llamar(v, "dtglistadowoocomerce_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns.Count - 1, -1));
                    // Nothing visible changes when the click is ignored, so a short fixed wait
                    // precedes the check that loading never started.
                    await Task.Delay(200);
                    Assert.False(Ui.Campo<Control>(v, "cargando").Visible);
                });
            }
        }

        [Fact]
        public void ElFiltroYLasPaginasMuestranLoQueLaTiendaDevuelve()
        {
            using (new Entorno())
                Ui.Run(async () =>
                {
                    Form v = await Abrir();
                    var estado = Ui.Ctl<ComboBox>(v, "comboBoxestadopedido");
                    var texto = Ui.Ctl<TextBox>(v, "textBoxfiltrobuscarwoo");
                    estado.SelectedItem = "Completado";
                    Ui.Ctl<DateTimePicker>(v, "dateTimePickerinicio").Value = new DateTime(2026, 12, 2);
                    Ui.Ctl<DateTimePicker>(v, "dateTimePickerfin").Value = new DateTime(2026, 12, 31);
                    Pulsar(v, "btnaplicarfiltro");
                    // Only completed orders inside the chosen dates remain.
                    await Ui.Hasta(() => Ids(v) == "103,102", "los completados desde el dia 2");
                    texto.Text = "marta";
                    Pulsar(v, "btnaplicarfiltro");
                    await Ui.Hasta(() => Ids(v) == "103", "la busqueda por nombre");
                    estado.SelectedItem = "Mostrar Todos";
                    texto.Text = "";
                    Ui.Ctl<DateTimePicker>(v, "dateTimePickerinicio").Value = new DateTime(2026, 12, 1);
                    // A page size of 2 splits the six orders into 106,105 / 104,103 / 102,101.
                    Ui.Ctl<TextBox>(v, "tbnumeroregistro").Text = "2";
                    Pulsar(v, "btnaplicarfiltro");
                    await Ui.Hasta(() => Ids(v) == "106,105", "la primera pagina de 2");
                    Pulsar(v, "btnPaginasiguiente");
                    await Ui.Hasta(() => Ids(v) == "104,103", "la pagina siguiente");
                    Pulsar(v, "btnPaginaAnterior");
                    await Ui.Hasta(() => Ids(v) == "106,105", "la vuelta a la primera pagina");
                    // A new filter starts again at its first page.
                    Pulsar(v, "btnPaginasiguiente");
                    await Ui.Hasta(() => Ids(v) == "104,103", "la segunda pagina");
                    // After moving to page two, a new page size of 3 with the filter applied
                    // starts again at 106,105,104.
                    Ui.Ctl<TextBox>(v, "tbnumeroregistro").Text = "3";
                    Pulsar(v, "btnaplicarfiltro");
                    await Ui.Hasta(() => Ids(v) == "106,105,104", "la primera pagina de 3");
                    Pulsar(v, "btnPaginasiguiente");
                    await Ui.Hasta(() => Ids(v) == "103,102,101", "la segunda pagina de 3");
                    // The paging buttons lie inside the window, clear of the others.
                    foreach (string nombre in new[] { "btnPaginaAnterior", "btnPaginasiguiente" })
                    {
                        Control b = Ui.Ctl<Button>(v, nombre);
                        // Each paging button must fit the client area and overlap no other visible
                        // top-level control.
                        Assert.True(v.ClientRectangle.Contains(b.Bounds), nombre);
                        Assert.DoesNotContain(v.Controls.Cast<Control>(), c => c != b && c.Visible && c.Bounds.IntersectsWith(b.Bounds));
                    }
                });
        }

        [Fact]
        public void ElCambioDeEstadoEnLoteLlegaALaTiendaYALaFila()
        {
            using (var e = new Entorno())
            {
                Ui.Run(async () =>
                {
                    Form v = await Abrir();
                    EnLote(v, "104", "Cambiar estado a en espera");
                    await Ui.Hasta(() => (string)Fila(v, "104")[5].Value == "En Espera", "el estado nuevo en la fila");
                    // The unticked order keeps its status.
                    Assert.Equal("Pendiente de Pago", Fila(v, "106")[5].Value);
                });
                // Checked after Run returns, straight on the shop's stored orders.
                Assert.Equal("on-hold", Estado(e, "104"));
                Assert.Equal("pending", Estado(e, "106"));
            }
        }

        [Fact]
        public void ImportarUnPedidoCompletadoCreaClienteDocumentoYLineasUnaSolaVez()
        {
            foreach (string tipo in new[] { "Albaranes", "Tickets", "Facturas" })
                using (var e = new Entorno())
                {
                    // Set after Entorno resets the settings, or it would be lost.
                    Settings.Default.Tipododecumento = tipo;
                    Ui.Run(async () =>
                    {
                        Form v = await Abrir();
                        EnLote(v, "102", Generar);
                        // E.g. "Ti : 100001" for Tickets and "Fa : 100001" for Facturas.
                        await Ui.Hasta(() => (string)Fila(v, "102")[6].Value == tipo.Substring(0, 2) + " : 100001", "el documento en la fila");
                        // The row is still ticked, so the second press tries the same order again
                        // and must be ignored with a message.
                        Pulsar(v, "btnAplicarlote");
                        await Ui.Hasta(() => Ui.Mensajes.Any(m => m.Contains("ignorados")), "el aviso de ya importado");
                    });
                    // Two customers in all with the new one as code 2 means the import added
                    // exactly one customer.
                    var cliente = (IDictionary<string, object>)e.Access("select * from Clientes where [E-Mail] = 'luis.martinez@example.com'").Single();
                    Assert.Equal(new object[] { 2L, "Luis Martínez", "Sevilla", "SE" },
                        new[] { cliente["Codigo"], cliente["Razon Social"], cliente["Poblacion"], cliente["Provincia"] });
                    Assert.Equal(2, e.Access("select * from Clientes").Count);
                    // The table name is built from the type, e.g. [Cabecera Tickets de Venta].
                    var cabecera = e.Access($"select * from [Cabecera {tipo} de Venta]").Single();
                    Assert.Equal(new object[] { 100001L, 2L }, new object[] { cabecera.Numero, cabecera.Cliente });
                    if (tipo == "Tickets")
                        Assert.Equal("21,93", cabecera.Entrega);
                    var lineas = e.Access($"select Numero, Articulo, IVA from [Lineas {tipo} de Venta] order by Linea");
                    Assert.All(lineas, l => Assert.Equal(100001L, l.Numero));
                    Assert.Equal("REF002,REF005,REF004", string.Join(",", lineas.Select(l => l.Articulo)));
                    // Each line keeps its own VAT rate, in the order of Linea.
                    Assert.Equal("10,0,21", string.Join(",", lineas.Select(l => l.IVA)));
                    // Single proves the second press stored no second link.
                    var enlace = e.Enlaces("select idpedidoweb, idnumerolocal, documento from pedidos").Single();
                    Assert.Equal(new object[] { "102", "100001", tipo }, new object[] { enlace.idpedidoweb, enlace.idnumerolocal, enlace.documento });
                }
        }

        [Fact]
        public void UnPedidoNoCompletadoSePasaPorAltoConUnAviso()
        {
            using (var e = new Entorno())
            {
                Ui.Run(async () =>
                {
                    Form v = await Abrir();
                    EnLote(v, "104", Generar);
                    // Trimmed because the message may carry surrounding whitespace.
                    await Ui.Hasta(() => Ui.Mensajes.Any(m => m.Trim() == "Solo se importaran los pedidos completados."), "el aviso de solo completados");
                    Assert.Equal("", Fila(v, "104")[6].Value);
                });
                Assert.Equal("processing", Estado(e, "104"));
                Assert.Empty(e.Access("select * from [Cabecera Albaranes de Venta]"));
                Assert.Empty(e.Enlaces("select * from pedidos"));
            }
        }

        [Fact]
        public void ConLaImpresoraActivadaLaImportacionImprimeElTicketEnPdf()
        {
            // New files are looked for in the PDF folder under the user's profile; the files
            // already there are noted so only new ones count.
            string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(carpeta);
            var antes = Directory.GetFiles(carpeta);
            string pdf = null;
            using (new Entorno())
            {
                Settings.Default.ActivarImpresora = true;
                Settings.Default.Impresora = "PDF";
                Ui.Run(async () =>
                {
                    Form v = await Abrir();
                    EnLote(v, "103", Generar);
                    // Other runs may print into the same folder: the ticket is told by its order.
                    await Ui.Hasta(() => (pdf = Directory.GetFiles(carpeta).Except(antes)
                        .FirstOrDefault(f => Texto(f).Contains("pedido online:103"))) != null, "el ticket en PDF");
                });
            }
            // The ticket carries the local document number.
            Assert.Contains("N.fac: 100001", Texto(pdf));
            File.Delete(pdf);
        }

        static string Texto(string pdf)
        {
            // pdftotext writes the text to standard output; a non-zero exit gives an empty string,
            // so a file that cannot be read yet fails the check and the poll tries again.
            var p = Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string texto = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode == 0 ? texto : "";
        }
    }
}
