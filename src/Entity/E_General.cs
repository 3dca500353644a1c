namespace Taldatra.Entity
{
    public class E_General
    {
        public int ID { get; set; }
        public int CamposPlano { get; set; }
        public string Delimitador { get; set; }
        public string RutaPlano { get; set; }
        public string CodigoEPS { get; set; }
        public string CodigoContributivo { get; set; }
        public string NombreEPS { get; set; }
        public string NitEPS { get; set; }
        public bool Validar_DocumentoNV { get; set; }
        public bool SoloAfiliadosBDUA { get; set; }
    }
}
