/*
 * Groups one Registro, one Rejeicao and three empty holder classes into a single result. Every
 * property is null until assigned.
 */
namespace Zalneren.Component.Boleto.ACBr.Dto
{
    public class TituloRetorno
    {
       
    }
    public class Sacado
    {
       
    }
    public class SacadoAvalista
    {
       
    }
    public class RetornoConsulta
    {
        public Registro Registro1 { get; set; }
        public Rejeicao Rejeicao1 { get; set; }   
        public TituloRetorno TituloRetorno1 { get; set; }
        public Sacado Sacado1 { get; set; }
        public SacadoAvalista SacadoAvalista1 { get; set; }
    }
   
}
