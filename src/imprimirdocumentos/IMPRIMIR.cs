/*
 * Prints a WooCommerce order as a simple ticket on the printer named in the application settings.
 * Creating an instance prints at once: the constructor hooks imprimir to PrintPage and calls
 * Print. imprimir draws a fixed header, then one line per item, keeping a count of printed items
 * so each later page resumes after them.
 */
using selrorex.Properties;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using WooCommerceNET.WooCommerce.v2;

namespace selrorex.imprimirdocumentos
{
    public class IMPRIMIR
    {
        private PrintDocument print;
        private object datosobjeto;
        private string numerodocumentoenmdb;
        /// <summary>
        /// Items already drawn on earlier pages; starts at zero.
        /// </summary>
        private int lineasimpresas;

        public IMPRIMIR(object datosobjeto, string numerodocumentoenmdb)
        {
            this.datosobjeto = datosobjeto;
            this.numerodocumentoenmdb = numerodocumentoenmdb;
            print = new PrintDocument();


            PrinterSettings ps = new PrinterSettings();


            print.PrinterSettings.PrinterName = Settings.Default.Impresora;

            print.PrintPage += new PrintPageEventHandler(imprimir);
            // Print raises PrintPage once per page, calling imprimir again for as long as it sets
            // HasMorePages.
            print.Print();
        }

        private void imprimir(object sender, PrintPageEventArgs e)
        {
            using Font fuente = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point);
            int y = 0;


            // datosobjeto must expose an order member holding a WooCommerce Order; it is resolved
            // at run time, so a missing member or another type throws here.
            Order pedido = (Order)((dynamic)datosobjeto).order;


            // Each draw adds to y first, so rows stand 15 units apart starting at 15, and the
            // blank row adds 30 for a gap.
            e.Graphics.DrawString("*****************************", fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString("N.fac: " + numerodocumentoenmdb, fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString(string.Format("fecha:{0} ", pedido.date_completed_gmt), fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString(string.Format("pedido online:{0}", pedido.id), fuente, Brushes.Black, 0, y += 15);

            e.Graphics.DrawString("direccion " + pedido.billing.address_1, fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString("cp " + pedido.billing.postcode + " - " + pedido.billing.state, fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString("Telefono " + pedido.billing.phone + " ", fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString(" ", fuente, Brushes.Black, 0, y += 30);


            e.Graphics.DrawString("--------------------------------", fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString(" ct. Descripcion. ", fuente, Brushes.Black, 0, y += 15);
            e.Graphics.DrawString("--------------------------------", fuente, Brushes.Black, 0, y += 15);

            // Items that don't fit go on to the next page, below the same heading.
            foreach (OrderLineItem lineasdelpedido in pedido.line_items.Skip(lineasimpresas))
            {
                // With y at 600 on a 610-high page, 630 exceeds it, so the item waits for the next
                // page, which redraws the header first.
                if (y + 30 > e.PageBounds.Height)
                {
                    e.HasMorePages = true;
                    return;
                }
                // Counted before drawing, so the Skip on the next page starts after this item.
                lineasimpresas++;
                e.Graphics.DrawString(string.Format(
                    " {0}  - {1} ", lineasdelpedido.name,
                    lineasdelpedido.total + lineasdelpedido.total_tax), fuente, Brushes.Black, 0, y += 15);
            }
        }

    }
}
