/*
 * Drives the main window against the shop server. One test checks the four dashboard tiles against
 * figures computed from the seed orders, both in the tile's value and in its label. The other runs
 * the item upload once with prices excluding tax and once including it, checking the tax warning
 * and category creation and linking. It also checks product creation with price, tax class,
 * category and FTP image, a price update and the cleared modified flag in the database.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using selrorex.modelo;
using selrorex.POJO;
using Xunit;

namespace selrorex.Tests
{
    public class MenuPrincipalTests
    {
        [Fact]
        public void ElPanelMuestraLasCifrasDeLaTienda()
        {
            using (var e = new Entorno())
            {
                // The first four figures are sales, orders, items and average, computed before the
                // window touches the shop.
                string[] esperado = TiendaTests.Esperado(e.Tienda.Data).Take(4).ToArray();
                Ui.Run(async () =>
                {
                    var form = new FrmMenuPrincipal();
                    form.Show();
                    var tiles = new[] { "tileVentas", "tilePedidos", "tileArticulos", "tileMedia" }.Select(n => Ui.Ctl<dashBoard>(form, n)).ToArray();
                    // A tile's cantidad stays null until its figure arrives.
                    await Ui.Hasta(() => tiles.All(t => t.cantidad != null), "las cifras");
                    Assert.Equal(esperado, tiles.Select(t => t.cantidad));
                    Assert.Equal(esperado, tiles.Select(t => Ui.Ctl<Label>(t, "lblCantidad").Text));
                    Assert.All(tiles, t => Assert.False(Ui.Campo<Control>(t, "cargando").Visible));
                });
            }
        }

        [Fact]
        public void SubirArticulosPideLosImpuestosYLuegoCreaYActualizaLosProductos()
        {
            // Each pass gets a fresh Entorno, so the second starts again from the seed data.
            foreach (string incluidos in new[] { "no", "yes" })
                using (var e = new Entorno(conFtp: true))
                {
                    JObject tienda = e.Tienda.Data;
                    tienda["settings"]["tax"].First(o => (string)o["id"] == "woocommerce_prices_include_tax")["value"] = incluidos;
                    // With REF005 gone from the shop, the upload has to create it rather than
                    // update it.
                    tienda["products"].First(p => (string)p["sku"] == "REF005").Remove();
                    Directory.CreateDirectory(Path.Combine(e.Carpeta, "imagenes"));
                    // The content "png" is later read back from the FTP folder to prove the file
                    // was sent.
                    File.WriteAllText(Path.Combine(e.Carpeta, "imagenes", "cafe.png"), "png");
                    JToken Producto(string sku) => tienda["products"].Single(p => (string)p["sku"] == sku);
                    int Categoria(string nombre) => (int)tienda["categories"].Single(c => (string)c["name"] == nombre)["id"];
                    Ui.Run(async () =>
                    {
                        var form = new FrmMenuPrincipal();
                        form.Show();
                        var cargando = Ui.Campo<Control>(form, "cargando");
                        var log = Ui.Ctl<DataGridView>(form, "dgvSubida");
                        var boton = Ui.Ctl<Button>(form, "btnSubirArticulos");
                        string[] Log() => log.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();

                        boton.PerformClick();
                        // With no tax links the upload stops at the warning: still 4 products, 3
                        // categories and an empty log.
                        await Ui.Hasta(() => Ui.Mensajes.Contains("Tiene que configurar los Impuestos"), "el aviso de impuestos");
                        Assert.Equal(4, tienda["products"].Count());
                        Assert.Equal(3, tienda["categories"].Count());
                        Assert.Empty(Log());

                        var enlaces = new SqLiteEnlaceCategoriarRepository();
                        // Links each local tax code to a shop tax class, the empty class being the
                        // shop's standard one.
                        foreach (var (codigo, clase) in new[] { ("1", ""), ("2", "tasa-reducida"), ("3", "tasa-reducida"), ("4", "tasa-cero") })
                            enlaces.guardartaxex(new Taxes { Codigo = codigo, tax_class = clase });
                        boton.PerformClick();
                        // Waits for the loading indicator to hide and for a log line about the
                        // created product.
                        await Ui.Hasta(() => !cargando.Visible && Log().Any(t => t.StartsWith("Cafe solo")), "el fin de la subida");

                        // Bebidas is in the shop already and is linked as it is; Comida and Cafes are created.
                        Assert.Equal(new[] { "Bebidas", "Desayunos", "Tienda", "Comida", "Cafes" }, tienda["categories"].Select(c => (string)c["name"]));
                        // Each link row pairs a local family id with the shop's category id.
                        Assert.Equal(new[] { "1:" + Categoria("Bebidas"), "2:" + Categoria("Comida"), "4:" + Categoria("Cafes") }, e.Enlaces("select * from Categoria").Select(c => $"{c.idfamilia}:{c.idcategoria}"));
                        Assert.Equal(5, tienda["products"].Count());
                        JToken cafe = Producto("REF005");
                        // The base price is 1.20; with prices including tax it becomes 1.20 × 1.10
                        // = 1.32, the reduced class adding 10%.
                        Assert.Equal(("Cafe solo", incluidos == "yes" ? 1.32m : 1.20m, "tasa-reducida", Categoria("Cafes"), "http://127.0.0.1/imagenes/cafe.png"),
                            ((string)cafe["name"], decimal.Parse((string)cafe["regular_price"], CultureInfo.InvariantCulture), (string)cafe["tax_class"],
                            (int)cafe["categories"][0]["id"], (string)cafe["images"][0]["src"]));
                        // The image reached the FTP folder, and the product's image address is
                        // FtpWebSubida plus the file name.
                        Assert.Equal("png", File.ReadAllText(Path.Combine(e.CarpetaFtp, "cafe.png")));
                        // Exactly one product link is stored, for the product that was created.
                        Assert.Equal(new[] { "REF005:" + cafe["id"] }, e.Enlaces("select * from enlacesproductos").Select(l => $"{l.idreferencialocal}:{l.idreferenciaweb}"));

                        JToken menu = Producto("REF003");
                        // The updated item goes from its local 10.00 to 10.00 × 1.21 = 12.10 when
                        // prices include tax.
                        Assert.Equal(("Menu del dia", incluidos == "yes" ? 12.10m : 10.00m),
                            ((string)menu["name"], decimal.Parse((string)menu["regular_price"], CultureInfo.InvariantCulture)));
                        // Polled because the flag in the database may be cleared after the log
                        // line appears.
                        await Ui.Hasta(() => !(bool)e.Access("select modificadoWeb from Articulos where Referencia='REF003'")[0].modificadoWeb, "la marca borrada");
                        string[] acciones = Log();
                        Assert.Contains("Creando Categoria Comida", acciones);
                        Assert.Contains("Creando Categoria Cafes", acciones);
                        Assert.Contains(acciones, a => a.StartsWith("Actualizando Cambiando Precio anterior 12.00"));
                        Assert.Contains(acciones, a => a.StartsWith("Cafe solo Subiendo Imagen"));
                    });
                }
        }
    }
}
