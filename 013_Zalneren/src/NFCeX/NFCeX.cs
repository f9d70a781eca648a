using System.Runtime.InteropServices;

namespace NFCeX
{

		#region Enumeradores

	/// <summary>
	/// Tipo: Enum
	/// </summary>
	[Guid("6C77E30A-DFBF-433C-ACAE-21841A4B6087")]
	public enum CertificadoKind {ctMemory, ctLocalMachine, ctFile, ctActiveDIrectory, ctSmartCard}

	/// <summary>
	/// Tipo: Enum
	/// </summary>
	[Guid("1BA73C22-735E-44E7-8E46-2611F0464EB7")]
	public enum AmbienteKindNFCe {akProducao = 1, akHomologacao = 2, taProducao = akProducao, taHomologacao = akHomologacao}

	/// <summary>
	/// Tipo: Enum
	/// </summary>
	[Guid("3EDCE410-76EC-470C-95F6-342CF04115A4")]
	public enum FormatoDanfce {fdNormal, fdMensagemEletronica, Poscab, A4pdf}

	#endregion
}
