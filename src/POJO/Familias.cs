/*
 * Holds a text Codigo and Nombre pair with no behaviour.
 */
namespace selrorex.POJO
{
    internal class Familias
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
