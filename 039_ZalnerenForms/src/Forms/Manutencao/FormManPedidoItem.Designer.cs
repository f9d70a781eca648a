using System.Windows.Forms;
namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManPedidoItem {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPedidoItem));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject93 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject94 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject105 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblItemComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtItemComplemento = new DevExpress.XtraEditors.TextEdit();
            this.edtDtEntrega = new DevExpress.XtraEditors.DateEdit();
            this.lblDtEntrega = new DevExpress.XtraEditors.LabelControl();
            this.edtIteUnidade = new DevExpress.XtraEditors.TextEdit();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValorCalc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemValorCalc = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtItemSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescPorc = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.chkZerarIpi = new DevExpress.XtraEditors.CheckEdit();
            this.edtItemValorIpi = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemValorIpi = new DevExpress.XtraEditors.LabelControl();
            this.edtIpiAliq = new DevExpress.XtraEditors.SpinEdit();
            this.lblIpiAliq = new DevExpress.XtraEditors.LabelControl();
            this.edtIpiBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblIpiBase = new DevExpress.XtraEditors.LabelControl();
            this.pnlEstoque = new DevExpress.XtraEditors.PanelControl();
            this.lblLocalizacao = new DevExpress.XtraEditors.LabelControl();
            this.edtEstoqueLocalizacao = new DevExpress.XtraEditors.TextEdit();
            this.lblEstoquePedidoCompra = new DevExpress.XtraEditors.LabelControl();
            this.edtEstoquePedidoCompra = new DevExpress.XtraEditors.SpinEdit();
            this.lblEstoqueEfetivo = new DevExpress.XtraEditors.LabelControl();
            this.edtEstoqueEfetivo = new DevExpress.XtraEditors.SpinEdit();
            this.lblEstoquePedidoVenda = new DevExpress.XtraEditors.LabelControl();
            this.edtEstoquePedidoVenda = new DevExpress.XtraEditors.SpinEdit();
            this.lblEstoqueFisico = new DevExpress.XtraEditors.LabelControl();
            this.edtEstoqueFisico = new DevExpress.XtraEditors.SpinEdit();
            this.lblEstoque = new DevExpress.XtraEditors.LabelControl();
            this.edtDescLonga1 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga2 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga3 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga4 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga5 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga6 = new DevExpress.XtraEditors.TextEdit();
            this.grpDesclonga1 = new DevExpress.XtraEditors.GroupControl();
            this.grpDescLonga = new DevExpress.XtraEditors.GroupControl();
            this.edtDescLonga = new DevExpress.XtraEditors.MemoEdit();
            this.btnItensPorCliente = new DevExpress.XtraEditors.SimpleButton();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.lkpLote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnConsultarEstoque = new DevExpress.XtraEditors.SimpleButton();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtIteCustoValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblIteCustoValor = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsAliq = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcms = new DevExpress.XtraEditors.LabelControl();
            this.lblCofinsPerc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.edtCofinsAliq = new DevExpress.XtraEditors.SpinEdit();
            this.edtPisAliq = new DevExpress.XtraEditors.SpinEdit();
            this.edtCofinsValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtPisValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsOutro = new DevExpress.XtraEditors.SpinEdit();
            this.lblCofins = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsIsento = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsBaseSubst = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubstTrib = new DevExpress.XtraEditors.LabelControl();
            this.lblIcmsOutro = new DevExpress.XtraEditors.LabelControl();
            this.lblIcmsIsento = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsRetido = new DevExpress.XtraEditors.SpinEdit();
            this.lblPis = new DevExpress.XtraEditors.LabelControl();
            this.lblICMSAliquota = new DevExpress.XtraEditors.LabelControl();
            this.grpIPI = new DevExpress.XtraEditors.PanelControl();
            this.pnlTributacoes = new DevExpress.XtraEditors.PanelControl();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.chkItemVendido = new DevExpress.XtraEditors.CheckEdit();
            this.edtItemPedidoExterno = new DevExpress.XtraEditors.TextEdit();
            this.lblItemPedidoExterno = new DevExpress.XtraEditors.LabelControl();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.grpObservacao = new DevExpress.XtraEditors.GroupControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.edtItemLargura = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemComprimento = new DevExpress.XtraEditors.SpinEdit();
            this.lblLargura = new DevExpress.XtraEditors.LabelControl();
            this.lblComprimento = new DevExpress.XtraEditors.LabelControl();
            this.lkpExcecao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblExcecao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValorCalc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZerarIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValorIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEstoque)).BeginInit();
            this.pnlEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoqueLocalizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoquePedidoCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoqueEfetivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoquePedidoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoqueFisico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDesclonga1)).BeginInit();
            this.grpDesclonga1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDescLonga)).BeginInit();
            this.grpDescLonga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteCustoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsOutro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsIsento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBaseSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIPI)).BeginInit();
            this.grpIPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTributacoes)).BeginInit();
            this.pnlTributacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemVendido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemPedidoExterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpObservacao)).BeginInit();
            this.grpObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemLargura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComprimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpExcecao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 533);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(784, 2);
            this.panelControlLinhaBottom.TabIndex = 55;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConsultarEstoque);
            this.panelControlBarra.Controls.Add(this.btnItensPorCliente);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 535);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 57;
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnItensPorCliente, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarEstoque, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Controls.Add(this.lblAtencao);
            this.pnlTitulo.Size = new System.Drawing.Size(784, 28);
            this.pnlTitulo.TabIndex = 0;
            this.pnlTitulo.Controls.SetChildIndex(this.lblAtencao, 0);
            this.pnlTitulo.Controls.SetChildIndex(this.lblTitulo, 0);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(9, 37);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(48, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Produto : ";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(103, 33);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(466, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(700, 37);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 4;
            this.lblPreco.Text = "Preço :";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(740, 33);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(35, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 5;
            this.cbbPreco.EditValueChanged += new System.EventHandler(this.cbbPreco_EditValueChanged);
            // 
            // lblItemDescricao
            // 
            this.lblItemDescricao.Location = new System.Drawing.Point(9, 86);
            this.lblItemDescricao.Name = "lblItemDescricao";
            this.lblItemDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblItemDescricao.TabIndex = 10;
            this.lblItemDescricao.Text = "Descrição : ";
            // 
            // edtItemDescricao
            // 
            this.edtItemDescricao.Location = new System.Drawing.Point(103, 83);
            this.edtItemDescricao.Name = "edtItemDescricao";
            this.edtItemDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescricao.Properties.MaxLength = 100;
            this.edtItemDescricao.Size = new System.Drawing.Size(672, 20);
            this.edtItemDescricao.StyleController = this.styleController;
            this.edtItemDescricao.TabIndex = 11;
            this.edtItemDescricao.TabStop = false;
            // 
            // lblItemComplemento
            // 
            this.lblItemComplemento.Location = new System.Drawing.Point(9, 111);
            this.lblItemComplemento.Name = "lblItemComplemento";
            this.lblItemComplemento.Size = new System.Drawing.Size(75, 13);
            this.lblItemComplemento.TabIndex = 12;
            this.lblItemComplemento.Text = "Complemento : ";
            // 
            // edtItemComplemento
            // 
            this.edtItemComplemento.Location = new System.Drawing.Point(103, 108);
            this.edtItemComplemento.Name = "edtItemComplemento";
            this.edtItemComplemento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemComplemento.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemComplemento.Properties.MaxLength = 35;
            this.edtItemComplemento.Size = new System.Drawing.Size(402, 20);
            this.edtItemComplemento.StyleController = this.styleController;
            this.edtItemComplemento.TabIndex = 13;
            // 
            // edtDtEntrega
            // 
            this.edtDtEntrega.CausesValidation = false;
            this.edtDtEntrega.EditValue = null;
            this.edtDtEntrega.Location = new System.Drawing.Point(103, 133);
            this.edtDtEntrega.Name = "edtDtEntrega";
            this.edtDtEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtEntrega.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtEntrega.Size = new System.Drawing.Size(110, 20);
            this.edtDtEntrega.StyleController = this.styleController;
            this.edtDtEntrega.TabIndex = 15;
            // 
            // lblDtEntrega
            // 
            this.lblDtEntrega.Location = new System.Drawing.Point(9, 136);
            this.lblDtEntrega.Name = "lblDtEntrega";
            this.lblDtEntrega.Size = new System.Drawing.Size(74, 13);
            this.lblDtEntrega.TabIndex = 14;
            this.lblDtEntrega.Text = "Data Entrega : ";
            // 
            // edtIteUnidade
            // 
            this.edtIteUnidade.Location = new System.Drawing.Point(219, 158);
            this.edtIteUnidade.Name = "edtIteUnidade";
            this.edtIteUnidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteUnidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteUnidade.Properties.MaxLength = 3;
            this.edtIteUnidade.Properties.ReadOnly = true;
            this.edtIteUnidade.Size = new System.Drawing.Size(42, 20);
            this.edtIteUnidade.StyleController = this.styleController;
            this.edtIteUnidade.TabIndex = 19;
            this.edtIteUnidade.TabStop = false;
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(103, 158);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtItemQuant.Size = new System.Drawing.Size(110, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 18;
            this.edtItemQuant.Leave += new System.EventHandler(this.edtItemQuant_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(9, 161);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 17;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // lblItemValorCalc
            // 
            this.lblItemValorCalc.Location = new System.Drawing.Point(9, 186);
            this.lblItemValorCalc.Name = "lblItemValorCalc";
            this.lblItemValorCalc.Size = new System.Drawing.Size(80, 13);
            this.lblItemValorCalc.TabIndex = 20;
            this.lblItemValorCalc.Text = "Valor Calculado :";
            // 
            // edtItemValorCalc
            // 
            this.edtItemValorCalc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValorCalc.Location = new System.Drawing.Point(103, 183);
            this.edtItemValorCalc.Name = "edtItemValorCalc";
            this.edtItemValorCalc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValorCalc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValorCalc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemValorCalc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemValorCalc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValorCalc.Properties.EditFormat.FormatString = "N02";
            this.edtItemValorCalc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValorCalc.Properties.Mask.EditMask = "N02";
            this.edtItemValorCalc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemValorCalc.Properties.ReadOnly = true;
            this.edtItemValorCalc.Size = new System.Drawing.Size(110, 20);
            this.edtItemValorCalc.StyleController = this.styleController;
            this.edtItemValorCalc.TabIndex = 22;
            this.edtItemValorCalc.TabStop = false;
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(103, 208);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N04";
            this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemValor.Size = new System.Drawing.Size(110, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 23;
            this.edtItemValor.Leave += new System.EventHandler(this.edtItemValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(9, 212);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 22;
            this.lblValor.Text = "Valor :";
            // 
            // edtItemSubTotal
            // 
            this.edtItemSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemSubTotal.Location = new System.Drawing.Point(103, 258);
            this.edtItemSubTotal.Name = "edtItemSubTotal";
            this.edtItemSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.Mask.EditMask = "N02";
            this.edtItemSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemSubTotal.Properties.ReadOnly = true;
            this.edtItemSubTotal.Size = new System.Drawing.Size(110, 20);
            this.edtItemSubTotal.StyleController = this.styleController;
            this.edtItemSubTotal.TabIndex = 33;
            this.edtItemSubTotal.TabStop = false;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(9, 262);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubTotal.TabIndex = 32;
            this.lblSubTotal.Text = "SubTotal :";
            // 
            // edtItemDesconto
            // 
            this.edtItemDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDesconto.Location = new System.Drawing.Point(293, 208);
            this.edtItemDesconto.Name = "edtItemDesconto";
            this.edtItemDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.Mask.EditMask = "N02";
            this.edtItemDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemDesconto.Size = new System.Drawing.Size(110, 20);
            this.edtItemDesconto.StyleController = this.styleController;
            this.edtItemDesconto.TabIndex = 25;
            this.edtItemDesconto.Leave += new System.EventHandler(this.edtItemDesconto_Leave);
            // 
            // lblDescontoPerc
            // 
            this.lblDescontoPerc.Location = new System.Drawing.Point(453, 212);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblDescontoPerc.TabIndex = 27;
            this.lblDescontoPerc.Text = "%";
            // 
            // edtItemDescPorc
            // 
            this.edtItemDescPorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDescPorc.Location = new System.Drawing.Point(407, 208);
            this.edtItemDescPorc.Name = "edtItemDescPorc";
            this.edtItemDescPorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescPorc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescPorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemDescPorc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.EditFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.Mask.EditMask = "N02";
            this.edtItemDescPorc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItemDescPorc.Size = new System.Drawing.Size(42, 20);
            this.edtItemDescPorc.StyleController = this.styleController;
            this.edtItemDescPorc.TabIndex = 26;
            this.edtItemDescPorc.Leave += new System.EventHandler(this.edtItemDescPorc_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(219, 262);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 34;
            this.lblTotal.Text = "Total :";
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(293, 258);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(110, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 35;
            this.edtItemTotal.TabStop = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(219, 212);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 24;
            this.lblDesconto.Text = "Desconto :";
            // 
            // chkZerarIpi
            // 
            this.chkZerarIpi.Location = new System.Drawing.Point(588, 7);
            this.chkZerarIpi.Name = "chkZerarIpi";
            this.chkZerarIpi.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkZerarIpi.Properties.Appearance.Options.UseBackColor = true;
            this.chkZerarIpi.Properties.Caption = "Zerar IPI";
            this.chkZerarIpi.Size = new System.Drawing.Size(75, 20);
            this.chkZerarIpi.StyleController = this.styleController;
            this.chkZerarIpi.TabIndex = 6;
            this.chkZerarIpi.CheckedChanged += new System.EventHandler(this.chkZerarIPI_CheckedChanged);
            // 
            // edtItemValorIpi
            // 
            this.edtItemValorIpi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValorIpi.Location = new System.Drawing.Point(467, 6);
            this.edtItemValorIpi.Name = "edtItemValorIpi";
            this.edtItemValorIpi.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValorIpi.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValorIpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemValorIpi.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemValorIpi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValorIpi.Properties.EditFormat.FormatString = "N02";
            this.edtItemValorIpi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValorIpi.Properties.Mask.EditMask = "N02";
            this.edtItemValorIpi.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemValorIpi.Size = new System.Drawing.Size(110, 20);
            this.edtItemValorIpi.StyleController = this.styleController;
            this.edtItemValorIpi.TabIndex = 5;
            // 
            // lblItemValorIpi
            // 
            this.lblItemValorIpi.Location = new System.Drawing.Point(410, 10);
            this.lblItemValorIpi.Name = "lblItemValorIpi";
            this.lblItemValorIpi.Size = new System.Drawing.Size(48, 13);
            this.lblItemValorIpi.TabIndex = 4;
            this.lblItemValorIpi.Text = "Valor IPI :";
            // 
            // edtIpiAliq
            // 
            this.edtIpiAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIpiAliq.Location = new System.Drawing.Point(288, 6);
            this.edtIpiAliq.Name = "edtIpiAliq";
            this.edtIpiAliq.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIpiAliq.Properties.Appearance.Options.UseBackColor = true;
            this.edtIpiAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIpiAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtIpiAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiAliq.Properties.EditFormat.FormatString = "N02";
            this.edtIpiAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiAliq.Properties.Mask.EditMask = "N02";
            this.edtIpiAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIpiAliq.Size = new System.Drawing.Size(110, 20);
            this.edtIpiAliq.StyleController = this.styleController;
            this.edtIpiAliq.TabIndex = 3;
            this.edtIpiAliq.Leave += new System.EventHandler(this.edtIpiAliq_Leave);
            // 
            // lblIpiAliq
            // 
            this.lblIpiAliq.Location = new System.Drawing.Point(214, 10);
            this.lblIpiAliq.Name = "lblIpiAliq";
            this.lblIpiAliq.Size = new System.Drawing.Size(63, 13);
            this.lblIpiAliq.TabIndex = 2;
            this.lblIpiAliq.Text = "Alíquota IPI :";
            // 
            // edtIpiBase
            // 
            this.edtIpiBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIpiBase.Location = new System.Drawing.Point(98, 6);
            this.edtIpiBase.Name = "edtIpiBase";
            this.edtIpiBase.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIpiBase.Properties.Appearance.Options.UseBackColor = true;
            this.edtIpiBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIpiBase.Properties.DisplayFormat.FormatString = "N04";
            this.edtIpiBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiBase.Properties.EditFormat.FormatString = "N04";
            this.edtIpiBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiBase.Properties.Mask.EditMask = "N04";
            this.edtIpiBase.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIpiBase.Size = new System.Drawing.Size(110, 20);
            this.edtIpiBase.StyleController = this.styleController;
            this.edtIpiBase.TabIndex = 1;
            // 
            // lblIpiBase
            // 
            this.lblIpiBase.Location = new System.Drawing.Point(7, 10);
            this.lblIpiBase.Name = "lblIpiBase";
            this.lblIpiBase.Size = new System.Drawing.Size(47, 13);
            this.lblIpiBase.TabIndex = 0;
            this.lblIpiBase.Text = "Base IPI :";
            // 
            // pnlEstoque
            // 
            this.pnlEstoque.Controls.Add(this.lblLocalizacao);
            this.pnlEstoque.Controls.Add(this.edtEstoqueLocalizacao);
            this.pnlEstoque.Controls.Add(this.lblEstoquePedidoCompra);
            this.pnlEstoque.Controls.Add(this.edtEstoquePedidoCompra);
            this.pnlEstoque.Controls.Add(this.lblEstoqueEfetivo);
            this.pnlEstoque.Controls.Add(this.edtEstoqueEfetivo);
            this.pnlEstoque.Controls.Add(this.lblEstoquePedidoVenda);
            this.pnlEstoque.Controls.Add(this.edtEstoquePedidoVenda);
            this.pnlEstoque.Controls.Add(this.lblEstoqueFisico);
            this.pnlEstoque.Controls.Add(this.edtEstoqueFisico);
            this.pnlEstoque.Controls.Add(this.lblEstoque);
            this.pnlEstoque.Location = new System.Drawing.Point(5, 321);
            this.pnlEstoque.Name = "pnlEstoque";
            this.pnlEstoque.Size = new System.Drawing.Size(770, 47);
            this.pnlEstoque.TabIndex = 41;
            // 
            // lblLocalizacao
            // 
            this.lblLocalizacao.Location = new System.Drawing.Point(555, 7);
            this.lblLocalizacao.Name = "lblLocalizacao";
            this.lblLocalizacao.Size = new System.Drawing.Size(61, 13);
            this.lblLocalizacao.TabIndex = 9;
            this.lblLocalizacao.Text = "Localização :";
            // 
            // edtEstoqueLocalizacao
            // 
            this.edtEstoqueLocalizacao.Location = new System.Drawing.Point(555, 22);
            this.edtEstoqueLocalizacao.Name = "edtEstoqueLocalizacao";
            this.edtEstoqueLocalizacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEstoqueLocalizacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtEstoqueLocalizacao.Properties.ReadOnly = true;
            this.edtEstoqueLocalizacao.Size = new System.Drawing.Size(153, 20);
            this.edtEstoqueLocalizacao.StyleController = this.styleController;
            this.edtEstoqueLocalizacao.TabIndex = 10;
            this.edtEstoqueLocalizacao.TabStop = false;
            // 
            // lblEstoquePedidoCompra
            // 
            this.lblEstoquePedidoCompra.Location = new System.Drawing.Point(448, 7);
            this.lblEstoquePedidoCompra.Name = "lblEstoquePedidoCompra";
            this.lblEstoquePedidoCompra.Size = new System.Drawing.Size(79, 13);
            this.lblEstoquePedidoCompra.TabIndex = 7;
            this.lblEstoquePedidoCompra.Text = "Pedido Compra :";
            // 
            // edtEstoquePedidoCompra
            // 
            this.edtEstoquePedidoCompra.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEstoquePedidoCompra.Location = new System.Drawing.Point(448, 22);
            this.edtEstoquePedidoCompra.Name = "edtEstoquePedidoCompra";
            this.edtEstoquePedidoCompra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEstoquePedidoCompra.Properties.Appearance.Options.UseBackColor = true;
            this.edtEstoquePedidoCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtEstoquePedidoCompra.Properties.DisplayFormat.FormatString = "N04";
            this.edtEstoquePedidoCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoquePedidoCompra.Properties.EditFormat.FormatString = "N04";
            this.edtEstoquePedidoCompra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoquePedidoCompra.Properties.Mask.EditMask = "N04";
            this.edtEstoquePedidoCompra.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtEstoquePedidoCompra.Properties.ReadOnly = true;
            this.edtEstoquePedidoCompra.Size = new System.Drawing.Size(100, 20);
            this.edtEstoquePedidoCompra.StyleController = this.styleController;
            this.edtEstoquePedidoCompra.TabIndex = 8;
            this.edtEstoquePedidoCompra.TabStop = false;
            // 
            // lblEstoqueEfetivo
            // 
            this.lblEstoqueEfetivo.Location = new System.Drawing.Point(333, 7);
            this.lblEstoqueEfetivo.Name = "lblEstoqueEfetivo";
            this.lblEstoqueEfetivo.Size = new System.Drawing.Size(41, 13);
            this.lblEstoqueEfetivo.TabIndex = 5;
            this.lblEstoqueEfetivo.Text = "Efetivo :";
            // 
            // edtEstoqueEfetivo
            // 
            this.edtEstoqueEfetivo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEstoqueEfetivo.Location = new System.Drawing.Point(331, 22);
            this.edtEstoqueEfetivo.Name = "edtEstoqueEfetivo";
            this.edtEstoqueEfetivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEstoqueEfetivo.Properties.Appearance.Options.UseBackColor = true;
            this.edtEstoqueEfetivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtEstoqueEfetivo.Properties.DisplayFormat.FormatString = "N04";
            this.edtEstoqueEfetivo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueEfetivo.Properties.EditFormat.FormatString = "N04";
            this.edtEstoqueEfetivo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueEfetivo.Properties.Mask.EditMask = "N04";
            this.edtEstoqueEfetivo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtEstoqueEfetivo.Properties.ReadOnly = true;
            this.edtEstoqueEfetivo.Size = new System.Drawing.Size(110, 20);
            this.edtEstoqueEfetivo.StyleController = this.styleController;
            this.edtEstoqueEfetivo.TabIndex = 6;
            this.edtEstoqueEfetivo.TabStop = false;
            // 
            // lblEstoquePedidoVenda
            // 
            this.lblEstoquePedidoVenda.Location = new System.Drawing.Point(214, 7);
            this.lblEstoquePedidoVenda.Name = "lblEstoquePedidoVenda";
            this.lblEstoquePedidoVenda.Size = new System.Drawing.Size(72, 13);
            this.lblEstoquePedidoVenda.TabIndex = 3;
            this.lblEstoquePedidoVenda.Text = "Pedido Venda :";
            // 
            // edtEstoquePedidoVenda
            // 
            this.edtEstoquePedidoVenda.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEstoquePedidoVenda.Location = new System.Drawing.Point(214, 22);
            this.edtEstoquePedidoVenda.Name = "edtEstoquePedidoVenda";
            this.edtEstoquePedidoVenda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEstoquePedidoVenda.Properties.Appearance.Options.UseBackColor = true;
            this.edtEstoquePedidoVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtEstoquePedidoVenda.Properties.DisplayFormat.FormatString = "N04";
            this.edtEstoquePedidoVenda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoquePedidoVenda.Properties.EditFormat.FormatString = "N04";
            this.edtEstoquePedidoVenda.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoquePedidoVenda.Properties.Mask.EditMask = "N04";
            this.edtEstoquePedidoVenda.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtEstoquePedidoVenda.Properties.ReadOnly = true;
            this.edtEstoquePedidoVenda.Size = new System.Drawing.Size(110, 20);
            this.edtEstoquePedidoVenda.StyleController = this.styleController;
            this.edtEstoquePedidoVenda.TabIndex = 4;
            this.edtEstoquePedidoVenda.TabStop = false;
            // 
            // lblEstoqueFisico
            // 
            this.lblEstoqueFisico.Location = new System.Drawing.Point(98, 7);
            this.lblEstoqueFisico.Name = "lblEstoqueFisico";
            this.lblEstoqueFisico.Size = new System.Drawing.Size(33, 13);
            this.lblEstoqueFisico.TabIndex = 1;
            this.lblEstoqueFisico.Text = "Físico :";
            // 
            // edtEstoqueFisico
            // 
            this.edtEstoqueFisico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEstoqueFisico.Location = new System.Drawing.Point(98, 22);
            this.edtEstoqueFisico.Name = "edtEstoqueFisico";
            this.edtEstoqueFisico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEstoqueFisico.Properties.Appearance.Options.UseBackColor = true;
            this.edtEstoqueFisico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtEstoqueFisico.Properties.DisplayFormat.FormatString = "N04";
            this.edtEstoqueFisico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueFisico.Properties.EditFormat.FormatString = "N04";
            this.edtEstoqueFisico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueFisico.Properties.Mask.EditMask = "N04";
            this.edtEstoqueFisico.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtEstoqueFisico.Properties.ReadOnly = true;
            this.edtEstoqueFisico.Size = new System.Drawing.Size(110, 20);
            this.edtEstoqueFisico.StyleController = this.styleController;
            this.edtEstoqueFisico.TabIndex = 2;
            this.edtEstoqueFisico.TabStop = false;
            // 
            // lblEstoque
            // 
            this.lblEstoque.Location = new System.Drawing.Point(7, 18);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(46, 13);
            this.lblEstoque.TabIndex = 0;
            this.lblEstoque.Text = "Estoque :";
            // 
            // edtDescLonga1
            // 
            this.edtDescLonga1.EditValue = "";
            this.edtDescLonga1.Location = new System.Drawing.Point(4, 24);
            this.edtDescLonga1.Name = "edtDescLonga1";
            this.edtDescLonga1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga1.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga1.Properties.MaxLength = 60;
            this.edtDescLonga1.Size = new System.Drawing.Size(391, 20);
            this.edtDescLonga1.StyleController = this.styleController;
            this.edtDescLonga1.TabIndex = 0;
            // 
            // edtDescLonga2
            // 
            this.edtDescLonga2.Location = new System.Drawing.Point(4, 45);
            this.edtDescLonga2.Name = "edtDescLonga2";
            this.edtDescLonga2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga2.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga2.Properties.MaxLength = 60;
            this.edtDescLonga2.Size = new System.Drawing.Size(391, 20);
            this.edtDescLonga2.StyleController = this.styleController;
            this.edtDescLonga2.TabIndex = 1;
            // 
            // edtDescLonga3
            // 
            this.edtDescLonga3.Location = new System.Drawing.Point(4, 66);
            this.edtDescLonga3.Name = "edtDescLonga3";
            this.edtDescLonga3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga3.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga3.Properties.MaxLength = 60;
            this.edtDescLonga3.Size = new System.Drawing.Size(391, 20);
            this.edtDescLonga3.StyleController = this.styleController;
            this.edtDescLonga3.TabIndex = 2;
            // 
            // edtDescLonga4
            // 
            this.edtDescLonga4.Location = new System.Drawing.Point(4, 87);
            this.edtDescLonga4.Name = "edtDescLonga4";
            this.edtDescLonga4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga4.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga4.Properties.MaxLength = 60;
            this.edtDescLonga4.Size = new System.Drawing.Size(391, 20);
            this.edtDescLonga4.StyleController = this.styleController;
            this.edtDescLonga4.TabIndex = 3;
            // 
            // edtDescLonga5
            // 
            this.edtDescLonga5.Location = new System.Drawing.Point(4, 108);
            this.edtDescLonga5.Name = "edtDescLonga5";
            this.edtDescLonga5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga5.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga5.Properties.MaxLength = 60;
            this.edtDescLonga5.Size = new System.Drawing.Size(391, 20);
            this.edtDescLonga5.StyleController = this.styleController;
            this.edtDescLonga5.TabIndex = 4;
            // 
            // edtDescLonga6
            // 
            this.edtDescLonga6.Location = new System.Drawing.Point(4, 129);
            this.edtDescLonga6.Name = "edtDescLonga6";
            this.edtDescLonga6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga6.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga6.Properties.MaxLength = 60;
            this.edtDescLonga6.Size = new System.Drawing.Size(391, 20);
            this.edtDescLonga6.StyleController = this.styleController;
            this.edtDescLonga6.TabIndex = 5;
            // 
            // grpDesclonga1
            // 
            this.grpDesclonga1.Controls.Add(this.edtDescLonga2);
            this.grpDesclonga1.Controls.Add(this.edtDescLonga1);
            this.grpDesclonga1.Controls.Add(this.edtDescLonga3);
            this.grpDesclonga1.Controls.Add(this.edtDescLonga6);
            this.grpDesclonga1.Controls.Add(this.edtDescLonga4);
            this.grpDesclonga1.Controls.Add(this.edtDescLonga5);
            this.grpDesclonga1.Location = new System.Drawing.Point(5, 374);
            this.grpDesclonga1.Name = "grpDesclonga1";
            this.grpDesclonga1.Size = new System.Drawing.Size(400, 154);
            this.grpDesclonga1.TabIndex = 43;
            this.grpDesclonga1.Text = "Descrição Longa";
            this.grpDesclonga1.Visible = false;
            // 
            // grpDescLonga
            // 
            this.grpDescLonga.Controls.Add(this.edtDescLonga);
            this.grpDescLonga.Location = new System.Drawing.Point(5, 374);
            this.grpDescLonga.Name = "grpDescLonga";
            this.grpDescLonga.Size = new System.Drawing.Size(400, 154);
            this.grpDescLonga.TabIndex = 42;
            this.grpDescLonga.Text = "Descrição Longa";
            this.grpDescLonga.Visible = false;
            // 
            // edtDescLonga
            // 
            this.edtDescLonga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtDescLonga.Location = new System.Drawing.Point(2, 23);
            this.edtDescLonga.Name = "edtDescLonga";
            this.edtDescLonga.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga.Properties.MaxLength = 2000;
            this.edtDescLonga.Size = new System.Drawing.Size(396, 129);
            this.edtDescLonga.StyleController = this.styleController;
            this.edtDescLonga.TabIndex = 0;
            this.edtDescLonga.Enter += new System.EventHandler(this.edtDescLonga_Enter);
            // 
            // btnItensPorCliente
            // 
            this.btnItensPorCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnItensPorCliente.Appearance.Options.UseFont = true;
            this.btnItensPorCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensPorCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnItensPorCliente.ImageOptions.Image")));
            this.btnItensPorCliente.Location = new System.Drawing.Point(5, 5);
            this.btnItensPorCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensPorCliente.Name = "btnItensPorCliente";
            this.btnItensPorCliente.Size = new System.Drawing.Size(115, 26);
            this.btnItensPorCliente.TabIndex = 2;
            this.btnItensPorCliente.Tag = "-1";
            this.btnItensPorCliente.Text = "&Itens por Cliente";
            this.btnItensPorCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnItensPorCliente.Click += new System.EventHandler(this.btnItensPorCliente_Click);
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(9, 61);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 6;
            this.lblLote.Text = "Lote :";
            // 
            // lkpLote
            // 
            this.lkpLote.Location = new System.Drawing.Point(103, 58);
            this.lkpLote.Name = "lkpLote";
            this.lkpLote.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLote.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLote.Properties.ReadOnly = true;
            this.lkpLote.Size = new System.Drawing.Size(321, 20);
            this.lkpLote.StyleController = this.styleController;
            this.lkpLote.TabIndex = 7;
            this.lkpLote.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLote_ButtonClick);
            this.lkpLote.Leave += new System.EventHandler(this.lkpLote_Leave);
            // 
            // btnConsultarEstoque
            // 
            this.btnConsultarEstoque.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarEstoque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarEstoque.ImageOptions.Image")));
            this.btnConsultarEstoque.Location = new System.Drawing.Point(120, 5);
            this.btnConsultarEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultarEstoque.Name = "btnConsultarEstoque";
            this.btnConsultarEstoque.Size = new System.Drawing.Size(125, 26);
            this.btnConsultarEstoque.TabIndex = 3;
            this.btnConsultarEstoque.Tag = "-1";
            this.btnConsultarEstoque.Text = "&Consultar Estoque";
            this.btnConsultarEstoque.ToolTip = "Consultar Estoque";
            this.btnConsultarEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarEstoque.Click += new System.EventHandler(this.btnConsultarEstoque_Click);
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(436, 61);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 8;
            this.lblTabela.Text = "Tabela :";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(481, 59);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.ReadOnly = true;
            this.lkpTabela.Size = new System.Drawing.Size(294, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 9;
            this.lkpTabela.TabStop = false;
            // 
            // edtIteCustoValor
            // 
            this.edtIteCustoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIteCustoValor.Location = new System.Drawing.Point(293, 233);
            this.edtIteCustoValor.Name = "edtIteCustoValor";
            this.edtIteCustoValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteCustoValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIteCustoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtIteCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteCustoValor.Properties.EditFormat.FormatString = "N04";
            this.edtIteCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteCustoValor.Properties.Mask.EditMask = "N04";
            this.edtIteCustoValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIteCustoValor.Properties.ReadOnly = true;
            this.edtIteCustoValor.Size = new System.Drawing.Size(110, 20);
            this.edtIteCustoValor.StyleController = this.styleController;
            this.edtIteCustoValor.TabIndex = 31;
            this.edtIteCustoValor.TabStop = false;
            this.edtIteCustoValor.Validated += new System.EventHandler(this.edtIteCustoValor_Validated);
            // 
            // lblIteCustoValor
            // 
            this.lblIteCustoValor.Location = new System.Drawing.Point(219, 237);
            this.lblIteCustoValor.Name = "lblIteCustoValor";
            this.lblIteCustoValor.Size = new System.Drawing.Size(67, 13);
            this.lblIteCustoValor.TabIndex = 30;
            this.lblIteCustoValor.Text = "Último Custo :";
            // 
            // edtIcmsValor
            // 
            this.edtIcmsValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsValor.Location = new System.Drawing.Point(176, 97);
            this.edtIcmsValor.Name = "edtIcmsValor";
            this.edtIcmsValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsValor.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsValor.Properties.Mask.EditMask = "N02";
            this.edtIcmsValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsValor.Properties.ReadOnly = true;
            this.edtIcmsValor.Size = new System.Drawing.Size(79, 20);
            this.edtIcmsValor.StyleController = this.styleController;
            this.edtIcmsValor.TabIndex = 14;
            this.edtIcmsValor.TabStop = false;
            // 
            // lblIcmsPerc
            // 
            this.lblIcmsPerc.Location = new System.Drawing.Point(162, 101);
            this.lblIcmsPerc.Name = "lblIcmsPerc";
            this.lblIcmsPerc.Size = new System.Drawing.Size(11, 13);
            this.lblIcmsPerc.TabIndex = 13;
            this.lblIcmsPerc.Text = "%";
            // 
            // edtIcmsAliq
            // 
            this.edtIcmsAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsAliq.Location = new System.Drawing.Point(117, 97);
            this.edtIcmsAliq.Name = "edtIcmsAliq";
            this.edtIcmsAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsAliq.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsAliq.Properties.Mask.EditMask = "N02";
            this.edtIcmsAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIcmsAliq.Properties.ReadOnly = true;
            this.edtIcmsAliq.Size = new System.Drawing.Size(42, 20);
            this.edtIcmsAliq.StyleController = this.styleController;
            this.edtIcmsAliq.TabIndex = 12;
            this.edtIcmsAliq.TabStop = false;
            // 
            // edtIcmsBase
            // 
            this.edtIcmsBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsBase.Location = new System.Drawing.Point(176, 74);
            this.edtIcmsBase.Name = "edtIcmsBase";
            this.edtIcmsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBase.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBase.Properties.Mask.EditMask = "N02";
            this.edtIcmsBase.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsBase.Properties.ReadOnly = true;
            this.edtIcmsBase.Size = new System.Drawing.Size(79, 20);
            this.edtIcmsBase.StyleController = this.styleController;
            this.edtIcmsBase.TabIndex = 10;
            this.edtIcmsBase.TabStop = false;
            // 
            // lblIcms
            // 
            this.lblIcms.Location = new System.Drawing.Point(53, 78);
            this.lblIcms.Name = "lblIcms";
            this.lblIcms.Size = new System.Drawing.Size(58, 13);
            this.lblIcms.TabIndex = 9;
            this.lblIcms.Text = "Base ICMS :";
            // 
            // lblCofinsPerc
            // 
            this.lblCofinsPerc.Location = new System.Drawing.Point(162, 147);
            this.lblCofinsPerc.Name = "lblCofinsPerc";
            this.lblCofinsPerc.Size = new System.Drawing.Size(11, 13);
            this.lblCofinsPerc.TabIndex = 21;
            this.lblCofinsPerc.Text = "%";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(162, 124);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(11, 13);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Text = "%";
            // 
            // edtCofinsAliq
            // 
            this.edtCofinsAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCofinsAliq.Location = new System.Drawing.Point(117, 143);
            this.edtCofinsAliq.Name = "edtCofinsAliq";
            this.edtCofinsAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCofinsAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtCofinsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsAliq.Properties.EditFormat.FormatString = "N02";
            this.edtCofinsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsAliq.Properties.Mask.EditMask = "N02";
            this.edtCofinsAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCofinsAliq.Properties.ReadOnly = true;
            this.edtCofinsAliq.Size = new System.Drawing.Size(42, 20);
            this.edtCofinsAliq.StyleController = this.styleController;
            this.edtCofinsAliq.TabIndex = 20;
            this.edtCofinsAliq.TabStop = false;
            // 
            // edtPisAliq
            // 
            this.edtPisAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPisAliq.Location = new System.Drawing.Point(117, 120);
            this.edtPisAliq.Name = "edtPisAliq";
            this.edtPisAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPisAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtPisAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisAliq.Properties.EditFormat.FormatString = "N02";
            this.edtPisAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisAliq.Properties.Mask.EditMask = "N02";
            this.edtPisAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPisAliq.Properties.ReadOnly = true;
            this.edtPisAliq.Size = new System.Drawing.Size(42, 20);
            this.edtPisAliq.StyleController = this.styleController;
            this.edtPisAliq.TabIndex = 16;
            this.edtPisAliq.TabStop = false;
            // 
            // edtCofinsValor
            // 
            this.edtCofinsValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCofinsValor.Location = new System.Drawing.Point(176, 143);
            this.edtCofinsValor.Name = "edtCofinsValor";
            this.edtCofinsValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject89, serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCofinsValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtCofinsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsValor.Properties.EditFormat.FormatString = "N02";
            this.edtCofinsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsValor.Properties.Mask.EditMask = "N02";
            this.edtCofinsValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCofinsValor.Properties.ReadOnly = true;
            this.edtCofinsValor.Size = new System.Drawing.Size(79, 20);
            this.edtCofinsValor.StyleController = this.styleController;
            this.edtCofinsValor.TabIndex = 22;
            this.edtCofinsValor.TabStop = false;
            // 
            // edtPisValor
            // 
            this.edtPisValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPisValor.Location = new System.Drawing.Point(176, 120);
            this.edtPisValor.Name = "edtPisValor";
            this.edtPisValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject93, serializableAppearanceObject94, serializableAppearanceObject95, serializableAppearanceObject96, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPisValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtPisValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisValor.Properties.EditFormat.FormatString = "N02";
            this.edtPisValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisValor.Properties.Mask.EditMask = "N02";
            this.edtPisValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPisValor.Properties.ReadOnly = true;
            this.edtPisValor.Size = new System.Drawing.Size(79, 20);
            this.edtPisValor.StyleController = this.styleController;
            this.edtPisValor.TabIndex = 18;
            this.edtPisValor.TabStop = false;
            // 
            // edtIcmsOutro
            // 
            this.edtIcmsOutro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsOutro.Location = new System.Drawing.Point(176, 51);
            this.edtIcmsOutro.Name = "edtIcmsOutro";
            this.edtIcmsOutro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject97, serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsOutro.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsOutro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsOutro.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsOutro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsOutro.Properties.Mask.EditMask = "N02";
            this.edtIcmsOutro.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsOutro.Properties.ReadOnly = true;
            this.edtIcmsOutro.Size = new System.Drawing.Size(79, 20);
            this.edtIcmsOutro.StyleController = this.styleController;
            this.edtIcmsOutro.TabIndex = 8;
            this.edtIcmsOutro.TabStop = false;
            // 
            // lblCofins
            // 
            this.lblCofins.Location = new System.Drawing.Point(66, 147);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new System.Drawing.Size(45, 13);
            this.lblCofins.TabIndex = 19;
            this.lblCofins.Text = "COFINS :";
            // 
            // edtIcmsIsento
            // 
            this.edtIcmsIsento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsIsento.Location = new System.Drawing.Point(176, 28);
            this.edtIcmsIsento.Name = "edtIcmsIsento";
            this.edtIcmsIsento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsIsento.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsIsento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsIsento.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsIsento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsIsento.Properties.Mask.EditMask = "N02";
            this.edtIcmsIsento.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsIsento.Properties.ReadOnly = true;
            this.edtIcmsIsento.Size = new System.Drawing.Size(79, 20);
            this.edtIcmsIsento.StyleController = this.styleController;
            this.edtIcmsIsento.TabIndex = 6;
            this.edtIcmsIsento.TabStop = false;
            // 
            // edtIcmsBaseSubst
            // 
            this.edtIcmsBaseSubst.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsBaseSubst.Location = new System.Drawing.Point(88, 5);
            this.edtIcmsBaseSubst.Name = "edtIcmsBaseSubst";
            this.edtIcmsBaseSubst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject105, serializableAppearanceObject106, serializableAppearanceObject107, serializableAppearanceObject108, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsBaseSubst.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsBaseSubst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBaseSubst.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsBaseSubst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBaseSubst.Properties.Mask.EditMask = "N02";
            this.edtIcmsBaseSubst.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsBaseSubst.Properties.ReadOnly = true;
            this.edtIcmsBaseSubst.Size = new System.Drawing.Size(79, 20);
            this.edtIcmsBaseSubst.StyleController = this.styleController;
            this.edtIcmsBaseSubst.TabIndex = 1;
            this.edtIcmsBaseSubst.TabStop = false;
            // 
            // lblSubstTrib
            // 
            this.lblSubstTrib.Location = new System.Drawing.Point(11, 9);
            this.lblSubstTrib.Name = "lblSubstTrib";
            this.lblSubstTrib.Size = new System.Drawing.Size(73, 13);
            this.lblSubstTrib.TabIndex = 0;
            this.lblSubstTrib.Text = "Subst. Tribut. :";
            // 
            // lblIcmsOutro
            // 
            this.lblIcmsOutro.Location = new System.Drawing.Point(48, 55);
            this.lblIcmsOutro.Name = "lblIcmsOutro";
            this.lblIcmsOutro.Size = new System.Drawing.Size(63, 13);
            this.lblIcmsOutro.TabIndex = 7;
            this.lblIcmsOutro.Text = "ICMS Outro :";
            // 
            // lblIcmsIsento
            // 
            this.lblIcmsIsento.Location = new System.Drawing.Point(45, 32);
            this.lblIcmsIsento.Name = "lblIcmsIsento";
            this.lblIcmsIsento.Size = new System.Drawing.Size(66, 13);
            this.lblIcmsIsento.TabIndex = 5;
            this.lblIcmsIsento.Text = "ICMS Isento :";
            // 
            // edtIcmsRetido
            // 
            this.edtIcmsRetido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsRetido.Location = new System.Drawing.Point(176, 5);
            this.edtIcmsRetido.Name = "edtIcmsRetido";
            this.edtIcmsRetido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject109, serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsRetido.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsRetido.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsRetido.Properties.Mask.EditMask = "N02";
            this.edtIcmsRetido.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIcmsRetido.Properties.ReadOnly = true;
            this.edtIcmsRetido.Size = new System.Drawing.Size(79, 20);
            this.edtIcmsRetido.StyleController = this.styleController;
            this.edtIcmsRetido.TabIndex = 2;
            this.edtIcmsRetido.TabStop = false;
            // 
            // lblPis
            // 
            this.lblPis.Location = new System.Drawing.Point(88, 124);
            this.lblPis.Name = "lblPis";
            this.lblPis.Size = new System.Drawing.Size(23, 13);
            this.lblPis.TabIndex = 15;
            this.lblPis.Text = "PIS :";
            // 
            // lblICMSAliquota
            // 
            this.lblICMSAliquota.Location = new System.Drawing.Point(52, 101);
            this.lblICMSAliquota.Name = "lblICMSAliquota";
            this.lblICMSAliquota.Size = new System.Drawing.Size(59, 13);
            this.lblICMSAliquota.TabIndex = 11;
            this.lblICMSAliquota.Text = "Valor ICMS :";
            // 
            // grpIPI
            // 
            this.grpIPI.Controls.Add(this.chkZerarIpi);
            this.grpIPI.Controls.Add(this.edtIpiBase);
            this.grpIPI.Controls.Add(this.edtItemValorIpi);
            this.grpIPI.Controls.Add(this.lblIpiBase);
            this.grpIPI.Controls.Add(this.lblItemValorIpi);
            this.grpIPI.Controls.Add(this.lblIpiAliq);
            this.grpIPI.Controls.Add(this.edtIpiAliq);
            this.grpIPI.Location = new System.Drawing.Point(5, 283);
            this.grpIPI.Name = "grpIPI";
            this.grpIPI.Size = new System.Drawing.Size(770, 32);
            this.grpIPI.TabIndex = 40;
            // 
            // pnlTributacoes
            // 
            this.pnlTributacoes.Controls.Add(this.edtIcmsBaseSubst);
            this.pnlTributacoes.Controls.Add(this.lblSubstTrib);
            this.pnlTributacoes.Controls.Add(this.edtIcmsIsento);
            this.pnlTributacoes.Controls.Add(this.lblICMSAliquota);
            this.pnlTributacoes.Controls.Add(this.lblCofins);
            this.pnlTributacoes.Controls.Add(this.lblPis);
            this.pnlTributacoes.Controls.Add(this.edtIcmsOutro);
            this.pnlTributacoes.Controls.Add(this.edtIcmsRetido);
            this.pnlTributacoes.Controls.Add(this.edtPisValor);
            this.pnlTributacoes.Controls.Add(this.lblIcmsOutro);
            this.pnlTributacoes.Controls.Add(this.edtCofinsValor);
            this.pnlTributacoes.Controls.Add(this.lblIcmsIsento);
            this.pnlTributacoes.Controls.Add(this.edtPisAliq);
            this.pnlTributacoes.Controls.Add(this.edtIcmsValor);
            this.pnlTributacoes.Controls.Add(this.edtCofinsAliq);
            this.pnlTributacoes.Controls.Add(this.lblIcmsPerc);
            this.pnlTributacoes.Controls.Add(this.labelControl19);
            this.pnlTributacoes.Controls.Add(this.edtIcmsAliq);
            this.pnlTributacoes.Controls.Add(this.lblCofinsPerc);
            this.pnlTributacoes.Controls.Add(this.edtIcmsBase);
            this.pnlTributacoes.Controls.Add(this.lblIcms);
            this.pnlTributacoes.Location = new System.Drawing.Point(511, 109);
            this.pnlTributacoes.Name = "pnlTributacoes";
            this.pnlTributacoes.Size = new System.Drawing.Size(264, 168);
            this.pnlTributacoes.TabIndex = 37;
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Appearance.Options.UseFont = true;
            this.lblAtencao.Appearance.Options.UseForeColor = true;
            this.lblAtencao.Location = new System.Drawing.Point(165, 8);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(447, 13);
            this.lblAtencao.TabIndex = 58;
            this.lblAtencao.Text = "ATENÇÃO -> Ao realizar manutenções verificar se deve aplicar tb na tela da TELBEBEX";
            this.lblAtencao.Visible = false;
            // 
            // chkItemVendido
            // 
            this.chkItemVendido.Location = new System.Drawing.Point(219, 134);
            this.chkItemVendido.Name = "chkItemVendido";
            this.chkItemVendido.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkItemVendido.Properties.Appearance.Options.UseBackColor = true;
            this.chkItemVendido.Properties.Caption = "Item Vendido";
            this.chkItemVendido.Size = new System.Drawing.Size(91, 20);
            this.chkItemVendido.TabIndex = 16;
            // 
            // edtItemPedidoExterno
            // 
            this.edtItemPedidoExterno.EditValue = "";
            this.edtItemPedidoExterno.Location = new System.Drawing.Point(637, 33);
            this.edtItemPedidoExterno.Name = "edtItemPedidoExterno";
            this.edtItemPedidoExterno.Properties.MaxLength = 15;
            this.edtItemPedidoExterno.Size = new System.Drawing.Size(54, 20);
            this.edtItemPedidoExterno.StyleController = this.styleController;
            this.edtItemPedidoExterno.TabIndex = 3;
            this.edtItemPedidoExterno.ToolTip = "Este campo pode ser utilizado para preencher informação B2B na NF-e";
            this.edtItemPedidoExterno.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtItemPedidoExterno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtItemPedidoExterno_KeyPress);
            // 
            // lblItemPedidoExterno
            // 
            this.lblItemPedidoExterno.Location = new System.Drawing.Point(578, 37);
            this.lblItemPedidoExterno.Name = "lblItemPedidoExterno";
            this.lblItemPedidoExterno.Size = new System.Drawing.Size(53, 13);
            this.lblItemPedidoExterno.TabIndex = 2;
            this.lblItemPedidoExterno.Text = "N.Externo:";
            // 
            // lblValorAcrescimo
            // 
            this.lblValorAcrescimo.Location = new System.Drawing.Point(9, 237);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblValorAcrescimo.TabIndex = 28;
            this.lblValorAcrescimo.Text = "Acréscimo :";
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(103, 233);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject113, serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorAcrescimo.Size = new System.Drawing.Size(110, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 29;
            this.edtValorAcrescimo.Leave += new System.EventHandler(this.edtValorAcrescimo_Leave);
            // 
            // grpObservacao
            // 
            this.grpObservacao.Controls.Add(this.edtObservacao);
            this.grpObservacao.Location = new System.Drawing.Point(413, 374);
            this.grpObservacao.Name = "grpObservacao";
            this.grpObservacao.Size = new System.Drawing.Size(362, 154);
            this.grpObservacao.TabIndex = 58;
            this.grpObservacao.TabStop = true;
            this.grpObservacao.Text = "Observação";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtObservacao.Location = new System.Drawing.Point(2, 23);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 180;
            this.edtObservacao.Size = new System.Drawing.Size(358, 129);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 3;
            // 
            // edtItemLargura
            // 
            this.edtItemLargura.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemLargura.Location = new System.Drawing.Point(314, 158);
            this.edtItemLargura.Name = "edtItemLargura";
            this.edtItemLargura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemLargura.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemLargura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject117, serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemLargura.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemLargura.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemLargura.Properties.EditFormat.FormatString = "N03";
            this.edtItemLargura.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemLargura.Properties.Mask.EditMask = "N03";
            this.edtItemLargura.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtItemLargura.Size = new System.Drawing.Size(70, 20);
            this.edtItemLargura.StyleController = this.styleController;
            this.edtItemLargura.TabIndex = 20;
            this.edtItemLargura.Leave += new System.EventHandler(this.CalcularAreaM2);
            // 
            // edtItemComprimento
            // 
            this.edtItemComprimento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemComprimento.Location = new System.Drawing.Point(435, 158);
            this.edtItemComprimento.Name = "edtItemComprimento";
            this.edtItemComprimento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemComprimento.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemComprimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject121, serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemComprimento.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemComprimento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemComprimento.Properties.EditFormat.FormatString = "N03";
            this.edtItemComprimento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemComprimento.Properties.Mask.EditMask = "N03";
            this.edtItemComprimento.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtItemComprimento.Size = new System.Drawing.Size(70, 20);
            this.edtItemComprimento.StyleController = this.styleController;
            this.edtItemComprimento.TabIndex = 21;
            this.edtItemComprimento.Leave += new System.EventHandler(this.CalcularAreaM2);
            // 
            // lblLargura
            // 
            this.lblLargura.Location = new System.Drawing.Point(269, 161);
            this.lblLargura.Name = "lblLargura";
            this.lblLargura.Size = new System.Drawing.Size(41, 13);
            this.lblLargura.TabIndex = 61;
            this.lblLargura.Text = "Largura:";
            // 
            // lblComprimento
            // 
            this.lblComprimento.Location = new System.Drawing.Point(390, 161);
            this.lblComprimento.Name = "lblComprimento";
            this.lblComprimento.Size = new System.Drawing.Size(39, 13);
            this.lblComprimento.TabIndex = 62;
            this.lblComprimento.Text = "Compr.:";
            // 
            // lkpExcecao
            // 
            this.lkpExcecao.Location = new System.Drawing.Point(103, 59);
            this.lkpExcecao.Name = "lkpExcecao";
            this.lkpExcecao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpExcecao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpExcecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject125, serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpExcecao.Size = new System.Drawing.Size(321, 20);
            this.lkpExcecao.StyleController = this.styleController;
            this.lkpExcecao.TabIndex = 7;
            this.lkpExcecao.Visible = false;
            this.lkpExcecao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpExcecao_ButtonClick);
            this.lkpExcecao.Leave += new System.EventHandler(this.lkpExcecao_Leave);
            // 
            // lblExcecao
            // 
            this.lblExcecao.Location = new System.Drawing.Point(9, 62);
            this.lblExcecao.Name = "lblExcecao";
            this.lblExcecao.Size = new System.Drawing.Size(47, 13);
            this.lblExcecao.TabIndex = 6;
            this.lblExcecao.Text = "Exceção :";
            // 
            // FormManPedidoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 571);
            this.Controls.Add(this.lkpExcecao);
            this.Controls.Add(this.lblExcecao);
            this.Controls.Add(this.lblComprimento);
            this.Controls.Add(this.lblLargura);
            this.Controls.Add(this.edtItemComprimento);
            this.Controls.Add(this.edtItemLargura);
            this.Controls.Add(this.grpObservacao);
            this.Controls.Add(this.edtValorAcrescimo);
            this.Controls.Add(this.lblValorAcrescimo);
            this.Controls.Add(this.edtItemPedidoExterno);
            this.Controls.Add(this.lblItemPedidoExterno);
            this.Controls.Add(this.chkItemVendido);
            this.Controls.Add(this.pnlTributacoes);
            this.Controls.Add(this.grpDescLonga);
            this.Controls.Add(this.grpIPI);
            this.Controls.Add(this.lblIteCustoValor);
            this.Controls.Add(this.edtIteCustoValor);
            this.Controls.Add(this.lblTabela);
            this.Controls.Add(this.lkpTabela);
            this.Controls.Add(this.lkpLote);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.pnlEstoque);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.edtItemTotal);
            this.Controls.Add(this.grpDesclonga1);
            this.Controls.Add(this.edtItemDesconto);
            this.Controls.Add(this.edtItemSubTotal);
            this.Controls.Add(this.lblSubTotal);
            this.Controls.Add(this.edtItemValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtItemValorCalc);
            this.Controls.Add(this.lblItemValorCalc);
            this.Controls.Add(this.lblDescontoPerc);
            this.Controls.Add(this.edtItemQuant);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.edtDtEntrega);
            this.Controls.Add(this.edtIteUnidade);
            this.Controls.Add(this.edtItemDescPorc);
            this.Controls.Add(this.lblDtEntrega);
            this.Controls.Add(this.edtItemComplemento);
            this.Controls.Add(this.lblItemComplemento);
            this.Controls.Add(this.edtItemDescricao);
            this.Controls.Add(this.lblItemDescricao);
            this.Controls.Add(this.lblPreco);
            this.Controls.Add(this.cbbPreco);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblItem);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManPedidoItem";
            this.nameForm = "FormMan";
            this.Text = "Item do Pedido";
            this.Load += new System.EventHandler(this.FormManItensPedido_Load);
            this.Shown += new System.EventHandler(this.FormManItensPedido_Shown);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.cbbPreco, 0);
            this.Controls.SetChildIndex(this.lblPreco, 0);
            this.Controls.SetChildIndex(this.lblItemDescricao, 0);
            this.Controls.SetChildIndex(this.edtItemDescricao, 0);
            this.Controls.SetChildIndex(this.lblItemComplemento, 0);
            this.Controls.SetChildIndex(this.edtItemComplemento, 0);
            this.Controls.SetChildIndex(this.lblDtEntrega, 0);
            this.Controls.SetChildIndex(this.edtItemDescPorc, 0);
            this.Controls.SetChildIndex(this.edtIteUnidade, 0);
            this.Controls.SetChildIndex(this.edtDtEntrega, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtItemQuant, 0);
            this.Controls.SetChildIndex(this.lblDescontoPerc, 0);
            this.Controls.SetChildIndex(this.lblItemValorCalc, 0);
            this.Controls.SetChildIndex(this.edtItemValorCalc, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtItemValor, 0);
            this.Controls.SetChildIndex(this.lblSubTotal, 0);
            this.Controls.SetChildIndex(this.edtItemSubTotal, 0);
            this.Controls.SetChildIndex(this.edtItemDesconto, 0);
            this.Controls.SetChildIndex(this.grpDesclonga1, 0);
            this.Controls.SetChildIndex(this.edtItemTotal, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.lblDesconto, 0);
            this.Controls.SetChildIndex(this.pnlEstoque, 0);
            this.Controls.SetChildIndex(this.lblLote, 0);
            this.Controls.SetChildIndex(this.lkpLote, 0);
            this.Controls.SetChildIndex(this.lkpTabela, 0);
            this.Controls.SetChildIndex(this.lblTabela, 0);
            this.Controls.SetChildIndex(this.edtIteCustoValor, 0);
            this.Controls.SetChildIndex(this.lblIteCustoValor, 0);
            this.Controls.SetChildIndex(this.grpIPI, 0);
            this.Controls.SetChildIndex(this.grpDescLonga, 0);
            this.Controls.SetChildIndex(this.pnlTributacoes, 0);
            this.Controls.SetChildIndex(this.chkItemVendido, 0);
            this.Controls.SetChildIndex(this.lblItemPedidoExterno, 0);
            this.Controls.SetChildIndex(this.edtItemPedidoExterno, 0);
            this.Controls.SetChildIndex(this.lblValorAcrescimo, 0);
            this.Controls.SetChildIndex(this.edtValorAcrescimo, 0);
            this.Controls.SetChildIndex(this.grpObservacao, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtItemLargura, 0);
            this.Controls.SetChildIndex(this.edtItemComprimento, 0);
            this.Controls.SetChildIndex(this.lblLargura, 0);
            this.Controls.SetChildIndex(this.lblComprimento, 0);
            this.Controls.SetChildIndex(this.lblExcecao, 0);
            this.Controls.SetChildIndex(this.lkpExcecao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValorCalc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZerarIpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValorIpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEstoque)).EndInit();
            this.pnlEstoque.ResumeLayout(false);
            this.pnlEstoque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoqueLocalizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoquePedidoCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoqueEfetivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoquePedidoVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEstoqueFisico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDesclonga1)).EndInit();
            this.grpDesclonga1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDescLonga)).EndInit();
            this.grpDescLonga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsOutro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsIsento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBaseSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIPI)).EndInit();
            this.grpIPI.ResumeLayout(false);
            this.grpIPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTributacoes)).EndInit();
            this.pnlTributacoes.ResumeLayout(false);
            this.pnlTributacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemVendido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemPedidoExterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpObservacao)).EndInit();
            this.grpObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemLargura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComprimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpExcecao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
