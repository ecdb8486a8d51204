/*
 * Lists WooCommerce orders in a grid page by page, filters them, applies bulk actions to the
 * checked rows, and opens one order in a detail window. Load creates the platform connection,
 * resets the filter controls, fills a static cache of payment gateway titles if it is still empty,
 * and loads the default order list. Apply Filter stores status, search, date range and page size
 * in fields that pasarpagina reuses with a page number for Previous and Next. Reset and Reload
 * clear those controls and request the default list again. Bulk actions walk the checked rows top
 * to bottom, awaiting each platform call before moving to the next row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using selrorex.conexion;
using selrorex.DATA;
using selrorex.modelo;
using selrorex.POJO;
using selrorex.POJO.wooercomerce;

namespace selrorex
{
    public partial class DetalleWoocomerce : Form
    {
        /// <summary>
        /// Current page number, starting at 1; only pasarpagina sends it, as the "page" entry.
        /// </summary>
        private int contadorpaginas = 1;
        private woocommerce conexionPlataforma;
        private static int numerodepedido;
        /// <summary>
        /// Static, so every instance of the form shares the repository last assigned on load.
        /// </summary>
        private static Isqlite Isqlite;
        /// <summary>
        /// These four fields and numeroregistro hold the last applied filter; they stay null until
        /// Apply Filter first runs, and paging sends whatever they hold.
        /// </summary>
        private string selecionadofiltro;
        private string buscar;
        private string fechafin;
        private string numeroregistro;
        private string fechainicio;
        /// <summary>
        /// Static cache filled by the first load that gets a non-null result and reused by later
        /// instances of the form.
        /// </summary>
        private static List<Paymentswoo> metodosdepago;

        public DetalleWoocomerce()
        {
            InitializeComponent();
        }

        private async void DetalleWoocomerce_Load(object sender, EventArgs e)
        {
            conexionPlataforma = new woocommerce();
            Cargamosfiltrodefecto();
            if (conexionPlataforma != null)
            {
                // Gateways are requested only while the cache is still empty.
                if (metodosdepago == null)
                {
                   metodosdepago = await conexionPlataforma.Traducionmetododepago();
                }
            }

            CargarDatagrid();
            Isqlite = new SqLiteEnlaceCategoriarRepository();
        }

        /// <summary>
        /// Resets the controls and the page counter. The end date and saved filter fields keep
        /// their values.
        /// </summary>
        private void Cargamosfiltrodefecto()
        {
            contadorpaginas = 1;
           // Page size text comes from the saved settings; Apply Filter falls back to 30 when the
           // text is not a number.
           tbnumeroregistro.Text = Properties.Settings.Default.totalregistroparamostrar;
            cmbaccionlote.SelectedIndex = 0;
           comboBoxestadopedido.SelectedIndex = 0;
            textBoxfiltrobuscarwoo.Text = "";
            DateTime currentDate = DateTime.Now;
            // First day of the current month, e.g. on the 17th of a month the start picker shows
            // the 1st.
            DateTime firstDayInMonth = new DateTime(currentDate.Year, currentDate.Month, 1);
           dateTimePickerinicio.Value = firstDayInMonth;
        }

        

        /// <summary>
        /// Shows the spinner, awaits the order list for the query (null asks for the default list),
        /// rebuilds the rows and hides the spinner. Because it is async void, callers go on before
        /// the rows arrive.
        /// </summary>
        public async void CargarDatagrid(Dictionary<string, string> filtrar = null)
        {
            cargando.Visible = true;
            
            var identidades = await conexionPlataforma.Listadepedidos(filtrar);
            // Cleared only once the rows have come, so two loads in a row don't mix their rows.
            dtglistadowoocomerce.Rows.Clear();
            // An empty page disables Next; the Previous handler turns it back on.
            if (identidades.Count == 0)
            {
                btnPaginasiguiente.Enabled = false;
            }
            foreach (var item in identidades)
            {
                string metododepago="";
                if (metodosdepago != null)
                {
                    
                    // Picks the first gateway whose id contains the order's method; an order with no
                    // method matches none. A missing match gives null, which concatenates as empty text.
                    metododepago = metodosdepago.Find(buscarid => !string.IsNullOrEmpty(item.payment_method) && buscarid.id.Contains(item.payment_method))?.title;
                }
                // A non-null local record means this order was already imported.
                PedidoSqlite consultaseponible = Isqlite.GetPedidoSqlite(int.Parse(item.id.ToString()));
                string numeroifac = "";
                if (consultaseponible != null)
                {
                    // The document value needs at least two characters, e.g. one starting with XY
                    // and local number 12 shows "XY : 12".
                    numeroifac = consultaseponible.documento.Substring(0,2)+" : "+consultaseponible.idnumerolocal;
                }
                // Values follow column order: unchecked box, id, billing name, creation date in
                // GMT, gateway title plus transaction id, translated status, local document, total
                // as currency text in the current culture, button text. The Total column's N2
                // style leaves this already formatted string unchanged.
                dtglistadowoocomerce.Rows.Add(
                     false,
                     item.id.ToString(),
                    item.billing.first_name.ToString() + " - " + item.billing.last_name.ToString(),
                    item.date_created_gmt.ToString(),
                    metododepago + " "+item.transaction_id,
                    conexionPlataforma.tipoestadopedidos(item.status),
                    numeroifac,
                    decimal.Parse(item.total.ToString()).ToString("c"),
                    "Ver Pedido");
            }
            
            cargando.Visible = false;
        }
        private void cmdCancelar_Click(object sender, EventArgs e)
        {

        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            
        }

        private void gbPedido_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Going back means a later page exists, so Next is enabled again.
        /// </summary>
        private void btnPaginaAnterior_Click(object sender, EventArgs e)
        {
            btnPaginasiguiente.Enabled = true;
            if (contadorpaginas > 1)
                contadorpaginas--;
            pasarpagina();
        }

        private void btnaplicarfiltro_Click(object sender, EventArgs e)
        {
            // A new filter starts again at its first page.
            contadorpaginas = 1;
            // The combo text is translated into the platform's status value.
            selecionadofiltro = conexionPlataforma.tipoestadowoo(comboBoxestadopedido.Text.ToString());
            buscar = textBoxfiltrobuscarwoo.Text;
            numeroregistro = tbnumeroregistro.Text;
            // result is only the TryParse output; e.g. "abc" sends per_page "30", while "25" is
            // sent as typed.
            int result=30;
            if (!int.TryParse(numeroregistro, out result))
            {
                numeroregistro = "30";
            }

            
            // Picker dates become a whole-day range with a Z suffix: the start at 00:00:00 and the
            // end up to 23:59:00.
            fechainicio = dateTimePickerinicio.Value.ToString("yyyy-MM-dd")+"T00:00:00Z";
            fechafin = dateTimePickerfin.Value.ToString("yyyy-MM-dd")+"T23:59:00Z";


            Dictionary<string, string> filtrar = new Dictionary<string, string>
            {
                {"status",selecionadofiltro},
                {"search",buscar},
                {"after",fechainicio },
                {"before",fechafin },
                {"per_page",numeroregistro}
            };
           
            CargarDatagrid(filtrar);

        }

        /// <summary>
        /// Reset does the same as Reload: default controls and the unfiltered list.
        /// </summary>
        private void iconButton1_Click(object sender, EventArgs e)
        {
            Cargamosfiltrodefecto();
            CargarDatagrid();
        }

        private async void btnaplicarlote_Click(object sender, EventArgs e)
        {
            if (cmbaccionlote.SelectedIndex > 0)
            {

                // Index 0 is the placeholder text; the chosen text is mapped back to its key, so
                // the combo entries must match the values in wooaccionlotes.
                Dictionary<string, string> opciones = woocommerce.wooaccionlotes;

                //guardamos el array key,value en opcionViene para mandarlo
                string opcionViene = opciones.Where(v => v.Value == cmbaccionlote.Text).Select(k => k.Key).FirstOrDefault();
                Console.WriteLine("t  " + opcionViene);
                int numeroselecionados = 0;
                int totalimportados = 0;                
                bool mostrarsiestaimportado = false;
                bool igorarimportados = false;
                for (int i = 0; i < dtglistadowoocomerce.Rows.Count; i++)
                {
                    // Every row is added with false in column 0, so the cast to bool holds for all
                    // rows.
                    if ((bool)dtglistadowoocomerce.Rows[i].Cells[0].Value)
                    {
                        int idpedido = int.Parse(dtglistadowoocomerce.Rows[i].Cells[1].Value.ToString());
                        // "generardocumentos" imports the order locally; any other key is sent as
                        // the order's new status.
                        if (opcionViene.Equals("generardocumentos"))
                        {
                            //esta opcion se actualiza los pedidos y los genera //ademas nos trae una lista de item que eran los generados
                            if (chkMarcarCompletados.Checked)
                            {


                                string estadoactualizado = await conexionPlataforma.actualizarpedidosAsync(idpedido, "completed", false);
                                dtglistadowoocomerce.Rows[i].Cells[5].Value = estadoactualizado;
                            }
                            PedidoSqlite existelocal = Isqlite.GetPedidoSqlite(int.Parse(idpedido.ToString()));
                            if (existelocal == null)
                            {
                                //generearemos codigos
                        
                                 cargando.Visible = true;
                                cargando.Text = "Importando  \r\n " + Properties.Settings.Default.Tipododecumento + " \r\n" + idpedido.ToString();
                                // Row colours mark the outcome: red while importing or when
                                // nothing came back, green once imported, blue when already local.
                                dtglistadowoocomerce.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                                // The download asks for the order only with status completed. When
                                // nothing is imported, column 6 is left as is and the row stays red.
                                object[] claveadenaporpedido = await conexionPlataforma.descargarpedidos(
                                                         new Dictionary<string, string>
                                                        {
                                    {"status","completed"},
                                    {"include",idpedido.ToString()},
}
                                                         );
                                // The result holds the imported count at index 0 and the generated
                                // keys at index 1; the first key is shown in the local document
                                // column.
                                if (claveadenaporpedido != null && (int)claveadenaporpedido[0] > 0)
                                {
                                    string[] claveactual = (string[])claveadenaporpedido[1];
                                       dtglistadowoocomerce.Rows[i].Cells[6].Value = Properties.Settings.Default.Tipododecumento.Substring(0, 2)+" : "+claveactual[0];
                                    dtglistadowoocomerce.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                                    totalimportados++;
                                }
                                else
                                {
                                    igorarimportados = true;
                                }
                                cargando.Visible = false;
                            }
                            else
                            {
                                // Already-local rows raise the completed-only note when the grid
                                // status is not "completado", and are unchecked so a second run
                                // skips them.
                                if (dtglistadowoocomerce.Rows[i].Cells[5].Value.ToString() != "completado")
                                {
                                    igorarimportados = true;
                                }
                                mostrarsiestaimportado = true;

                                dtglistadowoocomerce.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                                dtglistadowoocomerce.Rows[i].Cells[0].Value = false;
                            }
                            

                        }
                        else
                        {
                            string estadoactualizado = await conexionPlataforma.actualizarpedidosAsync(idpedido, opcionViene, false);
                            dtglistadowoocomerce.Rows[i].Cells[5].Value = estadoactualizado;
                        }


                        // Counts every checked row, whichever branch handled it.
                        numeroselecionados++;
                    }

                }
                // These messages come after the loop, one for each flag, so one run can show
                // several of them.
                if (mostrarsiestaimportado)
                {
                    MessageBox.Show("Lo  Que se importaron ya fueron ignorados ");
                }
                if (igorarimportados)
                {
                    MessageBox.Show("Solo se importaran los pedidos completados. ");
                }
                if (numeroselecionados == 0)
                {
                    MessageBox.Show("Debes de Marcar Alguno");
                }

            }
            else
            {
                MessageBox.Show("Debes Elegir una opcion");
            }
           


        }

        private void btnsiguiente_Click(object sender, EventArgs e)
        {

            btnPaginasiguiente.Enabled = true;
            contadorpaginas++;
            pasarpagina();

        }
        /// <summary>
        /// Rebuilds the stored filter with the current page number and reloads the grid.
        /// </summary>
        private void pasarpagina()
        {
            // The counter never goes below 1, so Previous on the first page reloads it.
            if (contadorpaginas >= 1)
            {
                Dictionary<string, string> filtrar = new Dictionary<string, string>
            {
                {"status",selecionadofiltro},
                {"search",buscar},
                {"after",fechainicio },
                {"before",fechafin },
                {"per_page",numeroregistro},
                {"page",contadorpaginas.ToString()}
            };
                CargarDatagrid(filtrar);

            }
        }

        /// <summary>
        /// Only the last column, the Ver Pedido button, opens the detail window; its data is
        /// awaited with the spinner shown, and the window then opens as a modal dialog.
        /// </summary>
        private async void dtglistadowoocomerce_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // A click on the header has row index -1 and opens nothing.
            if (dtglistadowoocomerce.Columns.Count - 1 == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.cargando.Visible = true;
                string numeropedido = dtglistadowoocomerce.Rows[e.RowIndex].Cells[1].Value.ToString();
                VerPedidoWoocommerce infome = new VerPedidoWoocommerce(this, conexionPlataforma, numeropedido);
                await infome.Cargardatos();
                infome.TopMost = true;
                this.cargando.Visible = false;
                infome.ShowDialog();
               
            }
        }

        private void cmdRecargarDatos_Click(object sender, EventArgs e)
        {
            cargardatos();
        }

        /// <summary>
        /// Public entry that resets the filter controls and reloads the default order list.
        /// </summary>
        public void cargardatos()
        {
            Cargamosfiltrodefecto();
            CargarDatagrid();
        }
    }


}
