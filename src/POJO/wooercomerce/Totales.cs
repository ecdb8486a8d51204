/*
 * Holds one period's report figures as strings; reportsales uses it for its totals dictionary
 * values, and DatosDasboard keeps a list of it.
 */
namespace selrorex.POJO.wooercomerce
{
    class totales
    {
        public string fecha { get; set; }
        public string sales { get; set; }
        public string orders { get; set; }
        public string items { get; set; }
        public string tax { get; set; }
        public string shipping { get; set; }
        public string discount { get; set; }
        public string customers { get; set; }
    }
}
