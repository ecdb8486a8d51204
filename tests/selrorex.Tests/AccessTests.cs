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
                Assert.Equal(700001, ConexionAccess.ultimonumerodocumento(Albaranes, true));
                ConexionAccess.CrearDocumento("INSERT INTO " + Albaranes + " (Numero, Cliente) VALUES (@Numero, 1)", new { Numero = 700001 });
                // A number of another series does not move this one.
                ConexionAccess.CrearDocumento("INSERT INTO " + Albaranes + " (Numero, Cliente) VALUES (@Numero, 1)", new { Numero = 800003 });
                Assert.Equal(700002, ConexionAccess.ultimonumerodocumento(Albaranes, true));
            }
        }

        [Fact]
        public void ElCodigoDeClienteEsElSiguienteAlMayor()
        {
            using (new Entorno())
                Assert.Equal(2, ConexionAccess.utlimonumerodecliente());
        }
    }
}
