/*
 * Reads the GERAL/COMPONENTE_EDOC parameter ignoring case: "acbr" selects ACBrMonitor integration
 * and any other value selects the dynamic one.
 */
using Zalneren.Componentes.eDoc.Enum;

namespace Zalneren.BLL
{
	public class HelperComponente
	{
		private readonly ParametrosBLL parametrosBLL;

		public HelperComponente()
		{
			this.parametrosBLL = new ParametrosBLL();
		}

		public TypeIntegracaoEnum GetTipoComponenteeDoc()
		{
			var compEdoc = this.parametrosBLL.getValorParametro("GERAL", "COMPONENTE_EDOC");
			switch (compEdoc.ToLower())
			{
				case "acbr":
					return TypeIntegracaoEnum.ACBrMonitor;
				default:
					return TypeIntegracaoEnum.Dinamico;
			}
		}
	}
}
