/*
 * Turns an activation result's numeric message type into a fixed Spanish text shown to the user.
 */
namespace selrorex.activacion
{
    public static class MensajesdeActivacion
    {
        /// <summary>
        /// Extension on Activacion. A null result keeps the -2 sentinel and falls to the default
        /// text. Only -1 to 4 have specific texts; for example, a tipodemensaje of 3 selects the
        /// "no more activations" message.
        /// </summary>
        public static string mensajedeactivacion(this httpcliente.Activacion numeromensaje)
        {

            var mensajesalida = "";
            int numero = -2;

            if (numeromensaje !=null)
            {
                numero = numeromensaje.tipodemensaje;
            }
            

            switch (numero)
            {
                // -1 is the type mensajederrorconexion sets, so every local failure in PostCallAPI
                // ends up with this text.
                case -1:
                    mensajesalida = "Error Conexion API ";
                    break;
                case 0:
                    mensajesalida = "Tu  Cuenta se Ha Desactivado";
                    break;
                case 1:
                    mensajesalida = "Ha caducado la suscripcion, Contacte con Atencion al  Cliente para reactivarla";
                    break;
                case 2:
                    mensajesalida = "Se Ha Activado con exito";
                    break;
                case 3:
                    mensajesalida = "NO te Que dan mas Activaciones";
                    break;
                case 4:
                    mensajesalida = "Se ha Producto un error,  Contacte con Atencion al Cliente";
                    break;
                default :
                    mensajesalida = "Error Desconocido,  Contacte con Atencion al Cliente";
                   break;

            }

            return mensajesalida;
        }
    }
}
