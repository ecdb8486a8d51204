// Stand-in for the WooCommerce REST client library: the v3 entry point the program uses.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WooCommerceNET.WooCommerce.v3
{
    public class WCObject
    {
        public WCItem<ProductCategory> Category { get; }
        public WCItem<Product> Product { get; }
        public WCOrderItem Order { get; }
        public WCItem<TaxRate> TaxRate { get; }
        public WCItem<TaxClass> TaxClass { get; }
        public WCSettingItem Setting { get; }

        public WCObject(RestAPI api)
        {
            Category = new WCItem<ProductCategory>(api, "products/categories");
            Product = new WCItem<Product>(api, "products");
            Order = new WCOrderItem(api);
            TaxRate = new WCItem<TaxRate>(api, "taxes");
            TaxClass = new WCItem<TaxClass>(api, "taxes/classes");
            Setting = new WCSettingItem(api);
        }
    }

    public class WCItem<T>
    {
        protected readonly RestAPI api;
        readonly string path;
        internal WCItem(RestAPI api, string path) { this.api = api; this.path = path; }
        public Task<List<T>> GetAll(Dictionary<string, string> parms = null) => api.Call<List<T>>("GET", path, parms);
        /// <summary>
        /// Add and Update here take only the item, while the library's versions also accept
        /// optional query parameters.
        /// </summary>
        public Task<T> Add(T item) => api.Call<T>("POST", path, null, item);
        public Task<T> Update(int id, T item) => api.Call<T>("PUT", path + "/" + id, null, item);
    }

    public class WCOrderItem : WCItem<Order>
    {
        public WCOrderNotes Notes { get; }
        internal WCOrderItem(RestAPI api) : base(api, "orders") { Notes = new WCOrderNotes(api); }
    }

    public class WCOrderNotes
    {
        readonly RestAPI api;
        internal WCOrderNotes(RestAPI api) { this.api = api; }
        public Task<List<OrderNote>> GetAll(int orderid, Dictionary<string, string> parms = null) => api.Call<List<OrderNote>>("GET", $"orders/{orderid}/notes", parms);
    }

    public class WCSettingItem
    {
        readonly RestAPI api;
        internal WCSettingItem(RestAPI api) { this.api = api; }
        public Task<List<SettingOption>> GetSettingOptions(string groupId, Dictionary<string, string> parms = null) => api.Call<List<SettingOption>>("GET", "settings/" + groupId, parms);
        public Task<SettingOption> GetSettingOption(string groupId, string id) => api.Call<SettingOption>("GET", $"settings/{groupId}/{id}");
    }
}
