using System;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;

namespace Zalneren.Integracao.Foods
{
    /// <summary>
    /// Polling window of one delivery platform, the form Program opens for FormIFoodMerchantConfirmed,
    /// FormDeliveryDireto, FormAcconDelivery and FormAnotaAI (missing from the first commit, written
    /// from those starts): every given number of seconds it imports the orders of each
    /// integration record of the platform through Gerenciador and lists the results.
    /// </summary>
    public class FormImportarPedidos : Forms.FormBase
    {
        private readonly TipoIntegracaoEnum _tipo;
        private readonly string _tipoIntegracao;
        private readonly int _segundos;
        private int _restante;
        private Timer _tempo;
        private DevExpress.XtraEditors.LabelControl lblTempo;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;

        public FormImportarPedidos(TipoIntegracaoEnum tipo, string tipoIntegracao, int segundos)
        {
            _tipo = tipo;
            _tipoIntegracao = tipoIntegracao;
            _segundos = segundos;
            _restante = segundos;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTempo = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, Name = "lblTempo" };
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit { Dock = DockStyle.Fill, Name = "memoEdit1" };
            _tempo = new Timer { Interval = 1000 };
            _tempo.Tick += tick_timerTempo;
            Controls.Add(memoEdit1);
            Controls.Add(lblTempo);
            ClientSize = new System.Drawing.Size(600, 400);
            Name = GetType().Name;
            Text = "Integração " + _tipoIntegracao;
            Shown += (s, e) => _tempo.Start();
        }

        private void tick_timerTempo(object sender, EventArgs e)
        {
            _restante--;
            lblTempo.Text = TimeSpan.FromSeconds(_restante).ToString(@"mm\:ss");
            if (_restante > 0) return;
            _tempo.Stop();
            try
            {
                ImportarPedidos();
            }
            catch (Exception ex)
            {
                memoEdit1.Text += Environment.NewLine + ex.Message;
            }
            finally
            {
                _restante = _segundos;
                _tempo.Start();
            }
        }

        /// <summary>
        /// One cycle: the orders of every integration record of the platform, each result on its
        /// own line (the message of a failure, the count of the imported ones).
        /// </summary>
        public void ImportarPedidos()
        {
            managerBll.Clear();
            foreach (var integracao in managerBll.Consultar<Integracoes>(c => c.TipoIntegracao == _tipoIntegracao).ToList())
            {
                var retorno = new Gerenciador(_tipo, integracao).ImportarPedidos(0);
                foreach (var erro in retorno.Where(w => !w.Sucesso))
                    memoEdit1.Text += Environment.NewLine + (string.IsNullOrEmpty(erro.Mensagem) ? erro.Erro : erro.Mensagem);
                memoEdit1.Text += Environment.NewLine + $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} {_tipoIntegracao}: {retorno.Count(w => w.Sucesso)} pedido(s) importado(s).";
            }
        }
    }

    public class FormIFoodMerchantConfirmed : FormImportarPedidos
    {
        public FormIFoodMerchantConfirmed(int segundos) : base(TipoIntegracaoEnum.IFoodMerchant, "Ifood Merchant", segundos) { }

        /// <summary>
        /// The start's "FormIFoodMerchantConfirmedTrue": what the flag switched is not in the first
        /// commit, so it changes nothing here.
        /// </summary>
        public FormIFoodMerchantConfirmed(bool confirmado, int segundos) : this(segundos) { }
    }

    public class FormDeliveryDiretoConfirmed : FormImportarPedidos
    {
        public FormDeliveryDiretoConfirmed(int segundos) : base(TipoIntegracaoEnum.DeliveryDireto, "Delivery Direto", segundos) { }
    }

    public class FormAcconDelivery : FormImportarPedidos
    {
        public FormAcconDelivery(int segundos) : base(TipoIntegracaoEnum.AcconDelivery, "Accon Delivery", segundos) { }
    }

    public class FormAnotaAI : FormImportarPedidos
    {
        public FormAnotaAI(int segundos) : base(TipoIntegracaoEnum.anotaAI, "anotaAI", segundos) { }
    }
}
