namespace Taldatra.Entity
{
    public class E_Usuarios
    {
        public int Usuario_id { get; set; }
        public string Usuario_Login { get; set; }
        public string Usuario_Pass { get; set; }
        public string Codigo_Habilitacion { get; set; }
        public string Razon_Social { get; set; }
        public string NIT { get; set; }
        public string DV { get; set; }
        public bool Usuario_Activo { get; set; }
        public bool Administrador { get; set; }
        public string Departamento_Codigo { get; set; }
        public string Municipio_Codigo { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        public string Representante_Legal { get; set; }
        public string Representante_Documento { get; set; }
        public string Responsable { get; set; }
        public bool PermitirInicioSesion { get; set; }
        public bool Valida_TodosLosPeriodos { get; set; }
    }
}
