/*
 * Chooses at startup between the main menu and the activation window, using saved settings and,
 * when a hash is stored, a blocking license check whose reply can override the saved start
 * setting.
 */
using selrorex.activacion;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace selrorex
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            httpcliente cliente = new httpcliente();
            httpcliente.Activacion respuesta = null;
            bool arrancar = false;
            if (Properties.Settings.Default.Inicio == "0")
            {
                arrancar = true;
            }
            // With a saved hash, a non-null reply decides startup and replaces the Inicio choice;
            // a null reply keeps it.
            if (Properties.Settings.Default.hash != "")
            {
                respuesta = comprobarapi(cliente).Result;
                if (respuesta != null)
                {
                    arrancar = respuesta.completado;
                }
            }


            if (arrancar)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FrmMenuPrincipal());
            }
            else
            {
                // The reply is null here when no hash is saved or the call returned nothing.
                Application.Run(new VentanadeActivacion(cliente, respuesta));
            }
        }

        static async Task<httpcliente.Activacion> comprobarapi(httpcliente cliente)
        {
            // Main reads this through Result, so startup waits for the reply.
            return await cliente.PostCallAPI(Properties.Settings.Default.licencia, Properties.Settings.Default.hash, false);

        }
    }
}
