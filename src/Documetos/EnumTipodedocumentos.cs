/*
 * Lists three document kinds: Albaranes, Tickets and Facturas.
 */
namespace selrorex.Documetos
{
    enum EnumTipodedocumentos
    {
        Albaranes,
        Tickets,
        Facturas
    }
}
