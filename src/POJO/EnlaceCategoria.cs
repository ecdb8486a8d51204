/*
 * Maps one Categoria row that the SQLite repository saves and looks up by idfamilia or
 * idcategoria.
 */
using System;

namespace selrorex.POJO
{
    public class EnlaceCategoria
    {
        public Int64 Id { get; set; }
        public Int64 idfamilia { get; set; }
        public Int32 idcategoria { get; set; }
        public Int32 categoriafinal { get; set; }
        public String nombre { get; set; }

    }

 
}
