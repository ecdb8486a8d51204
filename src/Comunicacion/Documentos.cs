/*
 * Declares how sales tickets, delivery notes and invoices get their headers and lines made from
 * dynamic data, and how a customer is created. Header builders return a string; customer creation
 * returns a long.
 */
using System.Windows.Forms;

using CircularProgressBar;

namespace selrorex.Comunicacion
{
    interface Documentos
    {
        string Crear_CabeceraTicketsdeVenta(dynamic dynamic);
        void Crear_LineasTicketsdeVenta(dynamic dynamic);
        string Crear_CabeceraAlbaranesdeVenta(dynamic dynamic);
        void CrearLineasAlbaranesdeVenta(dynamic dynamic);
        string Crear_CabeceraFacturasdeVenta(dynamic dynamic);
        void CrearLineasFacturasdeVenta(dynamic dynamic);
        long CrearCliente(dynamic dynamic);
        
    }
}
