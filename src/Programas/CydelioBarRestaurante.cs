/*
 * Turns an online-store order into rows of a sales database: a customer, and an invoice, a
 * delivery note or a ticket. Each document is a header row followed by one row per ordered item.
 * Each header method takes a dynamic carrier holding the order, the customer code, the item list
 * and the tax-rate list. It reserves the next document number, writes that number back onto the
 * carrier and then calls its matching line method, which reads the number and items from the same
 * carrier. Rows are built as anonymous objects whose property names match the @ parameters of the
 * SQL text and are passed to ConexionAccess.CrearDocumento, and every line asks obteneriva for its
 * tax percentage.
 */
using Dapper;
using System;
using selrorex.Comunicacion;
using selrorex.conexion;
using WooCommerceNET.WooCommerce.v3;
using System.Collections.Generic;
using selrorex.Properties;

namespace selrorex.Programas
{
    /// <summary>
    /// CrearCliente below is an explicit Documentos member, so it is reachable only through a
    /// Documentos reference, not through a CydelioBarRestaurante one.
    /// </summary>
    class CydelioBarRestaurante : Documentos
    {

        
        /// <summary>
        /// Delivery-note line insert used by CrearLineasAlbaranesdeVenta; every @ name here needs a
        /// same-named property on the object built there.
        /// </summary>
        public static string insertoLineasAlbaranesdeVenta = "INSERT INTO  [Lineas Albaranes de Venta]   (Numero, Descripcion, Linea, Articulo, Coste, Talla, Color, Cantidad, Precio, Descuento, IVA, RE) VALUES (@Numero, @Descripcion, @Linea, @Articulo, @Coste, @Talla, @Color, @Cantidad, @Precio, @Descuento, @IVA, @RE) ";


        /// <summary>
        /// Customer insert; each @ name must have a property of the same name on the object built
        /// in CrearCliente, so adding a column means editing both places.
        /// </summary>
        const string SQL_Crearcliente = @"INSERT INTO Clientes (Codigo, [Razon Social], Titular, Domicilio, [Codigo Postal], Poblacion, Provincia, Pais, [Telefono 1], [Telefono 2], Fax, [E-Mail], NIF, Web, Zona, [Persona Contacto], [Telefono Contacto], Representante, [Archivo Imagen], Observaciones, Tarifa, [Tabla Descuento], [Descuento PP], Impuestos, Copias, [Forma de Pago], [Dia Pago 1], [Dia Pago 2], Banco, [Domicilio Banco], [Codigo Postal Banco], [Poblacion Banco], [Provincia Banco], [Pais Banco], Entidad, Sucursal, DC, Cuenta, Portes, [Domicilio Envio], [Codigo Postal Envio], [Poblacion Envio], [Provincia Envio], [Pais Envio], Antiguedad, Riesgo, Aviso, Propina, Publicidad, IBAN, BIC, FechaFirma, evento1Nombre, evento2Nombre, evento3Nombre, evento1Fecha, evento2Fecha, evento3Fecha, tCredito, fidelizacion) values (@Codigo, @RazonSocial, @Titular, @Domicilio, @CodigoPostal, @Poblacion, @Provincia, @Pais, @Telefono1, @Telefono2, @Fax, @EMail, @NIF, @Web, @Zona, @PersonaContacto, @TelefonoContacto, @Representante, @ArchivoImagen, @Observaciones, @Tarifa, @TablaDescuento, @DescuentoPP, @Impuestos, @Copias, @FormadePago , @DiaPago1, @DiaPago2, @Banco, @DomicilioBanco, @CodigoPostalBanco, @PoblacionBanco, @ProvinciaBanco, @PaisBanco, @Entidad, @Sucursal, @DC, @Cuenta, @Portes, @DomicilioEnvio, @CodigoPostalEnvio, @PoblacionEnvio, @ProvinciaEnvio, @PaisEnvio, @Antiguedad, @Riesgo, @Aviso, @Propina, @Publicidad, @IBAN, @BIC, @FechaFirma, @evento1Nombre, @evento2Nombre, @evento3Nombre, @evento1Fecha, @evento2Fecha, @evento3Fecha, @tCredito, @fidelizacion);";








