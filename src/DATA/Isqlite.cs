/*
 * Declares local storage of links for products, categories, orders and tax classes. Products are
 * looked up by a local reference string and the others by int id; save methods return a long.
 */
using selrorex.POJO;
using System.Collections.Generic;

namespace selrorex.DATA
{
   public interface Isqlite
    {
        EnlaceProductos GetEnlaceProductos(string referencialocal);
        long GuardarProducto(EnlaceProductos EnlaceProductos);
        EnlaceCategoria GetEnlaceCategoria(int id);
        long Guardarcategoria(EnlaceCategoria EnlaceCategoria);
        EnlaceCategoria GetbuscarCodigodecategorias(int id);

        long Guardarpedidosensqlite(PedidoSqlite PedidoSqlite);

        PedidoSqlite GetPedidoSqlite(int id);
        void guardartaxex(Taxes Taxes);

        List<Taxes> Gettaxclass();

        EnlaceCategoria getenlacefamilia(int id);

    }
}
