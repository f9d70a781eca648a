/*
 * Declares three nested delegate types in this partial form class: one takes a list of integration
 * results with their integration type, the other two take a string and a DevExpress label.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorAceitarPedidos : FormBase
    {
        public delegate void ControlStringPedido(List<RetornoIntegracao> retorno, TipoIntegracaoEnum tipoIntegracao);
        public delegate void ControlStringTempo(string retorno, LabelControl labelControl);
        /// <summary>
        /// Same parameters as ControlStringTempo plus a trailing DateTime, so the two delegates are
        /// not interchangeable.
        /// </summary>
        public delegate void ControlStringTempoiFood(string retorno, LabelControl labelContro, DateTime tempol);
    }
}