        /// <summary>
        /// Column list for delivery-note headers, concatenated into
        /// SQL_Cabecera_Albaranes_de_Venta. Static field initializers run in textual order, so this
        /// field must stay above that one; placed below, it would still be null during the
        /// concatenation and the column list would drop out of the statement.
        /// </summary>
        public static string columnas = " Numero, Fecha, Cliente, Observaciones, Representante, Comision, [Aplicar Comision], [Forma de Pago], [Fecha Caducidad], [Realizado por], Facturado, Documento, [Razon Social], Domicilio, [Codigo Postal], Poblacion, Provincia, Pais, Telefono, Notas, Transportista, [Tipo Portes], [Descuento PP], Gastos, Portes, Moneda";

        /// <summary>
        /// Yields the highest customer code plus one, e.g. 57 when the top code is 56; on an empty
        /// table the query returns no row at all.
        /// </summary>
        public static string Ultimocliente = "select Top 1 (Codigo)+1  as Numero from [Clientes] Order  by Codigo desc";






        /// <summary>
        /// Invoice header insert; unlike the delivery-note header it also fills [Cierre Caja].
        /// </summary>
        const string SQL_Insert_into_to_Cabecera_Facturas_de_Venta = "INSERT INTO   [Cabecera Facturas de Venta]  (Numero, Fecha, Cliente, Observaciones, Representante, Comision, [Aplicar Comision], [Forma de Pago], [Fecha Caducidad], [Realizado por], Facturado, Documento, [Razon Social], Domicilio, [Codigo Postal], Poblacion, Provincia, Pais, Telefono, Notas, Transportista, [Tipo Portes], [Descuento PP], Gastos, Portes, [Cierre Caja], Moneda ) VALUES (@Numero, @Fecha, @Cliente, @Observaciones, @Representante, @Comision, @AplicarComision, @FormadePago, @FechaCaducidad, @Realizadopor, @Facturado, @Documento, @RazonSocial, @Domicilio, @CodigoPostal, @Poblacion, @Provincia, @Pais, @Telefono, @Notas, @Transportista, @TipoPortes, @DescuentoPP, @Gastos, @Portes, @CierreCaja, @Moneda);";
        const string SQL_Insert_into_to_Lienas_Facturas_de_Venta = "INSERT INTO [Lineas Facturas de Venta]  (Numero,  Linea ,  Articulo, Descripcion , Coste, Talla, Color, Cantidad, Precio, Descuento, IVA, RE) VALUES (@Numero, @Linea, @Articulo, @Descripcion , @Coste, @Talla, @Color, @Cantidad, @Precio, @Descuento, @IVA, @RE);";

