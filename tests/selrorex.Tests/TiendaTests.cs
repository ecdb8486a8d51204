/*
 * Checks the shop connection's sales report against figures computed straight from the seed
 * orders, and that a wrong secret key is rejected. Esperado, also used by the dashboard test,
 * counts only completed, processing and on-hold orders and formats decimals with two places.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using selrorex.Comunicacion;
using selrorex.POJO;
using Xunit;

namespace selrorex.Tests
{
    public class TiendaTests
    {
        /// <summary>Sales, orders, items, average, tax and days of the report, from the shop's counted orders.</summary>
        public static string[] Esperado(JObject datos)
        {
            var pedidos = datos["orders"].Where(o => new[] { "completed", "processing", "on-hold" }.Contains((string)o["status"])).ToList();
            decimal Suma(string campo) => pedidos.Sum(o => decimal.Parse((string)o[campo], CultureInfo.InvariantCulture));
            // Days are the distinct date parts, the first 10 characters of date_created.
            int dias = pedidos.Select(o => ((string)o["date_created"]).Substring(0, 10)).Distinct().Count();
            // Average is (total − tax − shipping) / days: e.g. 100.00 − 10.00 − 5.00 over 2 days
            // gives 42.50. The array's order matches the report fields compared below.
            return new object[] { Suma("total"), pedidos.Count, pedidos.SelectMany(o => o["line_items"]).Sum(l => (int)l["quantity"]),
                (Suma("total") - Suma("total_tax") - Suma("shipping_total")) / dias, Suma("total_tax"), dias }
                .Select(d => d is decimal m ? m.ToString("0.00", CultureInfo.InvariantCulture) : d.ToString()).ToArray();
        }

        [Fact]
        public async Task ElInformeDeVentasSumaLosPedidosQueCuentan()
        {
            using (var e = new Entorno())
            {
                string[] esperado = Esperado(e.Tienda.Data);
                // The report is read through the platform interface the program uses.
                DatosDasboard d = await ((IConexionPlataforma)new conexion.woocommerce()).dasboard();
                Assert.Equal(esperado.Take(5), new[] { d.total_sales, d.total_orders, d.total_items, d.average_sales, d.total_tax });
                // One daily entry is expected for each day with counted orders.
                Assert.Equal(int.Parse(esperado[5]), d.totales.Count);
                Assert.Equal(esperado[0], d.totales.Sum(t => decimal.Parse(t.sales, CultureInfo.InvariantCulture)).ToString("0.00", CultureInfo.InvariantCulture));
                // The same report read into its own type, with the figures of each day.
                string json = new WebClient().DownloadString(Properties.Settings.Default.urlWeb + "/wp-json/wc/v3/reports/sales?consumer_key=ck_local&consumer_secret=cs_local");
                reportsales informe = JsonConvert.DeserializeObject<List<reportsales>>(json).Single();
                Assert.Equal(esperado[1], informe.totals.Values.Sum(t => int.Parse(t.orders)).ToString());
            }
        }

        [Fact]
        public async Task UnaClaveSecretaErroneaEsRechazada()
        {
            using (new Entorno())
            {
                Properties.Settings.Default.claveSecretaCliente = "cs_mala";
                // The same call Entorno makes after setting the keys, then a new client, so the
                // bad secret is used.
                new conexion.woocommerce().Destruir();
                IConexionPlataforma tienda = new conexion.woocommerce();
                // The shop's error code must appear in the exception message.
                var error = await Assert.ThrowsAsync<WebException>(() => tienda.ComprobarApi());
                Assert.Contains("woocommerce_rest_authentication_error", error.Message);
                // The main window's dashboard gets nothing rather than an error.
                Assert.Null(await tienda.dasboard());
            }
        }
    }
}
