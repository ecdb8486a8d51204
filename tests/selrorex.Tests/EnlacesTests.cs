/*
 * Drives the two link windows against an Entorno's fake shop, local Access data and SQLite link
 * store. EnlaceCydelio links local articles to shop products, and EnlacewoocomerceFamilia links
 * local families to shop categories. Grid clicks are made by calling the windows' own
 * CellContentClick handlers through Ui.Llamar with a column and row. Column 4 is the action column
 * of the link grid, and column 2 is the choose column of the result grid. Subir adds an article,
 * runs the real product upload and reads back the category the product got. The tests can then
 * check how links chosen on screen change where later uploads land.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using selrorex.modelo;
using selrorex.POJO;
using Xunit;

namespace selrorex.Tests
{
    public class EnlacesTests
    {
        [Fact]
        public void ElEnlaceDeArticulosMuestraLosGuardadosBuscaPorDescripcionYGuardaElElegido()
        {
            using (var e = new Entorno())
            {
                // A link saved in advance, so the window must show REF001 as already linked.
                new SqLiteEnlaceCategoriarRepository().GuardarProducto(new EnlaceProductos { idreferencialocal = "REF001", idreferenciaweb = "1", nombreproducto = "Café con leche" });
                Ui.Run(async () =>
                {
                    var w = new EnlaceCydelio();
                    w.Show();
                    var enlaces = Ui.Ctl<DataGridView>(w, "dataGridViewenlace");
                    await Ui.Hasta(() => enlaces.Rows.Count > 0, "los articulos de la web");
                    Assert.Equal(new[] { "REF001", "REF002", "REF003", "REF005" }, enlaces.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    // A linked row shows the local reference and name, then the web id and the
                    // product name stored with the link, not the shop's current name, then the
                    // button text "Cambiar Enlace".
                    Assert.Equal(new[] { "REF001", "Agua mineral", "1", "Café con leche", "Cambiar Enlace" }, Fila(enlaces, 0));
                    // An unlinked row has empty web cells and the button text "Enlace".
                    Assert.Equal(new[] { "REF002", "Cerveza", "", "", "Enlace" }, Fila(enlaces, 1));

                    // Column 4 of row 1 is Cerveza's button, which opens the search box.
                    Ui.Llamar(w, "dataGridViewenlace_CellContentClick", enlaces, new DataGridViewCellEventArgs(4, 1));
                    Assert.True(Ui.Ctl<GroupBox>(w, "groupBoxbuscador").Visible);
                    var texto = Ui.Ctl<TextBox>(w, "txbuscarreferencia");
                    texto.Text = "ACEITE";
                    // OnKeyUp is protected on Control, so reflection calls it to raise KeyUp,
                    // which runs the search as a released key would.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(texto, new object[] { new KeyEventArgs(Keys.E) });
                    var resultado = Ui.Ctl<DataGridView>(w, "dataGridViewresueltado");
                    // The single result's name does not contain ACEITE, so the match comes from
                    // another field of product 2.
                    Assert.Equal(new[] { "2", "Tostada con tomate", "Selecionar" }, Assert.Single(resultado.Rows.Cast<DataGridViewRow>()).Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()));

                    Ui.Llamar(w, "dataGridViewresueltado_CellContentClick", resultado, new DataGridViewCellEventArgs(2, 0));
                    Assert.False(Ui.Ctl<GroupBox>(w, "groupBoxbuscador").Visible);
                    // Choosing fills Cerveza's web cells, but the button text stays "Enlace".
                    Assert.Equal(new[] { "REF002", "Cerveza", "2", "Tostada con tomate", "Enlace" }, Fila(enlaces, 1));
                    var guardados = e.Enlaces("select idreferencialocal, idreferenciaweb, nombreproducto from enlacesproductos order by id")
                        .Select(f => $"{f.idreferencialocal}>{f.idreferenciaweb} {f.nombreproducto}");
                    // The new link is appended after the one saved in advance, which is left as it
                    // was.
                    Assert.Equal(new[] { "REF001>1 Café con leche", "REF002>2 Tostada con tomate" }, guardados);
                });
            }
        }

        [Fact]
        public void UnaFamiliaEnlazadaEnPantallaSubeASuCategoriaYAlBorrarVuelveALaQueCreoLaSubida()
        {
            using (var e = new Entorno())
            {
                for (int i = 1; i <= 4; i++)
                    new SqLiteEnlaceCategoriarRepository().guardartaxex(new Taxes { Codigo = i.ToString(), tax_class = "" });
                Ui.Run(async () =>
                {
                    // The first upload creates the family's category (Bebidas already exists in the shop, and family 1 is linked to it).
                    int comida = await Subir(e, "NUE1", 2);
                    Assert.Equal(comida, (int)e.Tienda.Data["categories"].Single(c => (string)c["name"] == "Comida")["id"]);
                    var w = new EnlacewoocomerceFamilia();
                    w.Show();
                    var familias = Ui.Ctl<DataGridView>(w, "dataGridViewenlace");
                    // Every family row starts with an empty category id and the button text
                    // "Selecionar", even family 1.
                    Assert.Equal(new[] { "1", "Bebidas", "", "Bebidas", "Selecionar" }, Fila(familias, 0));
                    Assert.Equal(new[] { "2", "Comida", "", "Comida", "Selecionar" }, Fila(familias, 1));
                    Assert.Equal(new[] { "4", "Cafes", "", "Cafes", "Selecionar" }, Fila(familias, 3));

                    await Elegir(w, 1, 11);
                    // Linking family 2 to category 11 fills its row and turns the button into
                    // "Borrar Enlace".
                    Assert.Equal(new[] { "2", "Comida", "11", "Desayunos", "Borrar Enlace" }, Fila(familias, 1));
                    // Postres goes to the category the upload made for Comida; each family keeps its own link.
                    await Elegir(w, 2, comida);
                    Func<IEnumerable<string>> filas = () => e.Enlaces("select idfamilia, idcategoria, categoriafinal from Categoria order by idfamilia")
                        .Select(f => $"{f.idfamilia}:{f.idcategoria}>{f.categoriafinal}");
                    // Categoria keeps one row per family: idcategoria, then categoriafinal, which
                    // is -1 when nothing was chosen on screen. For family 2, comida is the
                    // category its upload created and 11 is the one chosen.
                    Assert.Equal(new[] { "1:10>-1", $"2:{comida}>11", $"3:{comida}>{comida}", $"4:{comida + 1}>-1" }, filas());
                    Assert.Equal(11, await Subir(e, "NUE2", 2));
                    // Uploads now go to categoriafinal: family 2 lands in 11 and family 3 lands in
                    // comida.
                    Assert.Equal(comida, await Subir(e, "NUE3", 3));

                    // Clicking "Borrar Enlace" on family 2 removes the choice made on screen.
                    Ui.Llamar(w, "dataGridViewenlace_CellContentClick", familias, new DataGridViewCellEventArgs(4, 1));
                    string[] borrada = Fila(familias, 1);
                    Assert.Equal(new[] { "", "Selecionar" }, new[] { borrada[2], borrada[4] });
                    // With the choice removed, family 2's uploads fall back to idcategoria, the
                    // category its first upload created.
                    Assert.Equal(comida, await Subir(e, "NUE4", 2));
                    // Choosing again for the family updates its link; no row is added.
                    await Elegir(w, 1, 12);
                    // Only family 2's categoriafinal changes, from 11 to 12. The table still has
                    // four rows.
                    Assert.Equal(new[] { "1:10>-1", $"2:{comida}>12", $"3:{comida}>{comida}", $"4:{comida + 1}>-1" }, filas());
                });
            }
        }

        [Fact]
        public void CrearCategoriaLaAnadeALaTiendaYALaLista()
        {
            using (var e = new Entorno())
            {
                Ui.Run(async () =>
                {
                    var w = new EnlacewoocomerceFamilia();
                    w.Show();
                    var lista = Ui.Ctl<DataGridView>(w, "dataGridViewresueltado");
                    // Sender is null because the handler only uses the row and column. Row 0 opens
                    // the category list for the first family.
                    Ui.Llamar(w, "dataGridViewenlace_CellContentClick", null, new DataGridViewCellEventArgs(4, 0));
                    await Ui.Hasta(() => lista.Rows.Count == 3, "las categorias de la tienda");
                    Ui.Ctl<TextBox>(w, "tbcategorianombre").Text = "Vinos";
                    Ui.Ctl<Button>(w, "BtnCrear").PerformClick();
                    await Ui.Hasta(() => lista.Rows.Count == 4, "la categoria nueva en la lista");
                    // The shop gives the new category id 13, and it is appended as the fourth row.
                    Assert.Equal(new[] { "13", "Vinos", "Selecionar" }, Fila(lista, 3));
                    // The slug is the lower-cased name.
                    Assert.Equal("vinos", (string)e.Tienda.Data["categories"].Single(c => (int)c["id"] == 13)["slug"]);
                    Assert.Equal("", Ui.Ctl<TextBox>(w, "tbcategorianombre").Text);
                });
            }
        }

        private static string[] Fila(DataGridView grid, int fila)
        {
            // A cell whose Value is null becomes a null entry instead of throwing. Empty text
            // cells stay "".
            return grid.Rows[fila].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray();
        }

        /// <summary>Opens the shop's categories for a family row and picks one, as the user does.</summary>
        private static async Task Elegir(Form w, int fila, int categoria)
        {
            var lista = Ui.Ctl<DataGridView>(w, "dataGridViewresueltado");
            Ui.Llamar(w, "dataGridViewenlace_CellContentClick", null, new DataGridViewCellEventArgs(4, fila));
            await Ui.Hasta(() => lista.Rows.Count > 0, "las categorias de la tienda");
            // Single fails unless exactly one listed category has the wanted id, which catches a
            // missing or duplicated category.
            int i = lista.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == categoria.ToString()).Index;
            Ui.Llamar(w, "dataGridViewresueltado_CellContentClick", lista, new DataGridViewCellEventArgs(2, i));
        }

        /// <summary>Adds a new article flagged for the web, runs the upload and returns the category the product landed in.</summary>
        private static async Task<int> Subir(Entorno e, string referencia, int familia)
        {
            // The reference, description and family are filled from the anonymous object's members
            // by parameter name.
            e.Access("INSERT INTO Articulos VALUES (@referencia, 'Nuevo ' || @referencia, @familia, 3.0, '', 1, -1, 0)", new { referencia, familia });
            await new conexion.woocommerce().SubidaArticulos(new CircularProgressBar.CircularProgressBar(), "", null);
            // Single needs exactly one product per sku in the shop, so each call must use a new
            // reference, NUE1 to NUE4. The first category in the product's list is returned.
            return (int)e.Tienda.Data["products"].Single(p => (string)p["sku"] == referencia)["categories"][0]["id"];
        }
    }
}
