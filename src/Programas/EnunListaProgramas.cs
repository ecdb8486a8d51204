/*
 * Turns a member name of listaProgramas into its integer value; an unknown name makes Enum.Parse
 * throw.
 */
namespace selrorex.Programas
{
    internal partial class EnunListaProgramas
    {
        public int devolucionprograma(string programas)

        {
            int valorArc1 = (int)(listaProgramas)(System.Enum.Parse(typeof(listaProgramas), programas));

            return valorArc1;
        }

    }
}
