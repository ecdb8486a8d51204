/*
 * Declares a connection to an external platform. Uploads of categories and articles report
 * progress on a CircularProgressBar, and the article upload can take a query and a DataGridView.
 * Dashboard data, orders and setting options can be fetched with optional string-keyed filters.
 * Customers are created with a long result, and Destruir tears the connection down.
 */
using selrorex.POJO;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using CircularProgressBar;
namespace selrorex.Comunicacion
{
    interface IConexionPlataforma
    {

       
        void conexion();
        Task<EnlaceCategoria> SubidaCategoria(CircularProgressBar.CircularProgressBar cargando, string familiamdb);
        Task SubidaArticulos(CircularProgressBar.CircularProgressBar cargando, string query = "", DataGridView datagrid = null);
        Task ComprobarApi();
        void Destruir();
        Task<DatosDasboard> dasboard(Dictionary<string, string> filtro = null);
        void descargarcliente();
        
        Task<object[]> descargarpedidos(Dictionary<string, string> filtro = null);
        long Crearcliente(dynamic cliente);
        long BarradeProgreso();
        Task<List<T>> ObtenerCargar<T>();
        Task<dynamic> GetSettingOptions(string options, Dictionary<string, string> filtro = null);
        Task gaurdarimpuesto();
        

    }
}
