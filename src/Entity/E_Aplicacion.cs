namespace Taldatra.Entity
{
    public class E_Aplicacion
    {
        public int Aplicacion_id { get; set; }
        public bool Online { get; set; }
        public bool PermitirErrores { get; set; }
        public string Version { get; set; }
        public string MailFrom { get; set; }
        public string SmtpHostMail { get; set; }
        public int PuertoHostMail { get; set; }
    }
}
