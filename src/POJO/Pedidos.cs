/*
 * Holds five text fields for one row, Fecha and Total included, with no behaviour.
 */
using System;
namespace selrorex.POJO
{

    class Pedidos
    {
        public String Pedido { get; set; }
        public String Fecha { get; set; }
        public String Estadow { get; set; }
        public String EstadoPrograma { get; set; }
        public String Total { get; set; }



    }

}
