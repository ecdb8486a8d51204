/*
 * Connects the desktop program to a WooCommerce store through the WooCommerceNET REST client and
 * implements the platform interface. Articles flagged in the local Access database are pushed to
 * the store as products, and a category is created whenever a family has no link yet. Store orders
 * are pulled into local sales documents through a Documentos implementation chosen from the
 * settings. Order states are mapped between Spanish labels and store status codes. The RestAPI and
 * WCObject are static, so every instance shares them, and the constructor's call to conexion must
 * run before any method uses wc. Links between local families, references and orders and their
 * store ids are kept in the SQLite repository, so later runs skip work already done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dapper;
using selrorex.DATA;
using selrorex.imprimirdocumentos;
using selrorex.modelo;
using selrorex.POJO;
using selrorex.POJO.wooercomerce;
using selrorex.Programas;
using Newtonsoft.Json.Linq;
using WooCommerceNET;
using WooCommerceNET.WooCommerce.v3;

namespace selrorex.conexion
{
    /// <summary>
    /// Store-side implementation of the platform interface. Every public call goes through the
    /// shared static wc client.
    /// </summary>
    class woocommerce : Comunicacion.IConexionPlataforma
    {
        /// <summary>
        /// Local SQLite repository holding the family-to-category, reference-to-product and order
        /// links, plus the configured tax classes.
        /// </summary>
        Isqlite ienlacecateogoria;
        /// <summary>
        /// Maps bulk-action keys to the labels shown to the user. All keys except generardocumentos
        /// are store order status codes.
        /// </summary>
        public static Dictionary<string, string> wooaccionlotes = new Dictionary<string, string>() 
        { { "trash", "Mover a la papelera" }, { "processing", "Cambiar estado a procesando" }, { "on-hold", "Cambiar estado a en espera" }, { "completed", "Cambiar estado a completado" }, { "generardocumentos", "Generar Documentos A Programa" } };
        /// <summary>
        /// Static initializers run in textual order, so versionapi is already 3 when wpjson below
        /// is built.
        /// </summary>
        private static int versionapi = 3;
        /// <summary>
        /// Evaluates to "/wp-json/wc/v3/" and is appended to the site URL in getinstance.
        /// </summary>
        private static string wpjson = $"/wp-json/wc/v{versionapi}/";

        public static bool estadoonline = false;

        private static RestAPI restapi = null;

        private static WCObject wc = null;
        static char[] slugremove = new char[] { '_', '-', '%' };
        /// <summary>
        /// The connection is set up before the repository. After construction, both wc and
        /// ienlacecateogoria are ready for the other methods.
        /// </summary>
        public woocommerce()
        {
            conexion();
            ienlacecateogoria = new SqLiteEnlaceCategoriarRepository();
        }
        /// <summary>
        /// Reuses the shared RestAPI when one exists and wraps it in a new WCObject on every call.
        /// If no RestAPI can be had, wc keeps its previous value.
        /// </summary>
        public void conexion()
        {
            restapi = getinstance();
            if (restapi != null)
                wc = new WCObject(restapi);
        }
        /// <summary>
        /// Builds the RestAPI lazily from the saved URL and client keys. The settings are read only
        /// when restapi is null, so changes to them take effect only after Destruir and a new
        /// conexion.
        /// </summary>
        private RestAPI getinstance()
        {
            if (restapi == null)
            {
                restapi = new RestAPI(Properties.Settings.Default.urlWeb + wpjson, Properties.Settings.Default.claveCliente,
                Properties.Settings.Default.claveSecretaCliente, false, null, null, RequestFilter);

            }

            return restapi;
        }

        /// <summary>
        /// Used as a connectivity check: listing the categories succeeds or throws, and any
        /// exception reaches the caller.
        /// </summary>
        async Task Comunicacion.IConexionPlataforma.ComprobarApi()
        {
            await wc.Category.GetAll();
        }

        /// <summary>
        /// Reads one tax setting only to see whether the call succeeds; the returned value is
        /// discarded.
        /// </summary>
        private  async Task vertificarapi()
        {
            await wc.Setting.GetSettingOption("tax", "woocommerce_prices_include_tax");

        }
        /// <summary>
        /// Uploads or updates every article flagged subidaweb = -1. Tax classes must be configured
        /// locally first. The store's prices-include-tax option is refreshed before any price is
        /// computed, because CalcularPreciowebyimpuestos reads it.
        /// </summary>
        public  async Task SubidaArticulos(CircularProgressBar.CircularProgressBar cargando, string query = "", DataGridView datagrid = null)
        {
            List<Taxes> taxesclass = ienlacecateogoria.Gettaxclass();
            // Without configured tax classes, the method stops here and nothing reaches the store.
            if (taxesclass == null)
            {
                MessageBox.Show("Tiene que configurar los Impuestos");
                return;
            }
            // Stores the current woocommerce_prices_include_tax value in
            // Properties.Settings.Default.Impuesto before the loop starts.
            await gaurdarimpuesto();
            cargando.Visible = true;
            cargando.Text = "Subida De Articulos \r\n (Preparando...)";
            long importandos = 0;

            // ivacalculado is the tax-inclusive price computed in SQL. For example, PVP 10 with
            // IVA 21 gives round(10 * 1.21, 2) = 12.1. Rows come ordered by family, so articles of
            // one family are handled together.
            string query2 = "SELECT Articulos.Referencia, Articulos.Descripcion, Articulos.Familia, Articulos.[PVP 1], Articulos.[Archivo Imagen] as imagen, [Tipos de Impuestos].IVA,  round([PVP 1] * (1 + ([IVA] / 100)),2)  AS ivacalculado , modificadoWeb ,  [Tipos de Impuestos].Codigo as codimpuesto  " +
                "    FROM [Tipos de Impuestos] INNER JOIN Articulos ON [Tipos de Impuestos].Codigo = Articulos.[Tipo Impuesto]  where  subidaweb =-1  order by Familia , Referencia; ";
            using System.Data.OleDb.OleDbDataReader reader = ConexionAccess.connectardb(query2, Properties.Settings.Default.ruta + "\\" + Properties.Settings.Default.ficheromdb);
            while (reader.Read())
            {
                bool existe = false;
                List<ProductCategoryLine> productoscategorias = null;
                List<ProductImage> productImages = null;
                string familia = reader["Familia"].ToString();
                string referencia = reader["Referencia"].ToString();
                string Descripcion = reader["Descripcion"].ToString();
                string ivacalculado = reader["ivacalculado"].ToString();
                string imagen = reader["imagen"].ToString();
                string modifcarproducto = reader["modificadoWeb"].ToString();
                string codimpuesto = reader["codimpuesto"].ToString();
                decimal pvp1 = decimal.Parse(reader["PVP 1"].ToString());

                // int.Parse needs a numeric family code, and a non-numeric value throws here. A
                // null result means the family has no store category linked yet.
                EnlaceCategoria enlacecagoria = ienlacecateogoria.getenlacefamilia(int.Parse(familia));
                Console.WriteLine("Articulo........" + Descripcion);
                cargando.Text = $"Analizando articulo  \r\n{Descripcion}";
                // An unlinked family is created in the store (or matched to an existing category)
                // and saved as a link, so later rows of the same family find it directly.
                if (enlacecagoria == null)
                {
                    cargando.Text = $"Analizando Categoria \r\n";
                    enlacecagoria = await SubidaCategoria(cargando, familia);
                    cargando.Visible = true;
                    if (enlacecagoria != null)
                    {
                        agregaracciondesubida(datagrid, $"Creando Categoria {enlacecagoria.nombre}");
                    }


                }


                // Family "0" means the article has no category, and it is still uploaded with
                // category id 0. Any other family needs a link to continue.
                if (enlacecagoria != null || (familia == "0"))
                {
                    ProductCategoryLine line = new ProductCategoryLine();
                    if (familia != "0")
                    {
                        // A categoriafinal of -1 means no override, so the category created for
                        // the family is used. Any other value redirects the product to that
                        // category.
                        if (enlacecagoria.categoriafinal == -1)
                            line.id = enlacecagoria.idcategoria;
                        else
                            line.id = enlacecagoria.categoriafinal;
                    }
                    else
                        line.id = 0;
                    // Both branches run the same SKU search, so whether the product exists is
                    // decided only by the store's answer and not by the local link.
                    if (ienlacecateogoria.GetEnlaceProductos(referencia) != null)
                    {



                        List<Product> encontrarskujson = await wc.Product.GetAll(new Dictionary<string, string>() { { "sku", referencia } });
                        if (encontrarskujson.Count > 0)
                        {
                            Console.WriteLine("buscando sky " + encontrarskujson[0].description);
                            existe = true;
                        }



                    }
                    else
                    {

                        List<Product> encontrarskujson = await wc.Product.GetAll(new Dictionary<string, string>() { { "sku", referencia } });
                        if (encontrarskujson.Count > 0)
                        {
                            Console.WriteLine("buscando sky " + encontrarskujson[0].description);
                            existe = true;
                        }
                    }
                    // New product: the image is uploaded, then the price and tax class are set.
                    // The id returned by the store is saved as the link for this reference.
                    if (!existe)
                    {
                        Subirimagenftp(existe, imagen, line, out productoscategorias, out productImages);
                        string codimpuestoweb = CalcularPreciowebyimpuestos(taxesclass, ivacalculado, codimpuesto, ref pvp1);




                        Product p = new Product();
                        p.name = Descripcion;
                        p.sku = referencia;
                        p.categories = productoscategorias;
                        p.regular_price = pvp1;
                        p.tax_class = codimpuestoweb;
                        if (productImages.Count > 0)
                            p.images = productImages;
                        // Add returns the created product, and its store id becomes
                        // idreferenciaweb below.
                        string eje = (await ejecutarasync(p)).id.ToString();
                        EnlaceProductos enlaceproductos = new EnlaceProductos()
                        {
                            idreferencialocal = referencia,
                            idreferenciaweb = eje,
                            nombreproducto = Descripcion
                        };
                        ienlacecateogoria.GuardarProducto(enlaceproductos);
                        string textoalert = Descripcion;
                        // Keeps the progress text short. A 20-character description shows as its
                        // first 15 characters followed by "...".
                        if (textoalert.Length>15)
                        {
                            textoalert = Descripcion.Substring(0, 15) + "...";
                        }

                        cargando.Text = $"Subiendo Imagen  \r\n Y creando Producto \r\n{textoalert}";
                        importandos++;
                        agregaracciondesubida(datagrid, $"{textoalert} Subiendo Imagen   Y creando Producto ");
                        // Clears the modification flag, so the next run does not treat this
                        // article as changed.
                        Cambiadoactualizadoweb(referencia);

                    }
                    else if (existe && (modifcarproducto == "True"))
                    {
                        List<Product> producto = await wc.Product.GetAll(new Dictionary<string, string>() { { "sku", referencia } });
                        if (producto != null)
                        {
                            Subirimagenftp(existe, imagen, line, out productoscategorias, out productImages);
                            string codimpuestoweb = CalcularPreciowebyimpuestos(taxesclass, ivacalculado, codimpuesto, ref pvp1);
                            // The update sends name, SKU, tax class, price and images. Categories
                            // are not sent, so the product keeps the category it already has in
                            // the store.
                            Product productoweb = new Product();
                            productoweb.name = Descripcion;
                            productoweb.sku = referencia;
                            productoweb.tax_class = codimpuestoweb;
                            productoweb.regular_price = pvp1;
                            if (productImages.Count > 0)
                                productoweb.images = productImages;
                            string notificaccion = "";
                            await wc.Product.Update((int)producto[0].id, productoweb);
                            Cambiadoactualizadoweb(referencia);


                            // producto[0] still holds the values fetched before the update, so
                            // these messages compare the old store price and name with the new
                            // ones.
                            if (producto[0].regular_price != pvp1)
                            {
                                notificaccion = $"Cambiando Precio anterior {producto[0].regular_price.ToString()} por {pvp1.ToString()}";
                                agregaracciondesubida(datagrid, $"Actualizando {notificaccion}");


                            }
                            if (!producto[0].name.Equals(Descripcion))
                            {
                                notificaccion = $" Cambiando descripcion   {producto[0].name} por {Descripcion}";
                                agregaracciondesubida(datagrid, $"Actualizando {notificaccion}");

                            }
                            cargando.Text = "Actualizando...";
                            Console.WriteLine("PREARANDO PARA ACTUALIZAR" + modifcarproducto.ToString());
                        }


                    }

                }
                Console.WriteLine("soy articulos de woocommercer" + existe.ToString());
            }
            cargando.Visible = false;

        }

        /// <summary>
        /// Resets modificadoWeb after the store was written. Articles not flagged both for upload
        /// and as modified are left unchanged.
        /// </summary>
        private static void Cambiadoactualizadoweb(string referencia)
        {
            // Only rows still flagged for upload and modification are reset.
            string selectcodimpuesto = "Update Articulos set   modificadoWeb = 0 Where Referencia = @Referencia and  subidaweb =-1 and modificadoWeb=-1";
            using var conexion = ConexionAccess.connectardbdapper();
            conexion.Execute(selectcodimpuesto, new { Referencia = referencia });

        }

        /// <summary>
        /// Returns the store tax class for the local tax code and may change the price. When the
        /// saved store setting is "yes", pvp1 becomes the tax-inclusive ivacalculado, so 10 with
        /// 21% becomes 12.1; otherwise the net PVP 1 is kept.
        /// </summary>
        private static string CalcularPreciowebyimpuestos(List<Taxes> taxesclass, string ivacalculado, string codimpuesto, ref decimal pvp1)
        {
            if (Properties.Settings.Default.Impuesto.Equals("yes"))
            {
                pvp1 = decimal.Parse(ivacalculado);
            }
            string codimpuestoweb = "";
            // An empty list or an unmatched code gives an empty tax class string.
            if (taxesclass.Count > 0)
            {
                Taxes impuestoencotrado = taxesclass.Where(tx => tx.Codigo.Equals(codimpuesto)).FirstOrDefault() as Taxes;
                if (impuestoencotrado != null)
                {
                    codimpuestoweb = impuestoencotrado.tax_class;
                }
            }

            return codimpuestoweb;
        }

        /// <summary>
        /// Always returns a category list holding just the given line. The image list holds one
        /// entry when the FTP upload succeeds and is empty when it throws, so the product is still
        /// created or updated without an image.
        /// </summary>
        private static void Subirimagenftp(bool existe, string imagen, ProductCategoryLine line, out List<ProductCategoryLine> productoscategorias, out List<ProductImage> productImages)
        {
            Console.WriteLine("Creando Articulo" + existe.ToString());
            productoscategorias = new List<ProductCategoryLine>();
            productoscategorias.Add(line);
            productImages = new List<ProductImage>();
            try
            {
                string imagenfoto = Ftp.uploadFile(imagen);

                ProductImage productimagen = new ProductImage()
                {
                    name = imagen,
                    src = Properties.Settings.Default.FtpWebSubida + imagenfoto
                };
                productImages.Add(productimagen);

                Console.WriteLine($"{Properties.Settings.Default.FtpWebSubida + imagenfoto}");
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Adds a log row with the current UTC date (time part zeroed) and the action text. The
        /// grid is expected to have two columns, and a null grid is ignored.
        /// </summary>
        private void agregaracciondesubida(DataGridView datagrid, string txtaccion)
        {
            if (datagrid != null)
                datagrid.Rows.Add(new object[] { DateTime.UtcNow.Date.ToString(), txtaccion });
        }

        /// <summary>
        /// The result means failure: it is true when adding the category threw and false when the
        /// store accepted it. The slug is set to the name as given.
        /// </summary>
        internal async Task<bool> crearCategoria(string nombre)
        {
            bool error = false;
            try
            {
                var newCategory = new ProductCategory()
                {
                    name = nombre,
                    slug = nombre
                };
                await wc.Category.Add(newCategory);
            }
            catch (Exception e)
            {
                error = true;

            }
            return error;
        }

        /// <summary>
        /// Does no work and always reports true.
        /// </summary>
        public async Task<bool> ejecutarsubidacateogira()
        {
            return true;
        }

        /// <summary>
        /// Finds or creates the store category for one local family and stores the link. It returns
        /// that link, or null when the code is not numeric, the family row is missing or the store
        /// call failed.
        /// </summary>
        public async Task<EnlaceCategoria> SubidaCategoria(CircularProgressBar.CircularProgressBar cargando, string familiacategorialocal)
        {
            EnlaceCategoria enlacecagoria = null;
            cargando.Visible = true;
            cargando.Text = "Preparando... Categorias \n\r  ";
            int codigofamilia;
            // Only a parsed integer is put into the query text below, so the SQL receives digits
            // only.
            if (!int.TryParse(familiacategorialocal, out codigofamilia))
            {
                cargando.Visible = false;
                return enlacecagoria;
            }
            string query = "SELECT * FROM Familias  where Codigo =" + codigofamilia.ToString();

            using System.Data.OleDb.OleDbDataReader reader = ConexionAccess.connectardb(query, Properties.Settings.Default.ruta + "\\" + Properties.Settings.Default.ficheromdb);
            // Codigo selects the family, so normally a single row is processed. If more rows
            // matched, the link of the last one would be returned.
            while (reader.Read())
            {
                string nombre = reader["Nombre"].ToString();
                string codigo = reader["Codigo"].ToString();
                Console.WriteLine("{0} {1}", reader["Nombre"].ToString(), reader["Codigo"].ToString());
                var newCategory = new ProductCategory()
                {
                    name = nombre,
                    slug = nombre
                };
                Console.WriteLine("cREANDO cATEGORIA " + nombre);
                try
                {
                    // A category of that name already in the store is linked instead of created
                    // again. If the store rejects the category, the error is swallowed and the
                    // result stays null.
                    ProductCategory response = (await wc.Category.GetAll(new Dictionary<string, string>() { { "search", nombre } }))
                        .FirstOrDefault(c => string.Equals(c.name, nombre, StringComparison.OrdinalIgnoreCase)) ?? await wc.Category.Add(newCategory);
                    SqLiteEnlaceCategoriarRepository sqenlace = new SqLiteEnlaceCategoriarRepository();
                    enlacecagoria = new EnlaceCategoria();
                    enlacecagoria.idcategoria = int.Parse(response.id.ToString());
                    enlacecagoria.idfamilia = int.Parse(codigo);
                    // -1 marks that no final category override has been set for this family yet.
                    enlacecagoria.categoriafinal = -1;
                    enlacecagoria.nombre =  nombre;

                    sqenlace.Guardarcategoria(enlacecagoria);
                }
                catch (Exception eq)
                {
                }
            }
            cargando.Visible = false;
            return enlacecagoria;
        }

        /// <summary>
        /// An async void method: callers get no task, so they cannot await the update or see its
        /// errors.
        /// </summary>
        private async void Actualizarproductos(int id, Product producto)
        {

            await wc.Product.Update(id, producto);
        }
        /// <summary>
        /// A null filter leaves paging to the library defaults, so only the first page of products
        /// is returned.
        /// </summary>
        public async Task<List<Product>> buscarproducto(Dictionary<string, string> filtro = null)
        {

            return await wc.Product.GetAll(filtro);
        }
        /// <summary>
        /// Runs on every HTTP request the RestAPI makes and sets a fixed user agent.
        /// </summary>
        private void RequestFilter(HttpWebRequest request)
        {
            request.UserAgent = "WooCommerce.NET";
        }
        private async Task<Product> ejecutarasync(Product p)
        {

            return await wc.Product.Add(p);

        }
        private async Task<List<TaxRate>> obtenertarifas(Dictionary<string, string> filtro = null)
        {

            return await wc.TaxRate.GetAll(filtro);
        }
        /// <summary>
        /// Clears only the RestAPI. The next conexion builds a fresh one from the current settings,
        /// while wc keeps its old reference until then.
        /// </summary>
        public void Destruir()
        {
            restapi = null;
        }
        public async void descargarcliente()
        {
        }
        /// <summary>
        /// Imports store orders as local sales documents. Orders already recorded in SQLite are
        /// skipped. It returns the count of new imports and the document numbers in import order.
        /// </summary>
        public async Task<object[]> descargarpedidos(Dictionary<string, string> filtro = null)
        {
            List<WooCommerceNET.WooCommerce.v3.Order> orders = await wc.Order.GetAll(filtro);
            string selecttodos = "select  Top 1 * from [Clientes] where [E-Mail] = @Email";
            int importados = 0;


            // The array is sized for every fetched order, so skipped orders leave nulls at the
            // end. With 5 orders of which 2 were already imported, the count is 3 and slots 3 and
            // 4 stay null.
            string[] numerosdocumentosimportados = new string[orders.Count];
            System.Data.IDataReader reader = null;
            foreach (WooCommerceNET.WooCommerce.v3.Order item in orders)
            {
                // An order recorded in SQLite by an earlier import is skipped entirely, which
                // keeps reruns from creating duplicate documents.
                if (ienlacecateogoria.GetPedidoSqlite(int.Parse(item.id.ToString())) == null)
                {
                    // The customer is looked up by the lowercased billing e-mail, and Top 1
                    // returns at most one matching row.
                    string email = item.billing.email.ToLower();
                    string Selectque = selecttodos;
                    Console.WriteLine($"select {Selectque}");
                    using var conexioncliente = ConexionAccess.connectardbdapper();
                    reader = conexioncliente.ExecuteReader(Selectque, new { Email = email });
                    string numdocumentoelegido;
                    Comunicacion.Documentos tipo = tipodeprograma();

                    Console.WriteLine("buscamos cliente");
                    long codigocliente = 0;
                    bool existe = false;
                    while (reader.Read())
                    {

                        string emailcliente = reader["E-Mail"].ToString().ToLower();
                        string idcliente = reader["Codigo"].ToString();
                        codigocliente = long.Parse(idcliente);
                        Console.WriteLine("----- Existe Cliente: {0}", idcliente);
                        existe = true;


                    }
                    // When no customer matches the e-mail, a new one is created from the order
                    // through the current program's Documentos.
                    if (!existe)
                    {
                        codigocliente = Crearcliente(item, tipo);
                        Console.WriteLine("----Creo Cliente");
                    }
                    // Bundles everything the document builder and the printer need: the order, the
                    // local customer code, its line items and the store tax rates. The tax rates
                    // are fetched again for each order.
                    dynamic miitem = new System.Dynamic.ExpandoObject();
                    miitem.order = item;
                    miitem.clientedb = codigocliente;
                    miitem.lienasproductos = item.line_items;
                    miitem.taxrate = await Gettaxrate();

                    numdocumentoelegido = "";
                    // The document type comes from the settings. Any value other than the three
                    // listed leaves the document number empty, and the order is still recorded as
                    // imported.
                    switch (Properties.Settings.Default.Tipododecumento)
                    {

                        case "Albaranes":
                            numdocumentoelegido = tipo.Crear_CabeceraAlbaranesdeVenta(miitem);
                            break;
                        case "Tickets":
                            numdocumentoelegido = tipo.Crear_CabeceraTicketsdeVenta(miitem);
                            break;
                        case "Facturas":
                            numdocumentoelegido = tipo.Crear_CabeceraFacturasdeVenta(miitem);
                            break;

                    }

                    if (Properties.Settings.Default.ActivarImpresora)
                    {
                        new IMPRIMIR(miitem, numdocumentoelegido);
                    }
                    Console.WriteLine("programa actual marcado");
                    // Recording the order here is what makes the next import skip it.
                    PedidoSqlite pedidoss = new PedidoSqlite();
                    pedidoss.idpedidoweb = item.id.ToString();
                    pedidoss.idnumerolocal = numdocumentoelegido;
                    pedidoss.importados = true;
                    pedidoss.documento = Properties.Settings.Default.Tipododecumento;

                    ienlacecateogoria.Guardarpedidosensqlite(pedidoss);
                    importados++;
                    Console.WriteLine("total importados :" + importados.ToString());
                    numerosdocumentosimportados[importados-1] = numdocumentoelegido;
                }

            }
            return new object[] { importados, numerosdocumentosimportados };
        }
        /// <summary>
        /// Wraps the store's options for one settings group in an ExpandoObject, under the property
        /// settings.
        /// </summary>
        public async Task<object> GetSettingOptions(string opcions, Dictionary<string, string> filtro = null)
        {
            dynamic settings = new System.Dynamic.ExpandoObject();
            var setting = await wc.Setting.GetSettingOptions(opcions, filtro);
            settings.settings = setting;

            return settings;
        }

        public async Task<List<TaxClass>> getlistataxes()
        {
            return await wc.TaxClass.GetAll();
        }
        /// <summary>
        /// Finds the woocommerce_prices_include_tax option and saves its current value and that
        /// value's display label to the settings. If the option is absent, the settings stay
        /// unchanged.
        /// </summary>
        public async Task gaurdarimpuesto()
        {
            dynamic settings = await GetSettingOptions("tax");
            List<WooCommerceNET.WooCommerce.v3.SettingOption> setting = (List<WooCommerceNET.WooCommerce.v3.SettingOption>)settings.settings;

            foreach (WooCommerceNET.WooCommerce.v3.SettingOption opciones in setting)
            {
                if (opciones.id.Equals("woocommerce_prices_include_tax"))
                {
                    foreach (KeyValuePair<string, string> ops in opciones.options)
                    {
                        if (opciones.value.Equals(ops.Key))
                        {
                            Properties.Settings.Default.impuestolabel = ops.Value;
                            Properties.Settings.Default.Impuesto = opciones.value.ToString();
                            Properties.Settings.Default.Save();
                        }
                    }
                    break;
                }
            }
        }

        public async void numerodepaginasdepedidos()
        {

        }

        /// <summary>
        /// Casting to object makes the call bind statically to the two-argument overload instead of
        /// being resolved at run time through dynamic.
        /// </summary>
        public long Crearcliente(dynamic cliente)
        {
            return Crearcliente((object)cliente, tipodeprograma());
        }

        /// <summary>
        /// Picks the list by T: orders for Order, categories for ProductCategory and products for
        /// anything else. Any other T makes the final cast throw InvalidCastException.
        /// </summary>
        public async Task<List<T>> ObtenerCargar<T>()
        {
            object lista = typeof(T) == typeof(Order) ? await Listadepedidos()
                : typeof(T) == typeof(ProductCategory) ? await ObtenerCategorias() : (object)await buscarproducto();
            return (List<T>)lista;
        }

        /// <summary>
        /// The builder receives the order under the property order2.
        /// </summary>
        public long Crearcliente(object orderitem, Comunicacion.Documentos documentos)
        {
            dynamic miitem = new System.Dynamic.ExpandoObject();
            miitem.order2 = orderitem;


            return documentos.CrearCliente(miitem);
        }

        public async Task<List<WooCommerceNET.WooCommerce.v3.Order>> Listadepedidos(Dictionary<string, string> filtrar = null)
        {

            return await wc.Order.GetAll(filtrar);
        }

        /// <summary>
        /// Reads the payment gateways through a raw REST GET and keeps each gateway's id and title.
        /// Blocking on Result makes the call synchronous, and any error is logged and turned into a
        /// null result instead of an empty list.
        /// </summary>
        public async Task<List<Paymentswoo>> Traducionmetododepago()
        {

            List<selrorex.POJO.wooercomerce.Paymentswoo> paymentswoolist = new List<Paymentswoo>();
            try
            {
                var request = restapi.GetRestful("payment_gateways/");
                JArray jsonarray = JArray.Parse(request.Result);


                for (int i = 0; i < jsonarray.Count; i++)
                {
                    JObject json = (JObject)jsonarray[i];
                    Console.WriteLine(json.SelectToken("id"));
                    Console.WriteLine(json.SelectToken("title"));
                    Paymentswoo pagoitem = new Paymentswoo();
                    pagoitem.id = json.SelectToken("id").ToString();
                    pagoitem.title = json.SelectToken("title").ToString();
                    paymentswoolist.Add(pagoitem);

                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
            return paymentswoolist;
        }

        public async Task<List<OrderNote>> Ordernote(int numeropedido)
        {
            return await wc.Order.Notes.GetAll(numeropedido);
        }

        /// <summary>
        /// Sends a status change and returns the store's resulting status as a Spanish label.
        /// "Completado" goes out as "completed" and comes back as "Completado", and a null reply
        /// gives an empty string.
        /// </summary>
        public async  Task<string> actualizarpedidosAsync(int id, string estado, bool buscartipostatus = true)
        {
            string statusreal = "";
            string estadoelegido = tipoestadowoo(estado);
            // With buscartipostatus false, estado is already a store code and is sent without
            // translation.
            if (!buscartipostatus)
            {
                estadoelegido = estado;
            }
            Order result = await wc.Order.Update(id, new Order { status = estadoelegido });
            if (result != null)
            {
                statusreal = tipoestadopedidos(result.status);
            }
            return statusreal;
        }

        private async Task<List<TaxRate>> Gettaxrate()
        {
            return await wc.TaxRate.GetAll();
        }

        /// <summary>
        /// Turns a store status code into its Spanish label. Codes not listed are returned
        /// unchanged.
        /// </summary>
        public string tipoestadopedidos(string estado)
        {
            string respuesta = "";
            switch (estado)
            {
                case "on-hold":
                    respuesta = "En Espera";
                    break;
                case "completed":
                    respuesta = "Completado";
                    break;
                case "cancelled":
                    respuesta = "Cancelado";
                    break;
                case "processing":
                    respuesta = "Procensando";
                    break;
                case "failed":
                    respuesta = "Fallido";
                    break;
                case "pending":
                    respuesta = "Pendiente de Pago";
                    break;
                case "refunded":
                    respuesta = "Reembolsado";
                    break;
                default:
                    respuesta = estado;
                    break;

            }
            return respuesta;
        }

        public string tipoestadowoo(string estado)
        {
            string respuesta = "";
            switch (estado)
            {
                case "En Espera":
                    respuesta = "on-hold";
                    break;
                case "Completado":
                    respuesta = "completed";
                    break;
                case "Cancelado":
                    respuesta = "cancelled";
                    break;
                case "Procensando":
                    respuesta = "processing";
                    break;
                case "Fallido":
                    respuesta = "failed";
                    break;
                case "Pendiente de Pago":
                    respuesta = "pending";
                    break;
                case "Reembolsado":
                    respuesta = "refunded";
                    break;
                case "Mostrar Todos":
                    respuesta = "any";
                    break;
                default:
                    respuesta = "failed";
                    break;
            }
            return respuesta;
        }

        /// <summary>
        /// Always reports zero.
        /// </summary>
        public long BarradeProgreso()
        {
            return 0;
        }

        /// <summary>
        /// Asks for up to 99 categories, so only the first page of that size is returned.
        /// </summary>
        public Task<List<ProductCategory>> ObtenerCategorias()
        {
            return wc.Category.GetAll(new Dictionary<string, string>() { { "per_page", "99" } });
        }

        /// <summary>
        /// Chooses the document builder from the TipoPrograma setting. Any value other than the two
        /// listed gives null.
        /// </summary>
        private Comunicacion.Documentos tipodeprograma()
        {
            Comunicacion.Documentos documentos = null;
            switch (Properties.Settings.Default.TipoPrograma)
            {
                case "TPV":
                    documentos = new CydelioTPV();
                    break;
                case "Bar Restaurante":
                    documentos = new CydelioBarRestaurante();
                    break;

            }
            return documentos;
        }
        /// <summary>
        /// Reads the sales report through a raw REST GET with the given filter. Each array element
        /// overwrites dados, so the last report is returned. Its per-date totals fill the totales
        /// list, keyed by date.
        /// </summary>
        async Task<DatosDasboard> Comunicacion.IConexionPlataforma.dasboard(Dictionary<string, string> filtro = null)
        {
            DatosDasboard dados = null;
            try
            {
                var request = restapi.GetRestful( "reports/sales", filtro);
                JArray jsonarray = JArray.Parse(request.Result);

                ArrayList estadisticas = new ArrayList();

                for (int i = 0; i < jsonarray.Count; i++)
                {
                    JObject json = (JObject)jsonarray[i];
                    dados = new DatosDasboard();
                    dados.total_sales = (string)json.SelectToken("total_sales");
                    dados.net_sales = (string)json.SelectToken("net_sales");
                    dados.total_orders = (string)json.SelectToken("total_orders");
                    dados.total_items = (string)json.SelectToken("total_items");
                    dados.total_tax = (string)json.SelectToken("total_tax");
                    dados.total_shipping = (string)json.SelectToken("total_shipping");
                    dados.total_refunds = (string)json.SelectToken("total_refunds");
                    dados.total_discount = (string)json.SelectToken("total_discount");
                    dados.totals_grouped_by = (string)json.SelectToken("totals_grouped_by");
                    dados.average_sales = (string)json.SelectToken("average_sales");

                    // The totals object is keyed by date, and each entry supplies sales, orders,
                    // shipping, discount and customers as strings.
                    if (jsonarray[i].SelectToken("totals").HasValues)
                    {
                        foreach (KeyValuePair<string, JToken> j in (JObject)jsonarray[i].SelectToken("totals"))
                        {
                            if (dados.totales == null)
                                dados.totales = new List<totales>();

                            totales item = new totales();
                            item.fecha = j.Key;
                            item.sales = j.Value.SelectToken("sales").ToString();
                            item.orders = j.Value.SelectToken("orders").ToString();
                            item.shipping = j.Value.SelectToken("shipping").ToString();
                            item.discount = j.Value.SelectToken("discount").ToString();
                            item.customers = j.Value.SelectToken("customers").ToString();
                            dados.totales.Add(item);
                        }
                    }
                    estadisticas.Add(dados);
                }
             
            }
            catch (Exception)
            {
            }

            // Errors are swallowed, so the result is null when nothing was parsed and may be
            // partly filled when parsing failed part-way.
            return dados;
        }
    }
}
