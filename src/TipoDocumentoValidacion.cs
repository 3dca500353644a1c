/*
 * Enumerates the three document-type selections for validation, numbered zero through two.
 */
namespace ValidadorIPS
{
    enum TipoDocumentoValidacion
    {
        CuentaSalud = 0,
        OtroDocumento = 1,
        Todos = 2
    }
}
