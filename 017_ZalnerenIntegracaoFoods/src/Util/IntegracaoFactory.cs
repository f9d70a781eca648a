/*
 * Chooses an integration implementation from a type value and forwards every member to it. The
 * constructor only stores the type, form, integration entity and sync label; Criar must run before
 * any other member, because each of them dereferences _integracao, which stays null until Criar
 * builds it from those stored values.
 */
using System.Collections.Generic;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms;

namespace Zalneren.Integracao.Foods.Util
{
    public class IntegracaoFactory
    {
        private IIntegracao _integracao;

        private readonly TipoIntegracaoEnum _tipo;
        private readonly Entity.Integracoes _entityIntegracao;
        private DevExpress.XtraEditors.LabelControl _lblSincronizar;
        private readonly FormBase _form;

        public IntegracaoFactory(
            TipoIntegracaoEnum tipo, 
            FormBase form, 
            Entity.Integracoes entityIntegracao, 
            DevExpress.XtraEditors.LabelControl lblSincronizar
            )
        {
            this._tipo = tipo;
            this._form = form;
            this._entityIntegracao = entityIntegracao;
            _lblSincronizar = lblSincronizar;

        }

        public void Criar()
        {
            // Only Integracao2Go and iFood produce an instance; any other type leaves _integracao
            // as it was, so on a fresh factory it stays null. Calling Criar again replaces the
            // previous instance.
            switch (_tipo)
            {
                case TipoIntegracaoEnum.Integracao2Go:
                    _integracao = new Integracao2Go(_form, _entityIntegracao, _lblSincronizar);
                    break;
                case TipoIntegracaoEnum.iFood:
                    _integracao = new IntegracaoiFood(_form, _entityIntegracao, _lblSincronizar);
                    break;
                default:
                    break;
            }
        }

        public bool EstaAtiva
        {
            get { return _integracao.EstaAtiva; }
        }

        public void Conectar()
        {
            _integracao.Conectar();
        }

        public void Desconectar()
        {
            _integracao.Desconectar();
        }

        public void Dispose()
        {
            _integracao.Dispose();
        }

        public List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            // The default 0 is passed through unchanged; its meaning rests with the
            // implementation.
            return _integracao.ImportarPedidos(pedido);
        }

        public List<RetornoIntegracao> AtualizarStatusPedido(string pedido)
        {
            return _integracao.AtualizarStatusPedido(pedido);
        }
    }
}