        /// <summary>
        /// Writes an invoice header for the carrier's order, then its lines, and returns the
        /// invoice number as text. The carrier must hold order as an Order and clientedb as a boxed
        /// long, or the casts throw at run time.
        /// </summary>
        public string Crear_CabeceraFacturasdeVenta(dynamic or)
        {
            long documento = ConexionAccess.ultimonumerodocumento("[Cabecera Facturas de Venta]",true);

            var order = (Order)or.order;
            long numero = documento;
         
            // Stored on the carrier because CrearLineasFacturasdeVenta reads numero from it;
            // without this the lines would not carry this header's number.
            or.numero = numero;
            long clientenumero = (long)or.clientedb;
            // Name and address come from the billing data, first name only. Facturado is -1 here
            // against 0 on delivery notes, and Representante is 1 against 0. Fecha takes Date, so
            // its time part is midnight.
            var Cabecera = new
            {
                
                Numero =  documento,
                Fecha=System.DateTime.Now.Date,
                Cliente= clientenumero,
                Observaciones= "",
                Representante=1,
                Comision=0,
                AplicarComision = "Total",
                FormadePago = 0,
                FechaCaducidad = "0:00:00",
                Realizadopor= "",
                Facturado = -1,
                Documento = "",
                RazonSocial = order.billing.first_name,
                Domicilio = order.billing.address_1,
                CodigoPostal=order.billing.postcode,
                Poblacion=order.billing.city,
                Provincia=order.billing.state,
                Pais=order.billing.country,
                Telefono = order.billing.phone,
                Notas = "",
                Transportista="",
                TipoPortes = "D",
                DescuentoPP = 0,
                Gastos = 0,
                Portes = 0,
                CierreCaja = 0,
                Moneda = 2
            };

            ConexionAccess.CrearDocumento(SQL_Insert_into_to_Cabecera_Facturas_de_Venta, Cabecera);


            // Lines are written only after the header insert call returns, so they reuse the
            // number reserved above.
            this.CrearLineasFacturasdeVenta(or);


            return documento.ToString();
        }


        /// <summary>
        /// Values follow the same order as the columns in columnas, one @ name per column.
        /// </summary>
        static string SQL_Cabecera_Albaranes_de_Venta    = "INSERT INTO [Cabecera Albaranes de Venta]  (" + columnas + ")  Values (@Numero,@Fecha,@Cliente,@Observaciones,@Representante,@Comision,@AplicarComision,@FormadePago,@FechaCaducidad,@Realizadopor,@Facturado,@Documento,@RazonSocial,@Domicilio,@CodigoPostal,@Poblacion,@Provincia,@Pais,@Telefono,@Notas,@Transportista,@TipoPortes,@DescuentoPP,@Gastos,@Portes,@Moneda);";
        
        
        /// <summary>
        /// Same flow as the invoice header, but writes a delivery note marked in Observaciones and
        /// Realizadopor as imported, with Facturado 0.
        /// </summary>
        public string Crear_CabeceraAlbaranesdeVenta(dynamic or)
        {
            long numero = ConexionAccess.ultimonumerodocumento("[Cabecera Albaranes de Venta]",true);

            var order = (Order)or.order;
            
            or.numero = numero;
            long clientenumero = (long)or.clientedb;
            Console.WriteLine(clientenumero);
            var Cabecera = new
            {

                Numero = numero,
                Fecha = System.DateTime.Now.Date,
                Cliente = clientenumero,
                Observaciones = "importado de woocommercer",
                Representante = 0,
                Comision = 0,
                AplicarComision = "TOTAL",
                FormadePago = 0,
                FechaCaducidad = "0:00:00",
                Realizadopor = "woocommercer",
                Facturado = 0,
                Documento = "",
                RazonSocial = order.billing.first_name,
                Domicilio = order.billing.address_1,
                CodigoPostal = order.billing.postcode,
                Poblacion = order.billing.city,
                Provincia = order.billing.state,
                Pais = order.billing.country,
                Telefono = order.billing.phone,
                Notas = "",
                Transportista = "",
                TipoPortes = "D",
                DescuentoPP = 0,
                Gastos = 0,
                Portes = 0,                
                Moneda = 2
            };

            ConexionAccess.CrearDocumento(SQL_Cabecera_Albaranes_de_Venta, Cabecera);


            this.CrearLineasAlbaranesdeVenta(or);


            return numero.ToString();
        }



