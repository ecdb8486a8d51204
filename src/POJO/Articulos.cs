/*
 * Carries a text reference, a text description and a boolean flag.
 */
namespace selrorex.POJO
{
    internal class Articulos
    {
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public bool subidaweb { get; set; }
    }
}
