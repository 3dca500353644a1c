namespace Taldatra.Funciones
{
    /// <summary>
    /// Utilidades de cifrado; el formulario de usuarios solo crea la instancia.
    /// </summary>
    public class Cifrar
    {
    }
}