        /// <summary>
        /// Inserts one invoice line per item in lienasproductos, numbered from 1 in list order, all
        /// under the carrier's numero; an empty list inserts nothing.
        /// </summary>
        public void CrearLineasFacturasdeVenta(dynamic lienasdynamic)
        {
            List<WooCommerceNET.WooCommerce.v2.OrderLineItem> l = lienasdynamic.lienasproductos;
            long numero = lienasdynamic.numero;

            Int32 linea = 1;
            foreach (WooCommerceNET.WooCommerce.v2.OrderLineItem lt in l)
            {
                int iva = this.obteneriva(lienasdynamic, lt.tax_class);
                // The price becomes text with dots replaced by commas, e.g. 12.5 becomes "12,5",
                // so it reaches the database with a comma decimal separator; Cantidad and IVA stay
                // numeric.
                var lineafactura = new
                {
                    Numero = numero,
                    Linea = linea,
                    Articulo = lt.sku,
                    Descripcion = lt.name,
                    Coste = 0,
                    Talla = "",
                    Color = "",
                    Cantidad = lt.quantity,
                    Precio = lt.price.ToString().Replace(".", ","),
                    Descuento = 0,
                    IVA = iva,
                    RE = 0
                };

                ConexionAccess.CrearDocumento(SQL_Insert_into_to_Lienas_Facturas_de_Venta, lineafactura);
                // Gives consecutive line numbers 1, 2, 3 within this one document.
                linea++;
            }
        }

        /// <summary>
        /// Mirrors CrearLineasFacturasdeVenta line for line, but targets the delivery-note line
        /// table through insertoLineasAlbaranesdeVenta.
        /// </summary>
        public void CrearLineasAlbaranesdeVenta(dynamic lienasdynamic)
        {
            List<WooCommerceNET.WooCommerce.v2.OrderLineItem> l = lienasdynamic.lienasproductos;
            long numero = lienasdynamic.numero;

            Int32 linea = 1;
            foreach (WooCommerceNET.WooCommerce.v2.OrderLineItem lt in l)
            {
                int iva = this.obteneriva(lienasdynamic, lt.tax_class);
                var lineafactura = new
                {
                    Numero = numero,
                    Descripcion = lt.name,
                    Linea = linea,
                    Articulo = lt.sku,
                    Coste = 0,
                    Talla = "",
                    Color = "",
                    Cantidad = lt.quantity,
                    Precio = lt.price.ToString().Replace(".", ","),
                    Descuento = 0,
                    IVA = iva,                    
                    RE = 0
                };

                ConexionAccess.CrearDocumento(insertoLineasAlbaranesdeVenta, lineafactura);
                linea++;
            }
        }

        


