// Stand-in for the WooCommerce REST client library: the JSON shapes the program uses.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WooCommerceNET.WooCommerce.v2
{
    public class Order
    {
        public int? id { get; set; }
        public string number { get; set; }
        public string status { get; set; }
        public string currency { get; set; }
        public DateTime? date_created { get; set; }
        public DateTime? date_created_gmt { get; set; }
        public DateTime? date_completed_gmt { get; set; }
        public decimal? total { get; set; }
        public decimal? total_tax { get; set; }
        public decimal? shipping_total { get; set; }
        public decimal? discount_total { get; set; }
        public string payment_method { get; set; }
        public string payment_method_title { get; set; }
        public string transaction_id { get; set; }
        public string customer_note { get; set; }
        public OrderBilling billing { get; set; }
        public List<OrderLineItem> line_items { get; set; }
    }

    public class OrderBilling
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string company { get; set; }
        public string address_1 { get; set; }
        public string address_2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postcode { get; set; }
        public string country { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    }

    public class OrderLineItem
    {
        public int? id { get; set; }
        public string name { get; set; }
        public int? product_id { get; set; }
        public string sku { get; set; }
        public int? quantity { get; set; }
        public string tax_class { get; set; }
        public decimal? subtotal { get; set; }
        public decimal? total { get; set; }
        public decimal? total_tax { get; set; }
        public decimal? price { get; set; }
    }
}

namespace WooCommerceNET.WooCommerce.v3
{
    public class Order : v2.Order { }

    public class OrderNote
    {
        public int? id { get; set; }
        public string author { get; set; }
        public DateTime? date_created { get; set; }
        public string note { get; set; }
        public bool? customer_note { get; set; }
    }

    public class Product
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string description { get; set; }
        public string sku { get; set; }
        public decimal? regular_price { get; set; }
        public string tax_class { get; set; }
        public List<ProductCategoryLine> categories { get; set; }
        public List<ProductImage> images { get; set; }
    }

    public class ProductCategoryLine
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
    }

    public class ProductImage
    {
        public int? id { get; set; }
        public string src { get; set; }
        public string name { get; set; }
    }

    public class ProductCategory
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public int? count { get; set; }
    }

    public class TaxRate
    {
        public int? id { get; set; }
        public string country { get; set; }
        public string rate { get; set; }
        public string name { get; set; }
        [JsonProperty("class")]
        public string _class { get; set; }
    }

    public class TaxClass
    {
        public string slug { get; set; }
        public string name { get; set; }
    }

    public class SettingOption
    {
        public string id { get; set; }
        public string label { get; set; }
        public string description { get; set; }
        public string type { get; set; }
        public string value { get; set; }
        public Dictionary<string, string> options { get; set; }
    }
}
