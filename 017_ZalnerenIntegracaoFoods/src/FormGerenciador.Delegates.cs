/*
 * Declares three delegate signatures nested in the partial form class, each pairing data (a string
 * or a list of integration results) with a target label or integration type.
 */
using DevExpress.XtraEditors;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Threading.Timer;

namespace Zalneren.Integracao.Foods {
	public partial class FormGerenciadorReceberPedidos : FormBase {
		public delegate void ControlStringTempo(string retorno, LabelControl labelControl);
		/// <summary>
		/// Same shape as ControlStringTempo, plus a DateTime argument.
		/// </summary>
		public delegate void ControlStringTempoiFood(string retorno, LabelControl labelContro, DateTime tempol);
		public delegate void ControlStringPedido(List<RetornoIntegracao> retorno, TipoIntegracaoEnum tipoIntegracao);
	}
}
