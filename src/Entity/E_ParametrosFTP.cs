namespace Taldatra.Entity
{
    public class E_ParametrosFTP
    {
        public string Servidor { get; set; }
        public int Puerto { get; set; }
        public string UsuarioFTP { get; set; }
        public string PassFTP { get; set; }
    }
}
