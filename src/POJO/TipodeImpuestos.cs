/*
 * Holds four text fields; Equals and GetHashCode defer to object, so two instances with identical
 * fields still compare unequal.
 */
namespace selrorex.POJO
{
    internal class TipodeImpuestos
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string IVA { get; set; }
        public string Recargo { get; set; }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Any string conversion of the object yields Nombre, which may be null.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }
    }
}
