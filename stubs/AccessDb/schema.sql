-- Stand-in for the sales program's Access database (read through stubs/OleDb); Yes/No columns are YESNO holding -1/0.
CREATE TABLE Clientes (Codigo INTEGER, [Razon Social], Titular, Domicilio, [Codigo Postal], Poblacion, Provincia, Pais, [Telefono 1], [Telefono 2], Fax, [E-Mail] TEXT COLLATE NOCASE, NIF, Web, Zona, [Persona Contacto], [Telefono Contacto], Representante, [Archivo Imagen], Observaciones, Tarifa, [Tabla Descuento], [Descuento PP], Impuestos, Copias, [Forma de Pago], [Dia Pago 1], [Dia Pago 2], Banco, [Domicilio Banco], [Codigo Postal Banco], [Poblacion Banco], [Provincia Banco], [Pais Banco], Entidad, Sucursal, DC, Cuenta, Portes, [Domicilio Envio], [Codigo Postal Envio], [Poblacion Envio], [Provincia Envio], [Pais Envio], Antiguedad, Riesgo, Aviso, Propina, Publicidad, IBAN, BIC, FechaFirma, evento1Nombre, evento2Nombre, evento3Nombre, evento1Fecha, evento2Fecha, evento3Fecha, tCredito, fidelizacion);
CREATE TABLE Articulos (Referencia TEXT, Descripcion TEXT, Familia INTEGER, [PVP 1] REAL, [Archivo Imagen] TEXT, [Tipo Impuesto] INTEGER, subidaweb YESNO, modificadoWeb YESNO);
CREATE TABLE Familias (Codigo TEXT, Nombre TEXT);
CREATE TABLE [Tipos de Impuestos] (Codigo INTEGER, Nombre TEXT, IVA REAL, Recargo REAL);
CREATE TABLE [Cabecera Albaranes de Venta] (Numero INTEGER, Fecha, Cliente INTEGER, Observaciones, Representante, Comision, [Aplicar Comision], [Forma de Pago], [Fecha Caducidad], [Realizado por], Facturado YESNO, Documento, [Razon Social], Domicilio, [Codigo Postal], Poblacion, Provincia, Pais, Telefono, Notas, Transportista, [Tipo Portes], [Descuento PP], Gastos, Portes, Moneda);
CREATE TABLE [Cabecera Facturas de Venta] (Numero INTEGER, Fecha, Cliente INTEGER, Observaciones, Representante, Comision, [Aplicar Comision], [Forma de Pago], [Fecha Caducidad], [Realizado por], Facturado YESNO, Documento, [Razon Social], Domicilio, [Codigo Postal], Poblacion, Provincia, Pais, Telefono, Notas, Transportista, [Tipo Portes], [Descuento PP], Gastos, Portes, [Cierre Caja], Moneda);
CREATE TABLE [Cabecera Tickets de Venta] (Numero INTEGER, Fecha, Hora, Cliente INTEGER, Caja, Camarero, Mesa, Cuenta, Entrega, Facturado YESNO, Documento, Observaciones, [Descuento PP], Moneda, Aplazado, [Forma de Pago], Personas, Notas, [Porcentaje Propina], [Importe Propina], FormaPago1, FormaPago2, FormaPago3, Entrega1, Entrega2, Entrega3, idEvento, Historico YESNO);
CREATE TABLE [Lineas Albaranes de Venta] (Numero INTEGER, Linea INTEGER, Articulo, Descripcion, Coste, Talla, Color, Cantidad, Precio, Descuento, IVA, RE);
CREATE TABLE [Lineas Facturas de Venta] (Numero INTEGER, Linea INTEGER, Articulo, Descripcion, Coste, Talla, Color, Cantidad, Precio, Descuento, IVA, RE);
CREATE TABLE [Lineas Tickets de Venta] (Numero INTEGER, Linea INTEGER, Articulo, Descripcion, Coste, Talla, Color, Cantidad, Precio, Descuento, IVA, RE, Impreso2, CantidadImpresa2, Detalle, id_invitacion);
INSERT INTO Familias VALUES ('1', 'Bebidas'), ('2', 'Comida'), ('3', 'Postres'), ('4', 'Cafes');
INSERT INTO [Tipos de Impuestos] VALUES (1, 'General', 21, 5.2), (2, 'Reducido', 10, 1.4), (3, 'Superreducido', 4, 0.5), (4, 'Exento', 0, 0);
INSERT INTO Articulos VALUES
 ('REF001', 'Agua mineral', 1, 1.50, '', 2, -1, 0),
 ('REF002', 'Cerveza', 1, 2.50, '', 1, -1, 0),
 ('REF003', 'Menu del dia', 2, 10.00, '', 1, -1, -1),
 ('REF004', 'Tarta de queso', 3, 4.00, '', 2, 0, 0),
 ('REF005', 'Cafe solo', 4, 1.20, 'imagenes\cafe.png', 2, -1, 0),
 ('REF006', 'Bocadillo', 2, 5.00, '', 2, 0, 0);
INSERT INTO Clientes (Codigo, [Razon Social], [E-Mail]) VALUES (1, 'Ana García', 'ana@example.com');
