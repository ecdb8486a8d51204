namespace selrorex.Programas
{
    internal partial class EnunListaProgramas
    {
        /// <summary>
        /// Programas locales que conoce el conector.
        /// </summary>
        public enum listaProgramas
        {
            TPV,
            BarRestaurante
        }
    }
}
