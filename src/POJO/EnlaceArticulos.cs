/*
 * Pairs a numeric id and category id with a text reference and sku, a sync flag and a timestamp.
 */
using System;
namespace selrorex.POJO
{

    class EnlaceArticulos
    {
        public Int64 Id { get; set; }
        public Int64 idCategoria { get; set; }
        public String idReferencia { get; set; }
        public String sku { get; set; }
        public Boolean sicronizadoweb { get; set; }
        public DateTime actualizar { get; set; }

    }

}
