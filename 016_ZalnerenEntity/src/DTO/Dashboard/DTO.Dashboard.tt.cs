/*
 * Chart dashboard shapes. A Dashboard holds four quadrants, each a list of Visao views plus the
 * handle of the active view. A Visao carries Series of Dado points, or rows in Dados and
 * DadosFixos.
 */
using System.Collections.Generic;
using System.Dynamic;
    
namespace Zalneren.Entity.DTO.Dashboard
{
    public class Dado
    {
    	/// <summary>
    	/// Y is a number while X is a string, so X values travel as text, not as numbers.
    	/// </summary>
    	public  double Eixo_Y { get; set; }
    	public  string Eixo_X { get; set; }
    }
    
    public class Dashboard
    {
        public List<Visao> QuadranteUmVisoes { get; set; }
    	public List<Visao> QuadranteDoisVisoes { get; set; }
    	public List<Visao> QuadranteTresVisoes { get; set; }
    	public List<Visao> QuadranteQuatroVisoes { get; set; }
    	/// <summary>
    	/// Only a handle is stored here, and nothing checks that it matches a Visao in
    	/// QuadranteUmVisoes; the other three quadrants work the same way.
    	/// </summary>
    	public int QuadranteUmHandleVisaoAtiva { get; set; }
    	public int QuadranteDoisHandleVisaoAtiva { get; set; }
    	public int QuadranteTresHandleVisaoAtiva { get; set; }
    	public int QuadranteQuatroHandleVisaoAtiva { get; set; }
    	public string Titulo { get; set; }
    	public int Tipo { get; set; }
    	public int ShowModal { get; set; }
    	public int Handle { get; set; }
    }
    
    public class Serie
    {
    	public List<Dado> Dados { get;set;}
    	public string Descricao { get; set; }
    	public int TipoGrafico { get; set; }
    }
    
    public class Visao
    {
    	public int Handle { get; set; }
    	public List<Serie> Series { get; set; }
    	/// <summary>
    	/// ExpandoObject rows let each entry carry members added at run time, so the columns do not
    	/// have to be known at compile time.
    	/// </summary>
    	public List<ExpandoObject> Dados { get; set; }
    	public List<DashPagarReceber> DadosFixos { get; set; }
    	public string Titulo { get; set; }
    	public bool MostraLegenda { get; set; }
    	public string Paleta { get; set; }
    	public string CorFundo { get; set; }
    }

    public class DashPagarReceber
    {
        public string DiaExtenso { get; set; }
        public string DiaMes { get; set; }
        public double Receber { get; set; }
        public double Pagar { get; set; }
        public double Saldo { get; set; }
    }
}
