/*
 * Wraps an electronic-document implementation chosen at construction and forwards sending,
 * printing and exporting of a Nota to it; disposal only drops that reference.
 */
namespace Zalneren.Componente.eDoc
{
    using Abstracts;
    using Dto;
    using Enum;
    using System;
    using Tecnospeed;

    public class GerenciadorDocumentoEletronico : DocumentoEletronicoAbstract, IDisposable
    {
        private bool disposedValue;
        private DocumentoEletronicoAbstract documentoEletronico;

        public GerenciadorDocumentoEletronico(TypeIntegracaoEnum type, Config config, ResponsavelTecnico responsavelTecnico) => this.Init(type, config, responsavelTecnico);

        private void Init(TypeIntegracaoEnum type, Config config, ResponsavelTecnico responsavelTecnico)
        {
            try
            {
                // Only the Tecnospeed value creates an implementation; for any other value the
                // field stays null.
                if (type == TypeIntegracaoEnum.Tecnospeed) this.documentoEletronico = new DocumentoEletronico(config, responsavelTecnico);
            }
            catch (Exception)
            {
                // Any exception thrown while building the implementation is replaced by this one,
                // without the original as inner exception.
                throw new Exception("Tipo de integração não implementada.");
            }
        }

        /// <summary>
        /// Each operation delegates directly, so it relies on Init having set the field.
        /// </summary>
        public override Retorno Enviar(Nota nota) => this.documentoEletronico.Enviar(nota);

        public override Retorno Imprimir(Nota nota) => this.documentoEletronico.Imprimir(nota);

        public override Retorno Exportar(Nota nota) => this.documentoEletronico.Exportar(nota);

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes every call after the first do nothing.
            if (this.disposedValue)
                return;
            if (disposing)
                this.documentoEletronico = null;
            this.disposedValue = true;
        }

        void IDisposable.Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
