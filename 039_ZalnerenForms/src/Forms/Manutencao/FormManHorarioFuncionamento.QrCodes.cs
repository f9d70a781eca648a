using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using QRCoder;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Forms.WhatsApp;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// The handlers the screen's designer wires and the QR codes its Shown makes (in no file of
    /// the first commit), written from their controls and the branch the screen binds.
    /// </summary>
    public partial class FormManHorarioFuncionamento : FormMan
    {
        #region QR codes

        /// <summary>
        /// The menu is the branch's site on the ordering service the integration names.
        /// </summary>
        private void GeraQrCodeCardapio()
        {
            SigFiliais filial = bsPedidoWhats.DataSource as SigFiliais;
            _urlCardapio = integracao != null && !string.IsNullOrEmpty(integracao.Url) && !string.IsNullOrEmpty(filial.SiteName)
                ? integracao.Url.TrimEnd('/') + "/" + filial.SiteName : null;
            _imageCardapio = GerarQrCode(_urlCardapio, _imageCardapio, pictureBox2, linkCardapio);
        }

        /// <summary>
        /// The WhatsApp chat link of the order number.
        /// </summary>
        private void GerarQRWhats()
        {
            string numero = Convert.ToString((bsPedidoWhats.DataSource as SigFiliais).NumeroWhatsAppPedido);
            _urlWhats = numero != "0" ? "https://wa.me/" + numero : null;
            _imageWhats = GerarQrCode(_urlWhats, _imageWhats, pictureBox1, linkWhats);
        }

        private Bitmap GerarQrCode(string url, Bitmap anterior, PictureBox pictureBox, DevExpress.XtraEditors.HyperlinkLabelControl link)
        {
            if (anterior != null)
                anterior.Dispose();
            Bitmap imagem = null;
            if (url != null)
            {
                using (QRCodeGenerator gerador = new QRCodeGenerator())
                using (QRCodeData dados = gerador.CreateQrCode(url, QRCodeGenerator.ECCLevel.Q))
                using (QRCode qrCode = new QRCode(dados))
                    imagem = qrCode.GetGraphic(5);
            }
            pictureBox.Image = imagem;
            link.Text = url ?? "";
            return imagem;
        }

        private void SalvarQrCode(Bitmap imagem, string nome)
        {
            if (imagem == null)
            {
                ControlMessage.ShowMessage("Informe o número do WhatsApp, o nome do site e a integração Pedido Whatsapp para gerar o Qr Code.");
                return;
            }
            using (SaveFileDialog dialogo = new SaveFileDialog { Filter = "PNG|*.png", FileName = nome })
            {
                if (dialogo.ShowDialog() == DialogResult.OK)
                    imagem.Save(dialogo.FileName, ImageFormat.Png);
            }
        }

        private void btnDowloadQrWhats_Click(object sender, EventArgs e)
        {
            GerarQRWhats();
            SalvarQrCode(_imageWhats, "QrCodeWhatsApp.png");
        }

        private void btnGerarQrCodeCardapio_Click(object sender, EventArgs e)
        {
            GeraQrCodeCardapio();
            SalvarQrCode(_imageCardapio, "QrCodeCardapio.png");
        }

        private void linkWhats_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_urlWhats))
                System.Diagnostics.Process.Start(_urlWhats);
        }

        private void linkCardapio_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_urlCardapio))
                System.Diagnostics.Process.Start(_urlCardapio);
        }

        #endregion

        #region Arquivos, cores e tabela

        /// <summary>
        /// A button other than Delete picks a file for the editor; Delete clears it. The binding
        /// writes the path to the branch at once.
        /// </summary>
        private void SelecionarArquivo(DevExpress.XtraEditors.ButtonEdit editor, ButtonPressedEventArgs e, string filtro)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                editor.EditValue = null;
            else
            {
                using (OpenFileDialog dialogo = new OpenFileDialog { Filter = filtro })
                {
                    if (dialogo.ShowDialog() != DialogResult.OK)
                        return;
                    editor.EditValue = dialogo.FileName;
                }
            }
            editor.DataBindings["EditValue"].WriteValue();
        }

        private void lkpPathArquivoLogotipo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelecionarArquivo(lkpPathArquivoLogotipo, e, "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png");
        }

        private void lkpImagemPadraoPizza_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelecionarArquivo(lkpImagemPadraoPizza, e, "Arquivos JPG|*.jpg|Arquivos BMP|*.bmp|Arquivos PNG|*.png|Todos os arquivos|*.*");
        }

        private void edtRelatorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelecionarArquivo(edtRelatorio, e, "Relatórios|*.repx;*.pdf|Todos os arquivos|*.*");
        }

        private void cbbConfigPrecoPizza_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void edtCorTitulo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtCorTitulo.EditValue = Color.Empty;
        }

        private void edtCorFonte_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtCorFonte.EditValue = Color.Empty;
        }

        private void edtCorFundo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtCorFundo.EditValue = Color.Empty;
        }

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTabelas frm = new FormPesTabelas())
                {
                    frm.ShowDialog();
                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpTabela.Text = i.ToString();
                }
                lkpTabela.Focus();
            }
        }

        /// <summary>
        /// The menu's price table is the branch's TabelaCardapio, which Save stores and sends.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            Tabelas tabela = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle");
            (bsPedidoWhats.DataSource as SigFiliais).TabelaCardapio = tabela;
            lkpTabela.Text = tabela != null ? tabela.Handle.ToString() : "";
            edtTabelaDesc.EditValue = tabela != null ? tabela.Descricao : "";
        }

        #endregion

        #region Sincronizar

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarSincronizar(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarSincronizar(false);
        }

        private void MarcarSincronizar(bool marcar)
        {
            foreach (DevExpress.XtraEditors.CheckEdit ckd in pnlSincronizar.Controls.OfType<DevExpress.XtraEditors.CheckEdit>())
                ckd.Checked = marcar;
        }

        /// <summary>
        /// Sends the checked tables to the ordering service through the WhatsApp order sync.
        /// </summary>
        private void btnSincronizarDados_Click(object sender, EventArgs e)
        {
            SyncDto syncDto = new SyncDto
            {
                Formula = ckdFormula.Checked, Tabela = ckdTabela.Checked, Grupos1 = ckdGrupos1.Checked,
                Grupos2 = ckdGrupos2.Checked, Grupos3 = ckdGrupos3.Checked, Condicao = ckdCondicao.Checked,
                Unidade = ckdUnidade.Checked, Item = ckdItem.Checked, GruposExcecao = ckdGrupoExcecao.Checked,
                Grupos2Excecoes = ckdGrupos2Excecoes.Checked, ItemExcecaoAuto = ckdItemExcecaoAuto.Checked,
                PromocaoItem = ckdPromocaoItem.Checked, Cidade = ckdCidade.Checked, Bairro = ckdBairro.Checked,
                TabelaFreteKm = ckdTabelaFreteKm.Checked, IteTabFor = ckdIteTabFor.Checked,
                Fidelidade = ckdFidelidade.Checked, FidelidadeItem = ckdFidelidadeItem.Checked,
                FidelidadeContaCorrente = ckdFidelidadeContaCorrente.Checked, TipoPedido = ckdTipoPedido.Checked,
                Vendedor = ckdVendedor.Checked, Pessoas = ckdPessoas.Checked, PessoasItens = ckdPessoasItens.Checked,
                Estoque = ckdEstoque.Checked, CupomDesconto = ckdCupomDesconto.Checked
            };
            if (syncDto.ValoresMarcados == 0)
            {
                ControlMessage.ShowMessage("Marque ao menos um cadastro para sincronizar.");
                return;
            }
            if (integracao == null)
            {
                ControlMessage.ShowMessage("Nenhuma integração do tipo Pedido Whatsapp cadastrada.");
                return;
            }
            RetornoDto retorno = new Manager().Sync(syncDto);
            ControlMessage.ShowMessage(retorno.IsValid ? "Dados sincronizados." : retorno.Message);
        }

        #endregion

        #region Vendedor Mensagem

        /// <summary>
        /// The sellers' messages still in force on the final date.
        /// </summary>
        private void btnCarregarRegistros_Click(object sender, EventArgs e)
        {
            DateTime dataFinal = edtDataFinal.EditValue != null ? Convert.ToDateTime(edtDataFinal.EditValue).Date : DateTime.Today;
            bsVendedorMensagem.DataSource = managerBll.Consultar<MensagemSowZalneren>(c => c.DataFinal >= dataFinal).ToList();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            ManutencaoMensagem(OperationForm.Insert, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (bsVendedorMensagem.Current is MensagemSowZalneren mensagem)
                ManutencaoMensagem(OperationForm.Update, mensagem.Handle);
        }

        private void ManutencaoMensagem(OperationForm operacao, object handle)
        {
            using (FormManMensagemSowZalneren frm = new FormManMensagemSowZalneren())
            {
                frm.Operation = operacao;
                frm.KeyValue = handle;
                if (frm.ShowDialog() == DialogResult.OK)
                    btnCarregarRegistros_Click(this, EventArgs.Empty);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!(bsVendedorMensagem.Current is MensagemSowZalneren mensagem)
                || MessageBox.Show("Deseja excluir a mensagem?", "Exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            managerBll.DeleteAutoTransaction(mensagem);
            btnCarregarRegistros_Click(this, EventArgs.Empty);
        }

        private void chkSelecionado_EditValueChanged(object sender, EventArgs e)
        {
            gridViewMensagem.PostEditor();
        }

        #endregion
    }
}
