/*
 * Main window: on load it fetches the shop's sales summary and shows it on four tiles, its buttons
 * open the other windows, and the upload button runs the article upload with the spinner and log
 * grid built in the designer. All handlers share the one shop connection created in Load.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using selrorex.conexion;
using selrorex.POJO;

namespace selrorex
{
    public partial class FrmMenuPrincipal : Form
    {
        private woocommerce conexion;

        public FrmMenuPrincipal()
        {
            InitializeComponent();
        }

        private async void FrmMenuPrincipal_Load(object sender, EventArgs e)
        {
            // Assigned before the first await, so the connection exists before any button click
            // can run.
            conexion = new woocommerce();
            // The report blocks until the shop answers, so it runs off the window's thread while the
            // tiles' spinners turn.
            DatosDasboard datos = await Task.Run(() => ((Comunicacion.IConexionPlataforma)conexion).dasboard());
            // With no data the tiles keep their designer state.
            if (datos == null)
                return;
            tileVentas.cantidad = datos.total_sales;
            tilePedidos.cantidad = datos.total_orders;
            tileArticulos.cantidad = datos.total_items;
            tileMedia.cantidad = datos.average_sales;
        }

        private void btnPedidos_Click(object sender, EventArgs e)
        {
            new DetalleWoocomerce().Show();
        }

        private void btnEnlaceArticulos_Click(object sender, EventArgs e)
        {
            new EnlaceCydelio().Show();
        }

        private void btnEnlaceFamilias_Click(object sender, EventArgs e)
        {
            new EnlacewoocomerceFamilia().Show();
        }

        private void btnConfiguracion_Click(object sender, EventArgs e)
        {
            new FrmConfiguracion().ShowDialog();
        }

        private async void btnSubirArticulos_Click(object sender, EventArgs e)
        {
            try
            {
                await conexion.SubidaArticulos(cargando, "", dgvSubida);
            }
            catch (Exception ex)
            {
                // The spinner handed to SubidaArticulos is hidden on failure before the error is
                // shown.
                cargando.Visible = false;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
