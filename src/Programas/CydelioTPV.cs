namespace selrorex.Programas
{
    /// <summary>
    /// El TPV escribe los mismos documentos en las mismas tablas que el Bar Restaurante.
    /// </summary>
    class CydelioTPV : CydelioBarRestaurante
    {
    }
}
