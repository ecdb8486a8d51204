/*
 * Holds one row of report figures, all as strings, with the same property names as the totales
 * class in wooercomerce.
 */
using System;
namespace selrorex.POJO
{
    class ReportesResueltados
    {
        public String fecha { get; set; }
        public String sales { get; set; }
        public String orders { get; set; }
        public String items { get; set; }
        public String tax { get; set; }
        public String shipping { get; set; }
        public String discount { get; set; }
        public String customers { get; set; }

    }

}
