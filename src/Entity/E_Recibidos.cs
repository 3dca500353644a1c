using System;

namespace Taldatra.Entity
{
    public class E_Recibidos
    {
        public int Recibido_id { get; set; }
        public DateTime FechaHora { get; set; }
        public int Usuario_id { get; set; }
        public string NombrePlano { get; set; }
        public string IP { get; set; }
        public DateTime PeriodoDesde { get; set; }
        public DateTime PeriodoHasta { get; set; }
        public int Registros { get; set; }
        public string CodigoSeguridad { get; set; }
    }
}
