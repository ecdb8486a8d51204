/*
 * Drives the settings window FrmConfiguracion through the Ui helpers, against an Entorno that
 * supplies a fake shop (Tienda), the settings and a local link store. Each test first opens the
 * window with Abrir, which waits for the tax grid to load before any control is touched. Messages
 * the window shows pile up in Ui.Mensajes in the order they appear, so the assertions check them
 * by count and index. The tests cover mapping tax types to shop tax classes, saving and checking
 * the connection settings, and the FTP test upload.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using selrorex.Properties;
using Xunit;

namespace selrorex.Tests
{
    public class ConfiguracionTests
    {
        /// <summary>Opens the settings window and waits until it has listed the local tax types.</summary>
        private static async Task<FrmConfiguracion> Abrir()
        {
            var f = new FrmConfiguracion();
            f.Show();
            // The grid fills asynchronously. Waiting for the four local tax types keeps later cell
            // edits from racing the load.
            await Ui.Hasta(() => Impuestos(f).Rows.Count == 4, "los tipos de impuesto");
            return f;
        }

        private static DataGridView Impuestos(Form f) => Ui.Ctl<DataGridView>(f, "dgvImpuestos");

        private static void Pulsar(Form f, string boton) => Ui.Ctl<Button>(f, boton).PerformClick();

        /// <summary>
        /// Each row of the taxes link table becomes "id Codigo tax_class", ordered by id, so a
        /// whole table can be compared as one array.
        /// </summary>
        private static string[] Enlazados(Entorno e) =>
            e.Enlaces("select * from taxes order by id").Select(t => $"{t.id} {t.Codigo} {t.tax_class}").ToArray();

        [Fact]
        public void ElMapeoDeImpuestosSeGuardaSeVuelveAMostrarYSeActualiza()
        {
            using (var e = new Entorno())
                Ui.Run(async () =>
                {
                    var f = await Abrir();
                    Assert.Equal("Precios con impuestos: No, introduciré los precios sin impuestos", Ui.Ctl<Label>(f, "lblImpuestoWeb").Text);
                    var grid = Impuestos(f);
                    Assert.Equal(new[] { "General", "Reducido", "Superreducido", "Exento" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                    grid.Rows[0].Cells[1].Value = "standard";
                    grid.Rows[1].Cells[1].Value = "tasa-reducida";
                    grid.Rows[3].Cells[1].Value = "tasa-cero";
                    Pulsar(f, "btnGuardarImpuestos");
                    // Superreducido was left empty and got no row. Exento, whose code is 4, was
                    // stored third, so it received id 3.
                    Assert.Equal(new[] { "1 1 standard", "2 2 tasa-reducida", "3 4 tasa-cero" }, Enlazados(e));
                    f.Close();

                    // A class the shop no longer lists shows empty and is left as saved.
                    ((Newtonsoft.Json.Linq.JArray)e.Tienda.Data["tax_classes"]).Last.Remove();
                    f = await Abrir();
                    grid = Impuestos(f);
                    // Superreducido is null because it was never saved. Exento is null because
                    // tasa-cero was removed from the shop, even though its row still holds
                    // tasa-cero.
                    Assert.Equal(new object[] { "standard", "tasa-reducida", null, null }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                    grid.Rows[1].Cells[1].Value = "standard";
                    grid.Rows[2].Cells[1].Value = "tasa-reducida";
                    Pulsar(f, "btnGuardarImpuestos");
                    // Code 2 is updated in place and keeps id 2. Code 3 gets a new row with id 4.
                    // Code 4's empty cell leaves its saved tasa-cero untouched.
                    Assert.Equal(new[] { "1 1 standard", "2 2 standard", "3 4 tasa-cero", "4 3 tasa-reducida" }, Enlazados(e));

                    Pulsar(f, "btnBorrarEnlaces");
                    Assert.Equal(new[] { "Enlaces borrados" }, Ui.Mensajes);
                    // Deleting the links removes the enlace.sqlite file from the working folder,
                    // not just its rows.
                    Assert.False(File.Exists("enlace.sqlite"));
                });
        }

        [Fact]
        public void GuardarConOtraClaveLaConexionFallaYConLaBuenaFunciona()
        {
            using (new Entorno())
                Ui.Run(async () =>
                {
                    var f = await Abrir();
                    Ui.Ctl<TextBox>(f, "txtClaveSecretaCliente").Text = "cs_mala";
                    Ui.Ctl<TextBox>(f, "txtSerie").Text = "B";
                    Ui.Ctl<ComboBox>(f, "cmbTipoDocumento").SelectedItem = "Facturas";
                    Pulsar(f, "btnGuardar");
                    Settings s = Settings.Default;
                    // Reload reads the settings back from storage, so the assertion proves they
                    // were written and not only changed in memory. TipoPrograma and claveCliente,
                    // which the window left alone, keep their values.
                    s.Reload();
                    Assert.Equal(("cs_mala", "B", "Facturas", "Bar Restaurante", "ck_local"), (s.claveSecretaCliente, s.serie, s.Tipododecumento, s.TipoPrograma, s.claveCliente));
                    Pulsar(f, "btnComprobarConexion");
                    // The connection check reports asynchronously, so the test waits for the first
                    // message before reading it.
                    await Ui.Hasta(() => Ui.Mensajes.Count == 1, "el aviso de fallo");
                    // The failure message carries the shop's error code for the rejected secret.
                    Assert.Contains("woocommerce_rest_authentication_error", Ui.Mensajes[0]);

                    Ui.Ctl<TextBox>(f, "txtClaveSecretaCliente").Text = "cs_local";
                    // The good secret is saved before the check, just as the bad one was.
                    Pulsar(f, "btnGuardar");
                    Pulsar(f, "btnComprobarConexion");
                    await Ui.Hasta(() => Ui.Mensajes.Count == 2, "el aviso de conexion");
                    Assert.Equal("Conexion correcta", Ui.Mensajes[1]);
                });
        }

        [Fact]
        public void LaPruebaDeFtpSubeElFicheroYAvisaSiFalla()
        {
            using (var e = new Entorno(conFtp: true))
                Ui.Run(async () =>
                {
                    var f = await Abrir();
                    Ui.Ctl<TextBox>(f, "txtFtpClave").Text = "mala";
                    Pulsar(f, "btnGuardar");
                    Pulsar(f, "btnProbarFtp");
                    // No wait follows the FTP test, and the missing file is asserted right after
                    // the click. So the failed upload has finished, and left nothing, by the time
                    // PerformClick returns.
                    Assert.False(File.Exists(Path.Combine(e.CarpetaFtp, "prueba.txt")));
                    Ui.Ctl<TextBox>(f, "txtFtpClave").Text = "clave";
                    Pulsar(f, "btnGuardar");
                    Pulsar(f, "btnProbarFtp");
                    Assert.Equal(2, Ui.Mensajes.Count);
                    // 530 is the FTP reply for a rejected login, so the first message comes from
                    // the bad password.
                    Assert.Contains("530", Ui.Mensajes[0]);
                    Assert.Equal("Fichero subido: prueba.txt", Ui.Mensajes[1]);
                    Assert.True(File.Exists(Path.Combine(e.CarpetaFtp, "prueba.txt")));
                });
        }
    }
}
