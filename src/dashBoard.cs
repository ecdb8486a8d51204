/*
 * Dashboard card showing a title, subtitle, quantity and icon, with a loading spinner. Each
 * property setter stores its value and copies it straight into its control. The spinner shows from
 * construction until cantidad is set to a non-empty value.
 */
using System;
using System.Windows.Forms;

namespace selrorex
{
    public partial class dashBoard : UserControl
    {
        string priTitulo;
        string priSubtitulo;
        string priCantidad;
        
        FontAwesome.Sharp.IconChar pricono;
        
        
        public dashBoard()
        {
            InitializeComponent();
            cargando.Visible = true;
             
        }

        public FontAwesome.Sharp.IconChar icono
        {
            get { return pricono; }
            set {
                pricono = value;
                icoIcono.IconChar = pricono;
            }
        }
        
        public string cantidad
        {
            get { return priCantidad; }
            set
            {
                priCantidad = value;
                lblCantidad.Text = priCantidad;
                // Null or empty brings the spinner back; any other text, even "0", hides it.
                if ((priCantidad != "") && (priCantidad != null))
                {
                    cargando.Visible = false;
                }
                else {
                    cargando.Visible = true;
                }
            }
        }
        public string subTitulo
        {
            get { return priSubtitulo; }
            set {
                priSubtitulo = value;
                lblSubtitulo.Text = priSubtitulo;
            }
        }
        public string titulo
        {
            get { return priTitulo; }
            set
            {
                priTitulo = value;
                lblTitulo.Text = priTitulo;
            }
        }

        private void lblCantidad_Click(object sender, EventArgs e)
        {

        }

        private void Centro_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cargando_Click(object sender, EventArgs e)
        {

        }
    }
}