        /// <summary>
        /// Ticket header insert; the \r\n and run of spaces only sit inside the SQL text as
        /// whitespace.
        /// </summary>
        const string SQL_Insert_Into_Cabecera_Tickets_de_Venta = "INSERT INTO [Cabecera Tickets de Venta]  (Numero,   Fecha,  Hora,  Cliente,  Caja,  Camarero,  Mesa,  Cuenta,  Entrega,  Facturado,  Documento,  Observaciones, [Descuento PP],  Moneda,  Aplazado, [Forma de Pago], Personas, Notas, [Porcentaje Propina], [Importe Propina],  FormaPago1,  FormaPago2,  FormaPago3,  Entrega1,  Entrega2,  Entrega3,  idEvento,  Historico) \r\n                                                                                                              VALUES( @Numero, @Fecha, @Hora, @Cliente, @Caja, @Camarero, @Mesa, @Cuenta, @Entrega, @Facturado, @Documento, @Observaciones, @DescuentoPP  , @Moneda, @Aplazado, @FormadePago, @Personas, @Notas,  @PorcentajePropina  , @ImportePropina  , @FormaPago1, @FormaPago2, @FormaPago3, @Entrega1, @Entrega2, @Entrega3, @idEvento, @Historico);";
        const string SQL_Insert_Into_Lienas_Tickets_de_Venta = "INSERT INTO [Lineas Tickets de Venta] (Numero, Linea ,  Articulo,  Descripcion,  Coste,  Talla,  Color,  Cantidad,  Precio,  Descuento,  IVA,  RE,  Impreso2,  CantidadImpresa2,  Detalle,  id_invitacion) \r\n                                                                                                         values(@Numero, @Linea, @Articulo, @Descripcion, @Coste, @Talla, @Color, @Cantidad, @Precio, @Descuento, @IVA, @RE, @Impreso2, @CantidadImpresa2, @Detalle, @id_invitacion);";
        /// <summary>
        /// Writes a ticket header and its lines and returns the ticket number as text, with the
        /// same carrier requirements as the other header methods; payment is recorded as cash for
        /// the whole order total.
        /// </summary>
        public string Crear_CabeceraTicketsdeVenta(dynamic or)
        {
            long documento = ConexionAccess.ultimonumerodocumento("[Cabecera Tickets de Venta]", true);

            var order = (Order)or.order;
            long numero = documento;

            or.numero = numero;
            long clientenumero = (long)or.clientedb;
            long documento2 = documento;


            {
                // Hora is kept apart as 24-hour text, e.g. "14:05:09", because Fecha holds only
                // the date. Caja comes from application settings, so each installation posts to
                // its own till number.
                var Tickets = new
                {

                    Numero= documento2,
                    Fecha = System.DateTime.Now.Date,
                    Hora = DateTime.Now.ToString("HH:mm:ss"),
                    Cliente = clientenumero,
                    Caja= Properties.Settings.Default.NumerodeCaja,
                    Camarero = 0,
                    Mesa = 0,
                    Cuenta = 0,
                    // The order total already includes its tax.
                    Entrega = order.total.ToString().Replace(".", ","),
                    
                    Facturado = 0,
                    Documento = "",
                    Observaciones = "",
                    DescuentoPP = 0,
                    Moneda= 2,
                    Aplazado=0,
                    FormadePago= "Efectivo",
                    Personas=1,
                    Notas="",
                    PorcentajePropina = 0,
                    ImportePropina = 0,
                    FormaPago1 = "Efectivo",
                    FormaPago2 = "Efectivo",
                    FormaPago3 = "",
                    Entrega1 = 0,
                    Entrega2 = 0,
                    Entrega3 = 0,
                    idEvento=0,
                    Historico=-1
                };

                ConexionAccess.CrearDocumento(SQL_Insert_Into_Cabecera_Tickets_de_Venta, Tickets);


                // Lines follow the header and read the numero written onto the carrier above.
                this.Crear_LineasTicketsdeVenta(or);


                return documento.ToString();
            }
            }




        /// <summary>
        /// Same loop as the other line methods, but stores a tax-inclusive unit price and fills the
        /// ticket-only columns with zero or blank values.
        /// </summary>
        public void Crear_LineasTicketsdeVenta(dynamic lienasdynamic)
        {
            List<WooCommerceNET.WooCommerce.v2.OrderLineItem> l = lienasdynamic.lienasproductos;
            long numero = lienasdynamic.numero;

            Int32 linea = 1;
            foreach (WooCommerceNET.WooCommerce.v2.OrderLineItem lt in l)
            {
                int iva = this.obteneriva(lienasdynamic, lt.tax_class);
                // Precio adds each unit's share of the item's tax to the unit price: price 10,
                // total_tax 4.2 and quantity 2 give 10 + 2.1 = 12.1, stored as "12,1". This keeps
                // line prices consistent with Entrega, which is the order total including tax.
                var Tickets = new
                {
                    Numero = numero,
                    Linea = linea,
                    Articulo=lt.sku,
                    Descripcion=lt.name,
                    Coste=0,
                    Talla="",
                    Color="",
                    Cantidad=lt.quantity,
                    Precio= ((lt.price)+(lt.total_tax/lt.quantity)).ToString().Replace(".", ","),
                    Descuento=0,
                    IVA= iva,
                    RE=0,
                    Impreso2=0,
                    CantidadImpresa2=0,
                    Detalle="",
                    id_invitacion=" "
                };

                ConexionAccess.CrearDocumento(SQL_Insert_Into_Lienas_Tickets_de_Venta, Tickets);
                linea++;
            }
        }

