/*
 * Tests the licence checks: starting the program with no licence opens the activation window, and
 * a failed activation leaves the licence empty and the main menu closed. The second test checks
 * that cifradoIV gives different output for the same text, decrypts it back, and throws on input
 * it did not produce.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using selrorex.activacion;
using Xunit;

namespace selrorex.Tests
{
    public class LicenciaTests
    {
        [Fact]
        public void SinLicenciaElArranqueAbreLaActivacionYElServidorLaRechaza()
        {
            using (new Entorno())
            {
                Ui.Run(async () =>
                {
                    // Main is private static, so it is reached through reflection.
                    MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
                    // Main runs the window's own message loop; the test goes on inside it.
                    SynchronizationContext.Current.Post(_ => main.Invoke(null, null), null);
                    await Ui.Hasta(() => Application.OpenForms.OfType<VentanadeActivacion>().Any(), "la ventana de activacion");
                    Form abierta = Application.OpenForms.OfType<VentanadeActivacion>().First();
                    Ui.Ctl<TextBox>(abierta, "txtLicencia").Text = "LIC-0001";
                    Ui.Ctl<TextBox>(abierta, "txtHash").Text = "abc";
                    Ui.Ctl<Button>(abierta, "btnActivar").PerformClick();
                    Label mensaje = Ui.Ctl<Label>(abierta, "lblMensaje");
                    // Entorno starts no activation service, so the test expects the label to
                    // report a connection error.
                    await Ui.Hasta(() => mensaje.Text.StartsWith("Error Conexion API"), "el error de conexion");
                    Assert.Equal("", Properties.Settings.Default.licencia);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmMenuPrincipal);
                });
            }
        }

        [Fact]
        public void ElCifradoDevuelveLoCifradoYRechazaLoQueNoEsSuyo()
        {
            var cifrado = new cifradoIV();
            string texto = "{\"licencia\":\"LIC-0001\",\"hash\":\"ñ\"}";
            string uno = cifrado.EncryptString(texto);
            // Two encryptions of the same text must differ, yet the first must still decrypt to
            // the original, accented character included.
            Assert.NotEqual(uno, cifrado.EncryptString(texto));
            Assert.Equal(texto, cifrado.DecryptString(uno));
            // Neither a page of text that is not Base64 nor 48 bytes that were never encrypted may
            // decrypt; any exception type passes.
            Assert.ThrowsAny<Exception>(() => cifrado.DecryptString("<html>error</html>"));
            Assert.ThrowsAny<Exception>(() => cifrado.DecryptString(Convert.ToBase64String(new byte[48])));
        }
    }
}
