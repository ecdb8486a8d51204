/*
 * Lets the user edit the connector's stored settings and link each local tax type to a shop tax
 * class. The constructor copies Settings.Default into the controls, and btnGuardar copies them
 * back and saves, so both must list the same settings. Load asks the shop for tax data, then fills
 * the grid with one row per tax type from the Access database, tagging each row with its saved
 * link from the SQLite repository. btnGuardarImpuestos walks those rows and writes each chosen
 * class through the same repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using selrorex.conexion;
using selrorex.DATA;
using selrorex.modelo;
using selrorex.POJO;
using selrorex.Properties;
using WooCommerceNET.WooCommerce.v3;

namespace selrorex
{
    public partial class FrmConfiguracion : Form
    {
        private woocommerce conexion = new woocommerce();
        private Isqlite isqlite = new SqLiteEnlaceCategoriarRepository();

        public FrmConfiguracion()
        {
            InitializeComponent();
            // The enum names must be in Items before the saved value is selected below, since
            // SelectedItem set to a value not in the list leaves the combo with no selection.
            cmbTipoDocumento.Items.AddRange(Enum.GetNames(typeof(Documetos.EnumTipodedocumentos)));
            Settings s = Settings.Default;
            txtRuta.Text = s.ruta;
            txtFicheromdb.Text = s.ficheromdb;
            txtSerie.Text = s.serie;
            txtNumerodeCaja.Text = s.NumerodeCaja;
            txtUrlWeb.Text = s.urlWeb;
            txtClaveCliente.Text = s.claveCliente;
            txtClaveSecretaCliente.Text = s.claveSecretaCliente;
            txtFtpServidor.Text = s.ftpServidor;
            txtFtpUsuario.Text = s.ftpUsuario;
            txtFtpClave.Text = s.ftpClave;
            txtFtpURLSubida.Text = s.FtpURLSubida;
            txtFtpWebSubida.Text = s.FtpWebSubida;
            txtTotalRegistros.Text = s.totalregistroparamostrar;
            txtImpresora.Text = s.Impresora;
            // The saved text must match a designer item exactly, such as the default "Bar
            // Restaurante"; any other value leaves the combo blank.
            cmbTipoPrograma.SelectedItem = s.TipoPrograma;
            cmbTipoDocumento.SelectedItem = s.Tipododecumento;
            chkActivarImpresora.Checked = s.ActivarImpresora;
        }

        /// <summary>
        /// A failure while talking to the shop only changes the label; clases then stays null, so
        /// the grid is still filled but no row gets a class.
        /// </summary>
        private async void FrmConfiguracion_Load(object sender, EventArgs e)
        {
            List<TaxClass> clases = null;
            try
            {
                await conexion.gaurdarimpuesto();
                lblImpuestoWeb.Text = "Precios con impuestos: " + Settings.Default.impuestolabel;
                clases = await conexion.getlistataxes();
                // The classes are listed by slug, the value the shop takes; under Mono a combo cell
                // keeps the shown text as its value.
                colClase.DataSource = clases.Select(c => c.slug).ToList();
            }
            catch (Exception ex)
            {
                lblImpuestoWeb.Text = ex.Message;
            }
            // A null result is tolerated: the ?. below then gives every row a null Tag.
            List<Taxes> guardados = isqlite.Gettaxclass();
            // Rows.Add with the whole TipodeImpuestos object puts it in the first cell, and the
            // save handler casts that cell back to read Codigo; Rows.Add returns the new row's
            // index.
            foreach (TipodeImpuestos tipo in ConexionAccess.connectardbdapper().Query<TipodeImpuestos>("SELECT Codigo, Nombre, IVA, Recargo FROM [Tipos de Impuestos]"))
            {
                DataGridViewRow fila = dgvImpuestos.Rows[dgvImpuestos.Rows.Add(tipo)];
                // If two saved records share a Codigo, the first one found wins.
                Taxes guardado = guardados?.FirstOrDefault(t => t.Codigo == tipo.Codigo);
                fila.Tag = guardado;
                // A class the shop no longer lists is not shown, as the combo cell can't hold it.
                if (guardado != null && clases != null && clases.Any(c => c.slug == guardado.tax_class))
                    fila.Cells[1].Value = guardado.tax_class;
            }
        }

        /// <summary>
        /// The combos are saved by Text, so a combo with nothing selected stores an empty string.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Settings s = Settings.Default;
            s.ruta = txtRuta.Text;
            s.ficheromdb = txtFicheromdb.Text;
            s.serie = txtSerie.Text;
            s.NumerodeCaja = txtNumerodeCaja.Text;
            s.urlWeb = txtUrlWeb.Text;
            s.claveCliente = txtClaveCliente.Text;
            s.claveSecretaCliente = txtClaveSecretaCliente.Text;
            s.ftpServidor = txtFtpServidor.Text;
            s.ftpUsuario = txtFtpUsuario.Text;
            s.ftpClave = txtFtpClave.Text;
            s.FtpURLSubida = txtFtpURLSubida.Text;
            s.FtpWebSubida = txtFtpWebSubida.Text;
            s.totalregistroparamostrar = txtTotalRegistros.Text;
            s.Impresora = txtImpresora.Text;
            s.TipoPrograma = cmbTipoPrograma.Text;
            s.Tipododecumento = cmbTipoDocumento.Text;
            s.ActivarImpresora = chkActivarImpresora.Checked;
            s.Save();
            conexion.Destruir();
            conexion.conexion();
        }

        private async void btnComprobarConexion_Click(object sender, EventArgs e)
        {
            // The success message appears only if ComprobarApi finishes without throwing;
            // otherwise the exception's message is shown.
            try
            {
                await ((Comunicacion.IConexionPlataforma)conexion).ComprobarApi();
                Mensaje("Conexion correcta");
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        private void btnProbarFtp_Click(object sender, EventArgs e)
        {
            try
            {
                Mensaje("Fichero subido: " + Ftp.uploadFile());
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        private void btnGuardarImpuestos_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow fila in dgvImpuestos.Rows)
            {
                string clase = fila.Cells[1].Value as string;
                // Rows left without a class are skipped, so a link already stored is not cleared
                // from this screen.
                if (string.IsNullOrEmpty(clase))
                    continue;
                // The saved row keeps its id, so saving again updates it.
                Taxes tax = fila.Tag as Taxes ?? new Taxes { Codigo = ((TipodeImpuestos)fila.Cells[0].Value).Codigo };
                tax.tax_class = clase;
                isqlite.guardartaxex(tax);
                // Keeping the record in Tag lets a second click reuse it rather than build another
                // new Taxes for the row.
                fila.Tag = tax;
            }
        }

        private void btnBorrarEnlaces_Click(object sender, EventArgs e)
        {
            // Runs as soon as the button is clicked, with no confirmation.
            SqLiteBaseRepository.borrarbasededatos();
            Mensaje("Enlaces borrados");
        }

        private void Mensaje(string texto)
        {
            MessageBox.Show(texto);
        }
    }
}
