using System.Drawing;
using System.Windows.Forms;

namespace selrorex.activacion
{
    partial class VentanadeActivacion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMensaje = new Label { Name = "lblMensaje", Location = new Point(10, 10), Size = new Size(360, 40) };
            Controls.Add(new Label { Text = "Licencia:", Location = new Point(10, 60), AutoSize = true });
            this.txtLicencia = new TextBox { Name = "txtLicencia", Location = new Point(80, 57), Size = new Size(290, 20) };
            Controls.Add(new Label { Text = "Hash:", Location = new Point(10, 90), AutoSize = true });
            this.txtHash = new TextBox { Name = "txtHash", Location = new Point(80, 87), Size = new Size(290, 20) };
            this.btnActivar = new FontAwesome.Sharp.IconButton { Name = "btnActivar", Text = "Activar", Location = new Point(250, 120), Size = new Size(120, 34) };
            this.btnActivar.IconChar = FontAwesome.Sharp.IconChar.Key;
            this.btnActivar.IconColor = Color.Black;
            this.btnActivar.IconSize = 20;
            this.btnActivar.Click += new System.EventHandler(this.btnActivar_Click);
            this.Controls.AddRange(new Control[] { lblMensaje, txtLicencia, txtHash, btnActivar });
            this.ClientSize = new Size(380, 165);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "VentanadeActivacion";
            this.Text = "Activación";
        }

        private Label lblMensaje;
        private TextBox txtLicencia;
        private TextBox txtHash;
        private FontAwesome.Sharp.IconButton btnActivar;
    }
}
