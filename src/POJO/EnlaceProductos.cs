/*
 * Maps one enlacesproductos row; the repository matches on idreferencialocal, while
 * idreferenciaweb is unique in the table.
 */
using System;

namespace selrorex.POJO
{
    public class EnlaceProductos
    {
        public Int64 Id { get; set; }
        public String idreferencialocal { get; set; }
        public String idreferenciaweb { get; set; }
        public String nombreproducto { get; set; }

    }

   
}
