/*
 * Maps one pedidos row; the repository saves and fetches it by idpedidoweb, and an insert writes
 * the new rowid into Id.
 */
using System;
namespace selrorex.POJO
{

    public class PedidoSqlite
    {
        public Int64 Id { get; set; }
        public String idpedidoweb { get; set; }
        public String idnumerolocal { get; set; }
        public Boolean importados { get; set; }
        public String documento { get; set; }


    }

   
}
