// Stand-in shop server: an in-memory WooCommerce shop answering the REST calls the program makes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ShopServer
{
    public class Shop
    {
        const string Base = "/wp-json/wc/v3/";
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        static readonly JsonSerializerSettings raw = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal };
        HttpListener listener;

        public JObject Data { get; }

        public Shop(string seedFile)
        {
            Data = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(seedFile), raw);
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Close();

        void Loop()
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                try { Handle(c); } catch { }
            }
        }

        void Handle(HttpListenerContext c)
        {
            int status = 200;
            JToken answer;
            try
            {
                lock (Data) answer = Route(c.Request, ref status);
            }
            catch (Exception e)
            {
                var err = e as ShopError ?? new ShopError(500, "internal_error", e.Message);
                status = err.Status;
                answer = new JObject { ["code"] = err.Code, ["message"] = err.Message, ["data"] = new JObject { ["status"] = status } };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            c.Response.StatusCode = status;
            c.Response.ContentType = "application/json; charset=utf-8";
            c.Response.ContentLength64 = bytes.Length;
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }

        JToken Route(HttpListenerRequest req, ref int status)
        {
            string path = req.Url.AbsolutePath;
            int at = path.IndexOf(Base);
            if (at < 0) throw new ShopError(404, "rest_no_route", "No se ha encontrado ninguna ruta que coincida con la URL.");
            NameValueCollection q = req.QueryString;
            string key = q["consumer_key"], secret = q["consumer_secret"], auth = req.Headers["Authorization"];
            if (auth != null && auth.StartsWith("Basic "))
            {
                string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2);
                key = pair[0];
                secret = pair.Length > 1 ? pair[1] : null;
            }
            if (key != (string)Data["consumer_key"] || secret != (string)Data["consumer_secret"])
                throw new ShopError(401, "woocommerce_rest_authentication_error", "Firma no válida: la clave o el secreto del cliente no son correctos.");

            string[] parts = path.Substring(at + Base.Length).Trim('/').Split('/');
            int id = 0;
            for (int i = 0; i < parts.Length; i++)
                if (int.TryParse(parts[i], out int n)) { id = n; parts[i] = "#"; }
            string method = req.HttpMethod == "PUT" ? "POST" : req.HttpMethod;
            JObject body = method == "POST" ? Body(req) : null;
            if (method == "GET" && parts[0] == "settings" && parts.Length > 1)
            {
                var group = Data["settings"]?[parts[1]] as JArray ?? throw NotFound();
                return parts.Length == 2 ? group : group.FirstOrDefault(o => (string)o["id"] == parts[2]) ?? throw NotFound();
            }
            switch (method + " " + string.Join("/", parts))
            {
                case "GET products":
                    return Page(List("products").Where(p => q["sku"] == null || (string)p["sku"] == q["sku"]), q);
                case "POST products":
                    status = 201;
                    return Product(Create("products", body));
                case "POST products/#":
                    return Product(Merge(Find("products", id), body));
                case "GET products/categories":
                    return Page(List("categories").Where(c => q["search"] == null || ((string)c["name"]).IndexOf(q["search"], StringComparison.OrdinalIgnoreCase) >= 0), q);
                case "POST products/categories":
                    string name = (string)body["name"];
                    if (string.IsNullOrEmpty(name))
                        throw new ShopError(400, "rest_missing_callback_param", "Falta el parámetro: name");
                    var same = List("categories").FirstOrDefault(t => string.Equals((string)t["name"], name, StringComparison.OrdinalIgnoreCase));
                    if (same != null)
                        throw new ShopError(400, "term_exists", "Ya existe un término con el nombre proporcionado en esta taxonomía.");
                    status = 201;
                    var category = Create("categories", body);
                    category["slug"] = Slug((string)body["slug"] ?? name);
                    category["count"] = 0;
                    return category;
                case "GET orders":
                    return Page(Orders(q), q);
                case "POST orders/#":
                    var order = Merge(Find("orders", id), body);
                    if ((string)order["status"] == "completed" && order["date_completed"]?.Type != JTokenType.String)
                    {
                        order["date_completed"] = DateTime.Now.ToString("s", inv);
                        order["date_completed_gmt"] = DateTime.UtcNow.ToString("s", inv);
                    }
                    return order;
                case "GET orders/#/notes":
                    Find("orders", id);
                    return Data["order_notes"]?[id.ToString(inv)] ?? new JArray();
                case "GET taxes":
                    return Data["taxes"];
                case "GET taxes/classes":
                    return Data["tax_classes"];
                case "GET payment_gateways":
                    return Data["payment_gateways"];
                case "GET reports/sales":
                    return Report(q["date_min"], q["date_max"]);
            }
            throw NotFound();
        }

        static ShopError NotFound() => new ShopError(404, "rest_no_route", "No se ha encontrado ninguna ruta que coincida con la URL y el método de la solicitud.");

        static JObject Body(HttpListenerRequest req)
        {
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                return JsonConvert.DeserializeObject<JObject>(reader.ReadToEnd(), raw) ?? new JObject();
        }

        JArray List(string name) => (JArray)Data[name];

        JObject Find(string list, int id) =>
            (JObject)List(list).FirstOrDefault(o => (int)o["id"] == id) ?? throw new ShopError(404, "woocommerce_rest_invalid_id", "ID no válido.");

        JObject Create(string list, JObject body)
        {
            body["id"] = List(list).Select(o => (int)o["id"]).DefaultIfEmpty(0).Max() + 1;
            List(list).Add(body);
            return body;
        }

        static JObject Merge(JObject target, JObject body)
        {
            body.Remove("id");
            target.Merge(body, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            return target;
        }

        static JObject Product(JObject p)
        {
            foreach (string field in new[] { "description", "sku", "tax_class", "regular_price" })
                if (p[field] == null || p[field].Type == JTokenType.Null) p[field] = "";
            if (p["regular_price"].Type != JTokenType.String) p["regular_price"] = Convert.ToString(((JValue)p["regular_price"]).Value, inv);
            if (p["slug"] == null) p["slug"] = Slug((string)p["name"] ?? "");
            return p;
        }

        static string Slug(string name) => name.Trim().ToLowerInvariant().Replace(' ', '-');

        static JArray Page(IEnumerable<JToken> items, NameValueCollection q)
        {
            int perPage = int.TryParse(q["per_page"], out int a) ? a : 10, page = int.TryParse(q["page"], out int b) ? b : 1;
            return new JArray(items.Skip((page - 1) * perPage).Take(perPage));
        }

        IEnumerable<JToken> Orders(NameValueCollection q)
        {
            IEnumerable<JToken> orders = List("orders");
            string status = q["status"], include = q["include"], search = q["search"]?.ToLowerInvariant();
            if (!string.IsNullOrEmpty(status) && status != "any")
                orders = orders.Where(o => status.Split(',').Contains((string)o["status"]));
            if (!string.IsNullOrEmpty(include))
                orders = orders.Where(o => include.Split(',').Contains((string)o["id"]));
            if (!string.IsNullOrEmpty(search))
                orders = orders.Where(o => new[] { o["billing"]?["first_name"], o["billing"]?["last_name"], o["billing"]?["email"], o["id"] }
                    .Any(t => ((string)t ?? "").ToLowerInvariant().Contains(search)));
            if (!string.IsNullOrEmpty(q["after"]))
                orders = orders.Where(o => Date(o["date_created"]) > Date(q["after"]));
            if (!string.IsNullOrEmpty(q["before"]))
                orders = orders.Where(o => Date(o["date_created"]) < Date(q["before"]));
            return orders.OrderByDescending(o => Date(o["date_created"])).ThenByDescending(o => (int)o["id"]);
        }

        static DateTime Date(JToken t) => DateTime.Parse((string)t, inv, DateTimeStyles.RoundtripKind);

        static decimal Num(JToken t) => decimal.TryParse((string)t, NumberStyles.Any, inv, out decimal d) ? d : 0;

        static string Money(decimal d) => d.ToString("0.00", inv);

        JArray Report(string min, string max)
        {
            string Day(JToken o) => ((string)o["date_created"]).Substring(0, 10);
            decimal Sum(IEnumerable<JToken> os, string field) => os.Sum(o => Num(o[field]));
            int Items(IEnumerable<JToken> os) => os.SelectMany(o => o["line_items"]).Sum(l => (int)l["quantity"]);
            var orders = List("orders").Where(o => new[] { "completed", "processing", "on-hold" }.Contains((string)o["status"])
                && (string.IsNullOrEmpty(min) || string.CompareOrdinal(Day(o), min) >= 0)
                && (string.IsNullOrEmpty(max) || string.CompareOrdinal(Day(o), max) <= 0)).ToList();
            var totals = new JObject();
            foreach (var g in orders.GroupBy(Day).OrderBy(g => g.Key))
                totals[g.Key] = new JObject
                {
                    ["sales"] = Money(Sum(g, "total")), ["orders"] = g.Count(), ["items"] = Items(g), ["tax"] = Money(Sum(g, "total_tax")),
                    ["shipping"] = Money(Sum(g, "shipping_total")), ["discount"] = Money(Sum(g, "discount_total")),
                    ["customers"] = g.Select(o => (string)o["billing"]?["email"]).Distinct().Count()
                };
            decimal sales = Sum(orders, "total"), tax = Sum(orders, "total_tax"), shipping = Sum(orders, "shipping_total"), net = sales - tax - shipping;
            int days = !string.IsNullOrEmpty(min) && !string.IsNullOrEmpty(max) ? (int)(Date(max) - Date(min)).TotalDays + 1 : totals.Count;
            return new JArray(new JObject
            {
                ["total_sales"] = Money(sales), ["net_sales"] = Money(net), ["average_sales"] = Money(days > 0 ? net / days : 0),
                ["total_orders"] = orders.Count, ["total_items"] = Items(orders), ["total_tax"] = Money(tax), ["total_shipping"] = Money(shipping),
                ["total_refunds"] = 0, ["total_discount"] = Money(Sum(orders, "discount_total")), ["totals_grouped_by"] = "day", ["totals"] = totals
            });
        }

        class ShopError : Exception
        {
            public int Status { get; }
            public string Code { get; }
            public ShopError(int status, string code, string message) : base(message) { Status = status; Code = code; }
        }
    }
}
