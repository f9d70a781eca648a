/*
 * Holds the shared state of this partial class: a component, a validator and directory settings
 * that can be reassigned, plus two fixed settings.
 */
using NFeX;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Dto;
using System;
using ValidadorClientX;

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
	internal partial class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
	{
		private spdNFeX componente;

		private spdValidadorClientX validador;

		private ConfigDir configDir;

		/// <summary>
		/// Readonly, so set only by an initializer or constructor, unlike the three fields above.
		/// </summary>
		private readonly ResponsavelTecnico responsavelTecnico;

		private readonly Config config;
	}
}
