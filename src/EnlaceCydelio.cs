/*
 * Links local articles read from an Access database to WooCommerce products and stores each link
 * through a SQLite repository. The constructor fetches the web products, lists the articles
 * flagged for web upload, and shows any link already saved for each article. Clicking a link row's
 * last column remembers that row and opens the search box over the grid. Typing filters the web
 * products, and picking a result writes its id and name into the remembered row and saves the
 * link.
 */
using Dapper;
using selrorex.conexion;
using selrorex.DATA;
using selrorex.modelo;
using selrorex.POJO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace selrorex
{
    public partial class EnlaceCydelio : Form
    {
        static string REGISTROTOTALDEWOOCOMERCER = "9999";
        selrorex.conexion.woocommerce wooecomerce;
        List<selrorex.POJO.Articulos> articulos;
        TextBox objetocuadrobuscar;
        List<WooCommerceNET.WooCommerce.v3.Product> productosweb;
        /// <summary>
        /// Row index in dataGridViewenlace whose last-column button was clicked last; the result
        /// grid's click handler writes the chosen product into this row.
        /// </summary>
        int numeroposicion;
        Isqlite ienlacesqlite;

        public EnlaceCydelio() 
        {
            TopMost = true;
            InitializeComponent();
            wooecomerce = new selrorex.conexion.woocommerce(); 
            // The loader reads ienlacesqlite only after its await, so the repository assignment
            // below must stay ahead of any code that reads it before that point.
            cargararticulosbasederdatos();
            ienlacesqlite = new SqLiteEnlaceCategoriarRepository();
          
        }

        private void EnlaceCydelio_Load(object sender, EventArgs e)
        {
            
        }
        async void cargararticulosbasederdatos()
        {
            cargando.Visible = true;
            productosweb = await wooecomerce.buscarproducto();
            Console.WriteLine("cuantos hay "+productosweb.Count.ToString());
            using System.Data.OleDb.OleDbConnection conexionsql = ConexionAccess.connectardbdapper();
            // In Access a true Yes/No field is stored as -1, so only articles flagged for web
            // upload are selected.
            String sql = "SELECT Referencia ,Descripcion  FROM Articulos WHERE subidaweb = -1";
            var resul = conexionsql.Query<selrorex.POJO.Articulos>(sql).ToList();
            articulos = resul;
            foreach (selrorex.POJO.Articulos fila in articulos)
            {
                string idEnlace = "";
                string nombreenlace = "";
                // Defaults for an article with no saved link: empty web columns and the button
                // text "Enlace"; a saved link fills both web columns and switches the text to
                // "Cambiar Enlace".
                string seleccion = "Enlace";
                var enlace = ienlacesqlite.GetEnlaceProductos(fila.Referencia);
                if (enlace != null) {
                    
                    idEnlace = enlace.idreferenciaweb;
                    nombreenlace = enlace.nombreproducto;
                    seleccion = "Cambiar Enlace";
                    
                }
                // The five values fill the columns in order, ending with the button column.
                dataGridViewenlace.Rows.Add(fila.Referencia,fila.Descripcion, idEnlace, nombreenlace, seleccion);
            }
            cargando.Visible = false;
        }

        private void textboxbuscarreferncia(object sender, KeyPressEventArgs e)
        {
            Console.WriteLine(e.KeyChar);
        }

        /// <summary>
        /// Matches against the product description but shows id and name; the caller lowercases the
        /// text, so "Mesa" matches "mesa de roble", and empty text lists every product.
        /// </summary>
        private void mostrarresuletados(string buscar)
        {
            dataGridViewresueltado.Rows.Clear();
            foreach (WooCommerceNET.WooCommerce.v3.Product product in productosweb)
            {
                if (product.description.ToLower().Contains(buscar))
                {
                    dataGridViewresueltado.Rows.Add(product.id, product.name,"Selecionar");
                }
                
            }
        }
        /// <summary>
        /// Runs on every key release, including keys that leave the text unchanged, and rebuilds
        /// the full result list each time.
        /// </summary>
        private void textboxbuscarreferncia(object sender, KeyEventArgs e)
        {
            Console.WriteLine(txbuscarreferencia.Text.ToLower());
            mostrarresuletados(txbuscarreferencia.Text.ToLower());
        }

        private void dataGridViewresueltado_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridViewresueltado.Columns.Count - 1)
            {
                groupBoxbuscador.Visible = false;
                DataGridViewRow fila = dataGridViewresueltado.Rows[e.RowIndex];
                string idweb = fila.Cells[0].Value.ToString();
                // Column 2 is the web reference; Columns.Count-2 is 3 with five columns, the web
                // description.
                dataGridViewenlace.Rows[numeroposicion].Cells[2].Value = fila.Cells[0].Value.ToString();
                dataGridViewenlace.Rows[numeroposicion].Cells[dataGridViewenlace.Columns.Count-2].Value = fila.Cells[1].Value.ToString();
                EnlaceProductos enlaceproductos = new EnlaceProductos();
                enlaceproductos.idreferenciaweb = idweb;
                enlaceproductos.idreferencialocal= dataGridViewenlace.Rows[numeroposicion].Cells[0].Value.ToString();
                enlaceproductos.nombreproducto = fila.Cells[1].Value.ToString();
                // The local reference comes from column 0 of the remembered row.
                ienlacesqlite.GuardarProducto(enlaceproductos);
            }
        }

        private void dataGridViewenlace_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridViewenlace.Columns.Count - 1)
            {
                Point ubicacion = dataGridViewenlace.Location;
                numeroposicion = e.RowIndex;
                // Places the search box at the link grid's own location, so it covers the grid
                // until a result is picked.
                groupBoxbuscador.Location = new Point(ubicacion.X,ubicacion.Y);
                groupBoxbuscador.Visible = true;
            }
        }
    }
}
