/*
 * Holds one record's header fields as settable properties with no behaviour: a 64-bit Numero,
 * three 32-bit integer codes (Cliente, Representante, FormadePago), one boolean (Facturado) and
 * strings for every other field, dates and figures included.
 */
using System;
namespace selrorex.POJO
{

    class CaberaAlbaranesdeVenta
    {
        public Int64 Numero { get; set; }
        /// <summary>
        /// Dates are plain text here, so this type does no parsing or format check; FechaCaducidad
        /// is the same.
        /// </summary>
        public String Fecha { get; set; }
        public Int32 Cliente { get; set; }
        public String Observaciones { get; set; }
        public Int32 Representante { get; set; }
        /// <summary>
        /// Comision, DescuentoPP, Gastos, Portes and Retencion are strings, so any arithmetic on
        /// them needs a conversion first.
        /// </summary>
        public String Comision { get; set; }
        public String AplicarComision { get; set; }
        public Int32 FormadePago { get; set; }
        public String FechaCaducidad { get; set; }
        public String Realizadopor { get; set; }
        public Boolean Facturado { get; set; }
        public String Documento { get; set; }
        public String RazonSocial { get; set; }
        public String Domicilio { get; set; }
        public String CodigoPostal { get; set; }
        public String Poblacion { get; set; }
        public String Provincia { get; set; }
        public String Pais { get; set; }
        public String Telefono { get; set; }
        public String Notas { get; set; }
        public String Transportista { get; set; }
        public String TipoPortes { get; set; }
        public String DescuentoPP { get; set; }
        public String Gastos { get; set; }
        public String Portes { get; set; }
        public String Moneda { get; set; }
        public String PedidoServido { get; set; }
        public String Dependiente { get; set; }
        public String Retencion { get; set; }
        public String Pagado { get; set; }
        public String EntregaCuenta { get; set; }

    }

}
