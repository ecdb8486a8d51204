/*
 * Checks two rules of ConexionAccess against the database that an Entorno sets up and removes on
 * dispose: document numbers follow the configured series, and the next customer code follows the
 * highest one. The second test also looks at this process's descriptor table under /proc, to prove
 * that no handle on datos.mdb stays open after the reads.
 */
using System.Diagnostics;
using System.IO;
using selrorex.conexion;
using Xunit;

namespace selrorex.Tests
{
    public class AccessTests
    {
        const string Albaranes = "[Cabecera Albaranes de Venta]";

        [Fact]
        public void ElNumeroDeDocumentoSigueLaSerieConfigurada()
        {
            using (new Entorno())
            {
                Properties.Settings.Default.serie = "7";
                // The series value sets the number's range: with serie "7" the first number given
                // is 7 × 100000 + 1 = 700001.
                Assert.Equal(700001, ConexionAccess.ultimonumerodocumento(Albaranes, true));
                ConexionAccess.CrearDocumento("INSERT INTO " + Albaranes + " (Numero, Cliente) VALUES (@Numero, 1)", new { Numero = 700001 });
                // A number of another series does not move this one.
                ConexionAccess.CrearDocumento("INSERT INTO " + Albaranes + " (Numero, Cliente) VALUES (@Numero, 1)", new { Numero = 800003 });
                // Only 700001 counts as series 7, so the next number is 700002. 800003 lies in the
                // 800000 range and is ignored.
                Assert.Equal(700002, ConexionAccess.ultimonumerodocumento(Albaranes, true));
            }
        }

        [Fact]
        public void ElCodigoDeClienteEsElSiguienteAlMayor()
        {
            using (var e = new Entorno())
            {
                Assert.Equal(2, ConexionAccess.utlimonumerodecliente());
                // The returned number is not needed. The call only opens and closes a second
                // reader before the handle check.
                ConexionAccess.ultimonumerodocumento(Albaranes, true);
                // Both readers are closed with their connections, so nothing holds the database file.
                Assert.Equal("", Abiertos(Path.Combine(e.Carpeta, "datos.mdb")));
            }
        }

        static string Abiertos(string fichero)
        {
            // find lists the entries of /proc/<pid>/fd whose link target matches the path followed
            // by anything. So the output is empty only when no descriptor of this process points
            // at the file. This needs Linux /proc and a find on PATH.
            var p = Process.Start(new ProcessStartInfo("find", $"/proc/{Process.GetCurrentProcess().Id}/fd -lname {fichero}*") { UseShellExecute = false, RedirectStandardOutput = true });
            string salida = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return salida.Trim();
        }
    }
}
