/*
 * Holds four integer counts as plain settable properties, with no logic of its own.
 */
namespace selrorex.DATA
{
    internal class Dashboard
    {
        public int numerocliente { get; set; }

        public int numeropedidos { get; set; }
        public int numeropedidoscompletandos { get; set; }
        public int numerorestopedido { get; set; }

    }
}
