/*
 * Holds ten summary figures, all as strings, plus a list of totales rows from the wooercomerce
 * namespace that the using directive brings into scope.
 */
using selrorex.POJO.wooercomerce;
using System;
using System.Collections.Generic;

namespace selrorex.POJO
{
    class DatosDasboard
    {
        public String total_sales { get; set; }
        public String net_sales { get; set; }
        public String average_sales { get; set; }
        public String total_orders { get; set; }
        public String total_items { get; set; }
        public String total_tax { get; set; }
        public String total_shipping { get; set; }
        public String total_refunds { get; set; }
        public String total_discount { get; set; }
        public String totals_grouped_by { get; set; }
      

        /// <summary>
        /// Stays null until a caller assigns a list.
        /// </summary>
        public List<totales> totales { get; set; }


    }
}
