using System;
using System.Windows.Forms;

namespace selrorex.activacion
{
    public partial class VentanadeActivacion : Form
    {
        private httpcliente cliente;

        public VentanadeActivacion(httpcliente cliente, httpcliente.Activacion respuesta)
        {
            InitializeComponent();
            this.cliente = cliente;
            lblMensaje.Text = respuesta.mensajedeactivacion();
            txtLicencia.Text = Properties.Settings.Default.licencia;
            txtHash.Text = Properties.Settings.Default.hash;
        }

        private async void btnActivar_Click(object sender, EventArgs e)
        {
            httpcliente.Activacion respuesta = await cliente.PostCallAPI(txtLicencia.Text, txtHash.Text);
            lblMensaje.Text = respuesta.mensajedeactivacion();
            if (respuesta != null && respuesta.completado)
            {
                Properties.Settings.Default.licencia = txtLicencia.Text;
                Properties.Settings.Default.hash = txtHash.Text;
                Properties.Settings.Default.Save();
                Hide();
                new FrmMenuPrincipal().ShowDialog();
                Close();
            }
        }
    }
}