        /// <summary>
        /// Creates a customer from the billing data of orderitem.order2, a different carrier member
        /// than the order read by the header methods, and returns the code it assigned.
        /// </summary>
        long Documentos.CrearCliente(dynamic orderitem)
        {



            long Ultimocliente;
            // The new code is fetched first because it is both written into Codigo and returned.
            Ultimocliente = ConexionAccess.utlimonumerodecliente();

            Order order = orderitem.order2;

            // RazonSocial joins first and last name with a space, e.g. "A" and "B" give "A B",
            // whereas the document headers copy only the first name. Most other fields are fixed
            // blanks or zeros, and all three event dates are set to today.
            var Cliente = new
            {
                Codigo = Ultimocliente,
                RazonSocial = order.billing.first_name + " " + order.billing.last_name,               
                Titular = "",
                Domicilio = order.billing.address_1,
                CodigoPostal = order.billing.postcode,
                Poblacion = order.billing.city,
                Provincia = order.billing.state,
                Pais = order.billing.country,
                
                Telefono1 = order.billing.phone,
                Telefono2 = "",
                Fax = "",
                EMail = order.billing.email,
                NIF = "",
                Web = "",
                Zona = 0,
                PersonaContacto = "",
                TelefonoContacto = "",
                Representante = 0,
                ArchivoImagen = "",
                Observaciones = "",
                Tarifa = 1,
                TablaDescuento = 0,
                DescuentoPP = 0,
                Impuestos = "I",
                Copias = 1,
                FormadePago = 0,
                DiaPago1 = 0,
                DiaPago2 = 0,
                Banco = "",
                DomicilioBanco = "",
                CodigoPostalBanco = 0,
                PoblacionBanco = "",
                ProvinciaBanco = "",
                PaisBanco = "",
                Entidad = "",
                Sucursal = "",
                DC = "",
                Cuenta = "",
                Portes = "D",
                DomicilioEnvio = "",
                CodigoPostalEnvio = 0,
                PoblacionEnvio = "",
                ProvinciaEnvio = "",
                PaisEnvio ="",
                Antiguedad = System.DateTime.Now.Date,
                Riesgo = 0,
                Aviso = "",
                Propina = 0,
                Publicidad = 0,
                IBAN = "",
                BIC = "",
                FechaFirma = "0:00:00",
                evento1Nombre = 0,
                evento2Nombre = 0,
                evento3Nombre = 0,
                evento1Fecha = System.DateTime.Now.Date,
                evento2Fecha = System.DateTime.Now.Date,
                evento3Fecha = System.DateTime.Now.Date,
                tCredito = 0,
                fidelizacion = 0
            };

           





            // The insert uses the code fetched above; the method returns that same value
            // afterwards.
            ConexionAccess.CrearDocumento(SQL_Crearcliente, Cliente);

            return Ultimocliente;

        }

        /// <summary>
        /// Maps a store tax class to a whole-number percentage. With no matching rate, or an empty
        /// list, the result is 21. If several rates share the class, the last one wins because the
        /// loop never stops early. taxclass must not be null, since Equals is called on it.
        /// </summary>
        private int obteneriva(dynamic lienasdynamic, string taxclass)
        {

            List<WooCommerceNET.WooCommerce.v3.TaxRate> taxrate = lienasdynamic.taxrate;
            int iva=21;
            foreach(TaxRate tax in taxrate)
            {
                if (tax._class.Equals(taxclass))
                {
                    // Parsing with the invariant culture reads a rate like "10.0000" as 10 on any
                    // machine; the int cast then drops the fraction, so "5.5" becomes 5.
                    iva = (int)decimal.Parse(tax.rate, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);

                }

            }
            // This class forces 0 even when a rate with that class was found in the list above.
            if (taxclass.Equals("tasa-cero") == true)
            {
                iva = 0;
            }
            

           return iva;

        }
    }
}
