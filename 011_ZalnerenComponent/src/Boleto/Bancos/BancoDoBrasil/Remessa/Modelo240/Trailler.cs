using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
	/// <summary>
	/// Layout 240
	/// </summary>
	[FixedLengthRecord()]
	public class Trailler: IModelo
	{
		//Obrigatório B. 9(03) 001 – 003 Código do Banco Código do Banco na Compensação
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long ControleBanco;
		//Obrigatório B. 9(04) 004 – 007 9999 Lote de serviço 
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(4)]
		public long ControleLote;
		//Obrigatório B. 9(01) 008 – 008 Fixo 9 Tipo de Registro
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long ControleRegistro;
		//Obrigatório B. 9(09) 009 – 017 000000000 Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(9)]
		public string CampoReservado04;
		//Obrigatório B. 9(06) 018 – 023 Contador Quantidade de lotes do arquivo
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(6)]
		public long TotaisQuantidadeLotes;
		//Obrigatório B. 9(06) 024 – 029 Contador Quantidade de registros no arquivo
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(6)]
		public long TotaisQuantidadeRegistro;
		//Obrigatório B. 9(06) 030 – 035 000000 Uso Exclusivo FEBRABAN/CNAB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(6)]
		public long CampoReservado07;
		//Obrigatório B. X(205) 036 – 240 Brancos Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(205)]
		public string CampoReservado08;

		/// <summary>
		/// File trailer, the last line of the file. Its totals count the whole file rather than one
		/// batch.
		/// </summary>
		public Trailler()
		{
			// Batch number 9999 in columns 4–7 is reserved for the file trailer, which is how it
			// is told apart from the batch trailers that carry a real batch number.
			ControleLote = 9999;
			// Record type 9 in column 8 marks the file trailer. The lot and record totals still
			// have to be filled in before the file is written, and each must fit in six digits.
			ControleRegistro = 9;
		}
	}
}
