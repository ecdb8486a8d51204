/*
 * Holds the same ten summary fields as the top of reportsales, but every one as a string, with no
 * JSON attributes, totals or links.
 */
namespace selrorex.POJO.wooercomerce
{
    class reportessale
    {
        public string total_sales { get; set; }
        public string net_sales { get; set; }
        public string average_sales { get; set; }
        public string total_orders { get; set; }
        public string total_items { get; set; }
        public string total_tax { get; set; }
        public string total_shipping { get; set; }
        public string total_refunds { get; set; }
        public string total_discount { get; set; }
        public string totals_grouped_by { get; set; }

       



    }

}
