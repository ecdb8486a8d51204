/*
 * Describes a sales report's JSON for Newtonsoft.Json: each JsonProperty attribute names the key
 * read into its property, and the nested About and Links types take the _links object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace selrorex.POJO
{
    class reportsales
    {
        [JsonProperty("total_sales")]
        public string total_sales { get; set; }

        [JsonProperty("net_sales")]
        public string net_sales { get; set; }

        [JsonProperty("average_sales")]
        public string average_sales { get; set; }

        /// <summary>
        /// Counts are int, so a non-numeric or out-of-range value for these keys makes
        /// deserialization throw, while the money fields stay unparsed strings.
        /// </summary>
        [JsonProperty("total_orders")]
        public int total_orders { get; set; }

        [JsonProperty("total_items")]
        public int total_items { get; set; }

        [JsonProperty("total_tax")]
        public string total_tax { get; set; }

        [JsonProperty("total_shipping")]
        public string total_shipping { get; set; }

        /// <summary>
        /// The refunds figure is an int here, unlike the string field of the same name in
        /// reportessale and DatosDasboard.
        /// </summary>
        [JsonProperty("total_refunds")]
        public int total_refunds { get; set; }

        [JsonProperty("total_discount")]
        public string total_discount { get; set; }

        [JsonProperty("totals_grouped_by")]
        public string totals_grouped_by { get; set; }

        /// <summary>
        /// The figures of each period, keyed by the period.
        /// </summary>
        [JsonProperty("totals")]
        public Dictionary<string, wooercomerce.totales> totals { get; set; }

        [JsonProperty("total_customers")]
        public int total_customers { get; set; }

        /// <summary>
        /// The _links object holds an about key whose value is a list of objects, each with an href
        /// string.
        /// </summary>
        [JsonProperty("_links")]
        public Links _links { get; set; }

        public class About
        {
            [JsonProperty("href")]
            public string href { get; set; }
        }

        public class Links
        {
            [JsonProperty("about")]
            public IList<About> about { get; set; }
        }
    }
}
