/*
 * Positions, captions and styles the stock-setting and account-lookup controls, nests them in
 * their groups, and wires lookup button and validation handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        /// <summary>
        /// Creates no controls, so every field it touches must already be instantiated, or it
        /// throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ((System.Windows.Forms.Control)this.lblCodGrupoTamanho).Size = new System.Drawing.Size(51, 13);
            ((System.Windows.Forms.Control)this.lblCodGrupoTamanho).TabIndex = 23;
            ((System.Windows.Forms.Control)this.lblCodGrupoTamanho).Text = "Tamanho :";
            ((System.Windows.Forms.Control)this.chkAutoCor).Location = new System.Drawing.Point(115, 104);
            ((System.Windows.Forms.Control)this.chkAutoCor).Name = "chkAutoCor";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAutoCor.Properties).Caption = "Automático";
            ((System.Windows.Forms.Control)this.chkAutoCor).Size = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkAutoCor).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkAutoCor).TabIndex = 22;
            ((System.Windows.Forms.Control)this.edtCor).Location = new System.Drawing.Point(59, 103);
            ((System.Windows.Forms.Control)this.edtCor).Name = "edtCor";
            ((System.Windows.Forms.Control)this.edtCor).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtCor).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtCor).TabIndex = 21;
            ((System.Windows.Forms.Control)this.lblCor).Location = new System.Drawing.Point(5, 106);
            ((System.Windows.Forms.Control)this.lblCor).Name = "lblCor";
            ((System.Windows.Forms.Control)this.lblCor).Size = new System.Drawing.Size(24, 13);
            ((System.Windows.Forms.Control)this.lblCor).TabIndex = 20;
            ((System.Windows.Forms.Control)this.lblCor).Text = "Cor :";
            ((System.Windows.Forms.Control)this.chkAutoModelo).Location = new System.Drawing.Point(115, 78);
            ((System.Windows.Forms.Control)this.chkAutoModelo).Name = "chkAutoModelo";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAutoModelo.Properties).Caption = "Automático";
            ((System.Windows.Forms.Control)this.chkAutoModelo).Size = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkAutoModelo).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkAutoModelo).TabIndex = 19;
            ((System.Windows.Forms.Control)this.edtModelo).Location = new System.Drawing.Point(59, 77);
            ((System.Windows.Forms.Control)this.edtModelo).Name = "edtModelo";
            ((System.Windows.Forms.Control)this.edtModelo).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtModelo).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtModelo).TabIndex = 18;
            ((System.Windows.Forms.Control)this.lblModelo).Location = new System.Drawing.Point(5, 80);
            ((System.Windows.Forms.Control)this.lblModelo).Name = "lblModelo";
            ((System.Windows.Forms.Control)this.lblModelo).Size = new System.Drawing.Size(41, 13);
            ((System.Windows.Forms.Control)this.lblModelo).TabIndex = 17;
            ((System.Windows.Forms.Control)this.lblModelo).Text = "Modelo :";
            ((System.Windows.Forms.Control)this.chkAutoGrupo2).Location = new System.Drawing.Point(115, 51);
            ((System.Windows.Forms.Control)this.chkAutoGrupo2).Name = "chkAutoGrupo2";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAutoGrupo2.Properties).Caption = "Automático";
            ((System.Windows.Forms.Control)this.chkAutoGrupo2).Size = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkAutoGrupo2).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkAutoGrupo2).TabIndex = 16;
            ((System.Windows.Forms.Control)this.edtTGrupo2).Location = new System.Drawing.Point(59, 51);
            ((System.Windows.Forms.Control)this.edtTGrupo2).Name = "edtTGrupo2";
            ((System.Windows.Forms.Control)this.edtTGrupo2).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtTGrupo2).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtTGrupo2).TabIndex = 15;
            ((System.Windows.Forms.Control)this.lblTGrupo2).Location = new System.Drawing.Point(5, 54);
            ((System.Windows.Forms.Control)this.lblTGrupo2).Name = "lblTGrupo2";
            ((System.Windows.Forms.Control)this.lblTGrupo2).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblTGrupo2).TabIndex = 14;
            ((System.Windows.Forms.Control)this.lblTGrupo2).Text = "Grupo 2 : ";
            ((System.Windows.Forms.Control)this.chkAutoGrupo1).Location = new System.Drawing.Point(115, 26);
            ((System.Windows.Forms.Control)this.chkAutoGrupo1).Name = "chkAutoGrupo1";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAutoGrupo1.Properties).Caption = "Automático";
            ((System.Windows.Forms.Control)this.chkAutoGrupo1).Size = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkAutoGrupo1).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkAutoGrupo1).TabIndex = 13;
            ((System.Windows.Forms.Control)this.edtTGrupo1).Location = new System.Drawing.Point(59, 25);
            ((System.Windows.Forms.Control)this.edtTGrupo1).Name = "edtTGrupo1";
            ((System.Windows.Forms.Control)this.edtTGrupo1).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtTGrupo1).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtTGrupo1).TabIndex = 12;
            ((System.Windows.Forms.Control)this.lblTGrupo1).Location = new System.Drawing.Point(5, 28);
            ((System.Windows.Forms.Control)this.lblTGrupo1).Name = "lblTGrupo1";
            ((System.Windows.Forms.Control)this.lblTGrupo1).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblTGrupo1).TabIndex = 0;
            ((System.Windows.Forms.Control)this.lblTGrupo1).Text = "Grupo 1 : ";
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Controls.Add((System.Windows.Forms.Control)this.grpModUltimoCusto);
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Controls.Add((System.Windows.Forms.Control)this.grpEstPedidoVenda);
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Controls.Add((System.Windows.Forms.Control)this.grpEstFaturamento);
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Controls.Add((System.Windows.Forms.Control)this.grpEstMovimentacao);
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Location = new System.Drawing.Point(2, 210);
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Name = "grpEstoqueNegativo";
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Size = new System.Drawing.Size(314, 249);
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).TabIndex = 3;
            ((System.Windows.Forms.Control)this.grpEstoqueNegativo).Text = "Estoque Negativo";
            ((System.Windows.Forms.Control)this.grpModUltimoCusto).Controls.Add((System.Windows.Forms.Control)this.rdgEstModUltimoCusto);
            ((System.Windows.Forms.Control)this.grpModUltimoCusto).Location = new System.Drawing.Point(5, 191);
            ((System.Windows.Forms.Control)this.grpModUltimoCusto).Name = "grpModUltimoCusto";
            ((System.Windows.Forms.Control)this.grpModUltimoCusto).Size = new System.Drawing.Size(288, 50);
            ((System.Windows.Forms.Control)this.grpModUltimoCusto).TabIndex = 3;
            ((System.Windows.Forms.Control)this.grpModUltimoCusto).Text = "Compra Modifica Último Custo";
            ((System.Windows.Forms.Control)this.rdgEstModUltimoCusto).Location = new System.Drawing.Point(5, 25);
            ((System.Windows.Forms.Control)this.rdgEstModUltimoCusto).Name = "rdgEstModUltimoCusto";
            this.rdgEstModUltimoCusto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "N", "Nunca"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "S", "Sempre"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "M", "Maior")
            });
            ((System.Windows.Forms.Control)this.rdgEstModUltimoCusto).Size = new System.Drawing.Size(278, 23);
            ((DevExpress.XtraEditors.BaseControl)this.rdgEstModUltimoCusto).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.rdgEstModUltimoCusto).TabIndex = 0;
            ((System.Windows.Forms.Control)this.grpEstPedidoVenda).Controls.Add((System.Windows.Forms.Control)this.rdgEstPedVenda);
            ((System.Windows.Forms.Control)this.grpEstPedidoVenda).Location = new System.Drawing.Point(5, 135);
            ((System.Windows.Forms.Control)this.grpEstPedidoVenda).Name = "grpEstPedidoVenda";
            ((System.Windows.Forms.Control)this.grpEstPedidoVenda).Size = new System.Drawing.Size(288, 50);
            ((System.Windows.Forms.Control)this.grpEstPedidoVenda).TabIndex = 2;
            ((System.Windows.Forms.Control)this.grpEstPedidoVenda).Text = "Pedido de Venda";
            ((System.Windows.Forms.Control)this.rdgEstPedVenda).Location = new System.Drawing.Point(5, 25);
            ((System.Windows.Forms.Control)this.rdgEstPedVenda).Name = "rdgEstPedVenda";
            this.rdgEstPedVenda.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "P", "Permitir "),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "B", "Bloquear"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "A", "Avisar")
            });
            ((System.Windows.Forms.Control)this.rdgEstPedVenda).Size = new System.Drawing.Size(278, 23);
            ((DevExpress.XtraEditors.BaseControl)this.rdgEstPedVenda).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.rdgEstPedVenda).TabIndex = 0;
            ((System.Windows.Forms.Control)this.grpEstFaturamento).Controls.Add((System.Windows.Forms.Control)this.rdgEstFaturamento);
            ((System.Windows.Forms.Control)this.grpEstFaturamento).Location = new System.Drawing.Point(5, 79);
            ((System.Windows.Forms.Control)this.grpEstFaturamento).Name = "grpEstFaturamento";
            ((System.Windows.Forms.Control)this.grpEstFaturamento).Size = new System.Drawing.Size(288, 50);
            ((System.Windows.Forms.Control)this.grpEstFaturamento).TabIndex = 1;
            ((System.Windows.Forms.Control)this.grpEstFaturamento).Text = "Faturamento";
            ((System.Windows.Forms.Control)this.rdgEstFaturamento).Location = new System.Drawing.Point(5, 25);
            ((System.Windows.Forms.Control)this.rdgEstFaturamento).Name = "rdgEstFaturamento";
            this.rdgEstFaturamento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "P", "Permitir "),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "B", "Bloquear"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "A", "Avisar")
            });
            ((System.Windows.Forms.Control)this.rdgEstFaturamento).Size = new System.Drawing.Size(278, 23);
            ((DevExpress.XtraEditors.BaseControl)this.rdgEstFaturamento).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.rdgEstFaturamento).TabIndex = 0;
            ((System.Windows.Forms.Control)this.grpEstMovimentacao).Controls.Add((System.Windows.Forms.Control)this.rdgEstMovimentacao);
            ((System.Windows.Forms.Control)this.grpEstMovimentacao).Location = new System.Drawing.Point(5, 25);
            ((System.Windows.Forms.Control)this.grpEstMovimentacao).Name = "grpEstMovimentacao";
            ((System.Windows.Forms.Control)this.grpEstMovimentacao).Size = new System.Drawing.Size(288, 50);
            ((System.Windows.Forms.Control)this.grpEstMovimentacao).TabIndex = 0;
            ((System.Windows.Forms.Control)this.grpEstMovimentacao).Text = "Movimentação";
            ((System.Windows.Forms.Control)this.rdgEstMovimentacao).Location = new System.Drawing.Point(5, 25);
            ((System.Windows.Forms.Control)this.rdgEstMovimentacao).Name = "rdgEstMovimentacao";
            this.rdgEstMovimentacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "P", "Permitir "),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "B", "Bloquear"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "A", "Avisar")
            });
            ((System.Windows.Forms.Control)this.rdgEstMovimentacao).Size = new System.Drawing.Size(278, 23);
            ((DevExpress.XtraEditors.BaseControl)this.rdgEstMovimentacao).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.rdgEstMovimentacao).TabIndex = 0;
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.chkEstMostrarLotes);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.chkEstMostrarInativo);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.edtLimiteCompra);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.lblLimiteCompra);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.chkSomarVolume);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.chkConsiderarSaldoEfet);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.edtCodMatPrima);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.lblCodMateriaPrima);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.edtCodEmbalagem);
            ((System.Windows.Forms.Control)this.grpEst).Controls.Add((System.Windows.Forms.Control)this.lblCodEmbalagem);
            ((System.Windows.Forms.Control)this.grpEst).Location = new System.Drawing.Point(542, 4);
            ((System.Windows.Forms.Control)this.grpEst).Name = "grpEst";
            this.grpEst.ShowCaption = false;
            ((System.Windows.Forms.Control)this.grpEst).Size = new System.Drawing.Size(234, 199);
            ((System.Windows.Forms.Control)this.grpEst).TabIndex = 2;
            ((System.Windows.Forms.Control)this.grpEst).Text = "groupControl8";
            ((System.Windows.Forms.Control)this.chkEstMostrarLotes).Location = new System.Drawing.Point(5, 173);
            ((System.Windows.Forms.Control)this.chkEstMostrarLotes).Name = "chkEstMostrarLotes";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEstMostrarLotes.Properties).Caption = "Mostrar todos os lotes";
            ((System.Windows.Forms.Control)this.chkEstMostrarLotes).Size = new System.Drawing.Size(134, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkEstMostrarLotes).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkEstMostrarLotes).TabIndex = 9;
            ((System.Windows.Forms.Control)this.chkEstMostrarInativo).Location = new System.Drawing.Point(5, 148);
            ((System.Windows.Forms.Control)this.chkEstMostrarInativo).Name = "chkEstMostrarInativo";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEstMostrarInativo.Properties).Caption = "Mostrar Inativo";
            ((System.Windows.Forms.Control)this.chkEstMostrarInativo).Size = new System.Drawing.Size(98, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkEstMostrarInativo).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkEstMostrarInativo).TabIndex = 8;
            ((DevExpress.XtraEditors.BaseEdit)this.edtLimiteCompra).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)this.edtLimiteCompra).Location = new System.Drawing.Point(79, 122);
            ((System.Windows.Forms.Control)this.edtLimiteCompra).Name = "edtLimiteCompra";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.edtLimiteCompra.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 1, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", (object) null, (DevExpress.Utils.SuperToolTip) null, (DevExpress.Utils.ToolTipAnchor) 0)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtLimiteCompra.Properties).DisplayFormat.FormatString = "N04";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtLimiteCompra.Properties).DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtLimiteCompra.Properties).EditFormat.FormatString = "N04";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtLimiteCompra.Properties).EditFormat.FormatType = (DevExpress.Utils.FormatType)1;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.edtLimiteCompra.Properties).Mask.EditMask = "N04";
            this.edtLimiteCompra.Properties.MaxValue = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            ((System.Windows.Forms.Control)this.edtLimiteCompra).Size = new System.Drawing.Size(80, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtLimiteCompra).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtLimiteCompra).TabIndex = 7;
            ((System.Windows.Forms.Control)this.lblLimiteCompra).Location = new System.Drawing.Point(5, 126);
            ((System.Windows.Forms.Control)this.lblLimiteCompra).Name = "lblLimiteCompra";
            ((System.Windows.Forms.Control)this.lblLimiteCompra).Size = new System.Drawing.Size(68, 13);
            ((System.Windows.Forms.Control)this.lblLimiteCompra).TabIndex = 6;
            ((System.Windows.Forms.Control)this.lblLimiteCompra).Text = "Limite Comp. :";
            ((System.Windows.Forms.Control)this.chkSomarVolume).Location = new System.Drawing.Point(5, 97);
            ((System.Windows.Forms.Control)this.chkSomarVolume).Name = "chkSomarVolume";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkSomarVolume.Properties).Caption = "Somar Volume";
            ((System.Windows.Forms.Control)this.chkSomarVolume).Size = new System.Drawing.Size(98, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkSomarVolume).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkSomarVolume).TabIndex = 5;
            ((System.Windows.Forms.Control)this.chkConsiderarSaldoEfet).Location = new System.Drawing.Point(5, 72);
            ((System.Windows.Forms.Control)this.chkConsiderarSaldoEfet).Name = "chkConsiderarSaldoEfet";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkConsiderarSaldoEfet.Properties).Caption = "Considerar Saldo Efetivo";
            ((System.Windows.Forms.Control)this.chkConsiderarSaldoEfet).Size = new System.Drawing.Size(155, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkConsiderarSaldoEfet).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkConsiderarSaldoEfet).TabIndex = 4;
            ((System.Windows.Forms.Control)this.edtCodMatPrima).Location = new System.Drawing.Point(109, 43);
            ((System.Windows.Forms.Control)this.edtCodMatPrima).Name = "edtCodMatPrima";
            ((System.Windows.Forms.Control)this.edtCodMatPrima).Size = new System.Drawing.Size(53, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtCodMatPrima).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtCodMatPrima).TabIndex = 3;
            ((System.Windows.Forms.Control)this.lblCodMateriaPrima).Location = new System.Drawing.Point(5, 46);
            ((System.Windows.Forms.Control)this.lblCodMateriaPrima).Name = "lblCodMateriaPrima";
            ((System.Windows.Forms.Control)this.lblCodMateriaPrima).Size = new System.Drawing.Size(98, 13);
            ((System.Windows.Forms.Control)this.lblCodMateriaPrima).TabIndex = 2;
            ((System.Windows.Forms.Control)this.lblCodMateriaPrima).Text = "Cód.Materia Prima : ";
            ((System.Windows.Forms.Control)this.edtCodEmbalagem).Location = new System.Drawing.Point(109, 17);
            ((System.Windows.Forms.Control)this.edtCodEmbalagem).Name = "edtCodEmbalagem";
            ((System.Windows.Forms.Control)this.edtCodEmbalagem).Size = new System.Drawing.Size(53, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtCodEmbalagem).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtCodEmbalagem).TabIndex = 1;
            ((System.Windows.Forms.Control)this.lblCodEmbalagem).Location = new System.Drawing.Point(5, 20);
            ((System.Windows.Forms.Control)this.lblCodEmbalagem).Name = "lblCodEmbalagem";
            ((System.Windows.Forms.Control)this.lblCodEmbalagem).Size = new System.Drawing.Size(87, 13);
            ((System.Windows.Forms.Control)this.lblCodEmbalagem).TabIndex = 0;
            ((System.Windows.Forms.Control)this.lblCodEmbalagem).Text = "Cód.Embalagem : ";
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.lblGrupo6);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.lblGrupo5);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.lblGrupo4);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.lblGrupo3);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.lblGrupo2);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.edtIteGrupo6);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.edtIteGrupo5);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.edtIteGrupo4);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.edtIteGrupo3);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.edtIteGrupo2);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.edtIteGrupo1);
            ((System.Windows.Forms.Control)this.grpGrupos).Controls.Add((System.Windows.Forms.Control)this.lblGrupo1);
            ((System.Windows.Forms.Control)this.grpGrupos).Location = new System.Drawing.Point(322, 4);
            ((System.Windows.Forms.Control)this.grpGrupos).Name = "grpGrupos";
            ((System.Windows.Forms.Control)this.grpGrupos).Size = new System.Drawing.Size(215, 199);
            ((System.Windows.Forms.Control)this.grpGrupos).TabIndex = 1;
            ((System.Windows.Forms.Control)this.grpGrupos).Text = "Grupos";
            ((System.Windows.Forms.Control)this.lblGrupo6).Location = new System.Drawing.Point(5, 157);
            ((System.Windows.Forms.Control)this.lblGrupo6).Name = "lblGrupo6";
            ((System.Windows.Forms.Control)this.lblGrupo6).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblGrupo6).TabIndex = 10;
            ((System.Windows.Forms.Control)this.lblGrupo6).Text = "Grupo 6 : ";
            ((System.Windows.Forms.Control)this.lblGrupo5).Location = new System.Drawing.Point(5, 131);
            ((System.Windows.Forms.Control)this.lblGrupo5).Name = "lblGrupo5";
            ((System.Windows.Forms.Control)this.lblGrupo5).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblGrupo5).TabIndex = 8;
            ((System.Windows.Forms.Control)this.lblGrupo5).Text = "Grupo 5 : ";
            ((System.Windows.Forms.Control)this.lblGrupo4).Location = new System.Drawing.Point(5, 105);
            ((System.Windows.Forms.Control)this.lblGrupo4).Name = "lblGrupo4";
            ((System.Windows.Forms.Control)this.lblGrupo4).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblGrupo4).TabIndex = 6;
            ((System.Windows.Forms.Control)this.lblGrupo4).Text = "Grupo 4 : ";
            ((System.Windows.Forms.Control)this.lblGrupo3).Location = new System.Drawing.Point(5, 79);
            ((System.Windows.Forms.Control)this.lblGrupo3).Name = "lblGrupo3";
            ((System.Windows.Forms.Control)this.lblGrupo3).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblGrupo3).TabIndex = 4;
            ((System.Windows.Forms.Control)this.lblGrupo3).Text = "Grupo 3 : ";
            ((System.Windows.Forms.Control)this.lblGrupo2).Location = new System.Drawing.Point(5, 53);
            ((System.Windows.Forms.Control)this.lblGrupo2).Name = "lblGrupo2";
            ((System.Windows.Forms.Control)this.lblGrupo2).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblGrupo2).TabIndex = 2;
            ((System.Windows.Forms.Control)this.lblGrupo2).Text = "Grupo 2 : ";
            ((System.Windows.Forms.Control)this.edtIteGrupo6).Location = new System.Drawing.Point(59, 154);
            ((System.Windows.Forms.Control)this.edtIteGrupo6).Name = "edtIteGrupo6";
            this.edtIteGrupo6.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)this.edtIteGrupo6).Size = new System.Drawing.Size(149, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtIteGrupo6).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtIteGrupo6).TabIndex = 11;
            ((System.Windows.Forms.Control)this.edtIteGrupo5).Location = new System.Drawing.Point(59, 128);
            ((System.Windows.Forms.Control)this.edtIteGrupo5).Name = "edtIteGrupo5";
            this.edtIteGrupo5.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)this.edtIteGrupo5).Size = new System.Drawing.Size(149, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtIteGrupo5).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtIteGrupo5).TabIndex = 9;
            ((System.Windows.Forms.Control)this.edtIteGrupo4).Location = new System.Drawing.Point(59, 102);
            ((System.Windows.Forms.Control)this.edtIteGrupo4).Name = "edtIteGrupo4";
            this.edtIteGrupo4.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)this.edtIteGrupo4).Size = new System.Drawing.Size(149, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtIteGrupo4).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtIteGrupo4).TabIndex = 7;
            ((System.Windows.Forms.Control)this.edtIteGrupo3).Location = new System.Drawing.Point(59, 76);
            ((System.Windows.Forms.Control)this.edtIteGrupo3).Name = "edtIteGrupo3";
            this.edtIteGrupo3.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)this.edtIteGrupo3).Size = new System.Drawing.Size(149, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtIteGrupo3).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtIteGrupo3).TabIndex = 5;
            ((System.Windows.Forms.Control)this.edtIteGrupo2).Location = new System.Drawing.Point(59, 50);
            ((System.Windows.Forms.Control)this.edtIteGrupo2).Name = "edtIteGrupo2";
            this.edtIteGrupo2.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)this.edtIteGrupo2).Size = new System.Drawing.Size(149, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtIteGrupo2).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtIteGrupo2).TabIndex = 3;
            ((System.Windows.Forms.Control)this.edtIteGrupo1).Location = new System.Drawing.Point(59, 24);
            ((System.Windows.Forms.Control)this.edtIteGrupo1).Name = "edtIteGrupo1";
            this.edtIteGrupo1.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)this.edtIteGrupo1).Size = new System.Drawing.Size(149, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtIteGrupo1).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtIteGrupo1).TabIndex = 1;
            ((System.Windows.Forms.Control)this.lblGrupo1).Location = new System.Drawing.Point(5, 27);
            ((System.Windows.Forms.Control)this.lblGrupo1).Name = "lblGrupo1";
            ((System.Windows.Forms.Control)this.lblGrupo1).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)this.lblGrupo1).TabIndex = 0;
            ((System.Windows.Forms.Control)this.lblGrupo1).Text = "Grupo 1 : ";
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.labelControl12);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.rdgIteCodDesc);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.lblPreco3);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.edtItemPreco3);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.lblPreco2);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.edtItemPreco2);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.edtItemPreco1);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.lblPreco1);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.lblDigito);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.edtIteDigitoTam);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.chkIteDigitoVerificador);
            ((System.Windows.Forms.Control)this.grpItens).Controls.Add((System.Windows.Forms.Control)this.chkIteCodAuto);
            ((System.Windows.Forms.Control)this.grpItens).Location = new System.Drawing.Point(2, 4);
            ((System.Windows.Forms.Control)this.grpItens).Name = "grpItens";
            ((System.Windows.Forms.Control)this.grpItens).Size = new System.Drawing.Size(314, 199);
            ((System.Windows.Forms.Control)this.grpItens).TabIndex = 0;
            ((System.Windows.Forms.Control)this.grpItens).Text = "Itens";
            ((System.Windows.Forms.Control)this.labelControl12).Location = new System.Drawing.Point(9, 86);
            ((System.Windows.Forms.Control)this.labelControl12).Name = "labelControl12";
            ((System.Windows.Forms.Control)this.labelControl12).Size = new System.Drawing.Size(46, 13);
            ((System.Windows.Forms.Control)this.labelControl12).TabIndex = 4;
            ((System.Windows.Forms.Control)this.labelControl12).Text = "Descrição";
            ((System.Windows.Forms.Control)this.rdgIteCodDesc).Location = new System.Drawing.Point(62, 76);
            ((System.Windows.Forms.Control)this.rdgIteCodDesc).Name = "rdgIteCodDesc";
            this.rdgIteCodDesc.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "M", "Manual"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "A", "Aplicação")
            });
            ((System.Windows.Forms.Control)this.rdgIteCodDesc).Size = new System.Drawing.Size(152, 34);
            ((DevExpress.XtraEditors.BaseControl)this.rdgIteCodDesc).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.rdgIteCodDesc).TabIndex = 5;
            ((System.Windows.Forms.Control)this.lblPreco3).Location = new System.Drawing.Point(8, 175);
            ((System.Windows.Forms.Control)this.lblPreco3).Name = "lblPreco3";
            ((System.Windows.Forms.Control)this.lblPreco3).Size = new System.Drawing.Size(46, 13);
            ((System.Windows.Forms.Control)this.lblPreco3).TabIndex = 10;
            ((System.Windows.Forms.Control)this.lblPreco3).Text = "Preço 3 : ";
            ((System.Windows.Forms.Control)this.edtItemPreco3).Location = new System.Drawing.Point(62, 172);
            ((System.Windows.Forms.Control)this.edtItemPreco3).Name = "edtItemPreco3";
            ((System.Windows.Forms.Control)this.edtItemPreco3).Size = new System.Drawing.Size(100, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtItemPreco3).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtItemPreco3).TabIndex = 11;
            ((System.Windows.Forms.Control)this.lblPreco2).Location = new System.Drawing.Point(8, 148);
            ((System.Windows.Forms.Control)this.lblPreco2).Name = "lblPreco2";
            ((System.Windows.Forms.Control)this.lblPreco2).Size = new System.Drawing.Size(46, 13);
            ((System.Windows.Forms.Control)this.lblPreco2).TabIndex = 8;
            ((System.Windows.Forms.Control)this.lblPreco2).Text = "Preço 2 : ";
            ((System.Windows.Forms.Control)this.edtItemPreco2).Location = new System.Drawing.Point(62, 145);
            ((System.Windows.Forms.Control)this.edtItemPreco2).Name = "edtItemPreco2";
            ((System.Windows.Forms.Control)this.edtItemPreco2).Size = new System.Drawing.Size(100, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtItemPreco2).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtItemPreco2).TabIndex = 9;
            ((System.Windows.Forms.Control)this.edtItemPreco1).Location = new System.Drawing.Point(62, 119);
            ((System.Windows.Forms.Control)this.edtItemPreco1).Name = "edtItemPreco1";
            ((System.Windows.Forms.Control)this.edtItemPreco1).Size = new System.Drawing.Size(100, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtItemPreco1).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtItemPreco1).TabIndex = 7;
            ((System.Windows.Forms.Control)this.lblPreco1).Location = new System.Drawing.Point(8, 122);
            ((System.Windows.Forms.Control)this.lblPreco1).Name = "lblPreco1";
            ((System.Windows.Forms.Control)this.lblPreco1).Size = new System.Drawing.Size(46, 13);
            ((System.Windows.Forms.Control)this.lblPreco1).TabIndex = 6;
            ((System.Windows.Forms.Control)this.lblPreco1).Text = "Preço 1 : ";
            ((System.Windows.Forms.Control)this.lblDigito).Location = new System.Drawing.Point(66, 53);
            ((System.Windows.Forms.Control)this.lblDigito).Name = "lblDigito";
            ((System.Windows.Forms.Control)this.lblDigito).Size = new System.Drawing.Size(27, 13);
            ((System.Windows.Forms.Control)this.lblDigito).TabIndex = 3;
            ((System.Windows.Forms.Control)this.lblDigito).Text = "Dígito";
            ((System.Windows.Forms.Control)this.edtIteDigitoTam).Location = new System.Drawing.Point(9, 50);
            ((System.Windows.Forms.Control)this.edtIteDigitoTam).Name = "edtIteDigitoTam";
            this.edtIteDigitoTam.Properties.MaxLength = 2;
            ((System.Windows.Forms.Control)this.edtIteDigitoTam).Size = new System.Drawing.Size(53, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtIteDigitoTam).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtIteDigitoTam).TabIndex = 2;
            ((System.Windows.Forms.Control)this.chkIteDigitoVerificador).Location = new System.Drawing.Point(204, 25);
            ((System.Windows.Forms.Control)this.chkIteDigitoVerificador).Name = "chkIteDigitoVerificador";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIteDigitoVerificador.Properties).Caption = "Dígito Verificador";
            ((System.Windows.Forms.Control)this.chkIteDigitoVerificador).Size = new System.Drawing.Size(105, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkIteDigitoVerificador).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkIteDigitoVerificador).TabIndex = 1;
            ((System.Windows.Forms.Control)this.chkIteCodAuto).Location = new System.Drawing.Point(8, 25);
            ((System.Windows.Forms.Control)this.chkIteCodAuto).Name = "chkIteCodAuto";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIteCodAuto.Properties).Caption = "Código Automático Item";
            ((System.Windows.Forms.Control)this.chkIteCodAuto).Size = new System.Drawing.Size(147, 20);
            ((DevExpress.XtraEditors.BaseControl)this.chkIteCodAuto).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.chkIteCodAuto).TabIndex = 0;
            ((System.Windows.Forms.Control)this.tabPlanoContas).Controls.Add((System.Windows.Forms.Control)this.grpAbatimentoIrrf);
            ((System.Windows.Forms.Control)this.tabPlanoContas).Controls.Add((System.Windows.Forms.Control)this.groupControl5);
            ((System.Windows.Forms.Control)this.tabPlanoContas).Controls.Add((System.Windows.Forms.Control)this.grpCtaCtbPag);
            ((System.Windows.Forms.Control)this.tabPlanoContas).Controls.Add((System.Windows.Forms.Control)this.grpBaixaLote);
            ((System.Windows.Forms.Control)this.tabPlanoContas).Controls.Add((System.Windows.Forms.Control)this.grpCtaFinRec);
            ((System.Windows.Forms.Control)this.tabPlanoContas).Controls.Add((System.Windows.Forms.Control)this.grpCtaCtbRec);
            ((System.Windows.Forms.Control)this.tabPlanoContas).Name = "tabPlanoContas";
            this.tabPlanoContas.Size = new System.Drawing.Size(782, 470);
            ((System.Windows.Forms.Control)this.tabPlanoContas).Text = "Plano de Contas";
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).Controls.Add((System.Windows.Forms.Control)this.edtAbatIrrfDesc);
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).Controls.Add((System.Windows.Forms.Control)this.lkpIrrfAbat);
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).Controls.Add((System.Windows.Forms.Control)this.labelControl15);
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).Location = new System.Drawing.Point(402, 292);
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).Name = "grpAbatimentoIrrf";
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).Size = new System.Drawing.Size(369, 61);
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).TabIndex = 12;
            ((System.Windows.Forms.Control)this.grpAbatimentoIrrf).Text = "Abatimento para IRRF";
            ((System.Windows.Forms.Control)this.edtAbatIrrfDesc).Location = new System.Drawing.Point(193, 32);
            ((System.Windows.Forms.Control)this.edtAbatIrrfDesc).Name = "edtAbatIrrfDesc";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtAbatIrrfDesc.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.edtAbatIrrfDesc).Size = new System.Drawing.Size(171, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtAbatIrrfDesc).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtAbatIrrfDesc).TabIndex = 2;
            ((DevExpress.XtraEditors.BaseEdit)this.edtAbatIrrfDesc).TabStop = false;
            ((System.Windows.Forms.Control)this.lkpIrrfAbat).CausesValidation = false;
            ((System.Windows.Forms.Control)this.lkpIrrfAbat).Location = new System.Drawing.Point(97, 32);
            ((System.Windows.Forms.Control)this.lkpIrrfAbat).Name = "lkpIrrfAbat";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpIrrfAbat.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) (-5)),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 1, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", (object) null, (DevExpress.Utils.SuperToolTip) null, (DevExpress.Utils.ToolTipAnchor) 0),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 2, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", (object) null, (DevExpress.Utils.SuperToolTip) null, (DevExpress.Utils.ToolTipAnchor) 0)
            });
            ((System.Windows.Forms.Control)this.lkpIrrfAbat).Size = new System.Drawing.Size(90, 20);
            ((DevExpress.XtraEditors.BaseControl)this.lkpIrrfAbat).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.lkpIrrfAbat).TabIndex = 1;
            ((DevExpress.XtraEditors.ButtonEdit)this.lkpIrrfAbat).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIrrfAbat_ButtonClick);
            ((System.Windows.Forms.Control)this.lkpIrrfAbat).Leave += new System.EventHandler(this.lkpIrrfAbat_Leave);
            ((System.Windows.Forms.Control)this.labelControl15).Location = new System.Drawing.Point(7, 35);
            ((System.Windows.Forms.Control)this.labelControl15).Name = "labelControl15";
            ((System.Windows.Forms.Control)this.labelControl15).Size = new System.Drawing.Size(84, 13);
            ((System.Windows.Forms.Control)this.labelControl15).TabIndex = 0;
            ((System.Windows.Forms.Control)this.labelControl15).Text = "Tipo Documento :";
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.edtCtaFinPagDesconto);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.edtCtaFinPagAcr);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.edtCtaFinPagMulta);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.edtCtaFinPagJuro);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.lkpCtaFinPagDesconto);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.lkpCtaFinPagAcres);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.lkpCtaFinPagMulta);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.lkpCtaFinPagJuro);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.labelControl19);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.labelControl18);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.labelControl17);
            ((System.Windows.Forms.Control)this.groupControl5).Controls.Add((System.Windows.Forms.Control)this.labelControl16);
            ((System.Windows.Forms.Control)this.groupControl5).Location = new System.Drawing.Point(402, 154);
            ((System.Windows.Forms.Control)this.groupControl5).Name = "groupControl5";
            ((System.Windows.Forms.Control)this.groupControl5).Size = new System.Drawing.Size(369, 132);
            ((System.Windows.Forms.Control)this.groupControl5).TabIndex = 10;
            ((System.Windows.Forms.Control)this.groupControl5).Text = "Contas Financeiras para Pagamento";
            ((System.Windows.Forms.Control)this.edtCtaFinPagDesconto).Location = new System.Drawing.Point(163, 103);
            ((System.Windows.Forms.Control)this.edtCtaFinPagDesconto).Name = "edtCtaFinPagDesconto";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtCtaFinPagDesconto.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.edtCtaFinPagDesconto).Size = new System.Drawing.Size(201, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtCtaFinPagDesconto).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtCtaFinPagDesconto).TabIndex = 11;
            ((DevExpress.XtraEditors.BaseEdit)this.edtCtaFinPagDesconto).TabStop = false;
            ((System.Windows.Forms.Control)this.edtCtaFinPagAcr).Location = new System.Drawing.Point(163, 77);
            ((System.Windows.Forms.Control)this.edtCtaFinPagAcr).Name = "edtCtaFinPagAcr";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtCtaFinPagAcr.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.edtCtaFinPagAcr).Size = new System.Drawing.Size(201, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtCtaFinPagAcr).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtCtaFinPagAcr).TabIndex = 8;
            ((DevExpress.XtraEditors.BaseEdit)this.edtCtaFinPagAcr).TabStop = false;
            ((System.Windows.Forms.Control)this.edtCtaFinPagMulta).Location = new System.Drawing.Point(163, 51);
            ((System.Windows.Forms.Control)this.edtCtaFinPagMulta).Name = "edtCtaFinPagMulta";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtCtaFinPagMulta.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.edtCtaFinPagMulta).Size = new System.Drawing.Size(201, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtCtaFinPagMulta).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtCtaFinPagMulta).TabIndex = 5;
            ((DevExpress.XtraEditors.BaseEdit)this.edtCtaFinPagMulta).TabStop = false;
            ((System.Windows.Forms.Control)this.edtCtaFinPagJuro).Location = new System.Drawing.Point(163, 25);
            ((System.Windows.Forms.Control)this.edtCtaFinPagJuro).Name = "edtCtaFinPagJuro";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.edtCtaFinPagJuro.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.edtCtaFinPagJuro).Size = new System.Drawing.Size(201, 20);
            ((DevExpress.XtraEditors.BaseControl)this.edtCtaFinPagJuro).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.edtCtaFinPagJuro).TabIndex = 2;
            ((DevExpress.XtraEditors.BaseEdit)this.edtCtaFinPagJuro).TabStop = false;
            ((System.Windows.Forms.Control)this.lkpCtaFinPagDesconto).Location = new System.Drawing.Point(70, 103);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagDesconto).Name = "lkpCtaFinPagDesconto";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpCtaFinPagDesconto.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) (-5)),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 1, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", (object) null, (DevExpress.Utils.SuperToolTip) null, (DevExpress.Utils.ToolTipAnchor) 0)
            });
            ((System.Windows.Forms.Control)this.lkpCtaFinPagDesconto).Size = new System.Drawing.Size(90, 20);
            ((DevExpress.XtraEditors.BaseControl)this.lkpCtaFinPagDesconto).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.lkpCtaFinPagDesconto).TabIndex = 10;
            ((DevExpress.XtraEditors.ButtonEdit)this.lkpCtaFinPagDesconto).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinPagDesconto_ButtonClick);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagDesconto).Validated += new System.EventHandler(this.lkpCtaFinPagDesconto_Validated);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagAcres).Location = new System.Drawing.Point(70, 77);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagAcres).Name = "lkpCtaFinPagAcres";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpCtaFinPagAcres.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) (-5)),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 1, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", (object) null, (DevExpress.Utils.SuperToolTip) null, (DevExpress.Utils.ToolTipAnchor) 0)
            });
            ((System.Windows.Forms.Control)this.lkpCtaFinPagAcres).Size = new System.Drawing.Size(90, 20);
            ((DevExpress.XtraEditors.BaseControl)this.lkpCtaFinPagAcres).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.lkpCtaFinPagAcres).TabIndex = 7;
            ((DevExpress.XtraEditors.ButtonEdit)this.lkpCtaFinPagAcres).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinPagAcres_ButtonClick);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagAcres).Validated += new System.EventHandler(this.lkpCtaFinPagAcres_Validated);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagMulta).Location = new System.Drawing.Point(70, 51);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagMulta).Name = "lkpCtaFinPagMulta";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpCtaFinPagMulta.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) (-5)),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 1, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", (object) null, (DevExpress.Utils.SuperToolTip) null, (DevExpress.Utils.ToolTipAnchor) 0)
            });
            ((System.Windows.Forms.Control)this.lkpCtaFinPagMulta).Size = new System.Drawing.Size(90, 20);
            ((DevExpress.XtraEditors.BaseControl)this.lkpCtaFinPagMulta).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.lkpCtaFinPagMulta).TabIndex = 4;
            ((DevExpress.XtraEditors.ButtonEdit)this.lkpCtaFinPagMulta).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinPagMulta_ButtonClick);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagMulta).Validated += new System.EventHandler(this.lkpCtaFinPagMulta_Validated);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagJuro).Location = new System.Drawing.Point(70, 25);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagJuro).Name = "lkpCtaFinPagJuro";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpCtaFinPagJuro.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) (-5)),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 1, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", (object) null, (DevExpress.Utils.SuperToolTip) null, (DevExpress.Utils.ToolTipAnchor) 0)
            });
            ((System.Windows.Forms.Control)this.lkpCtaFinPagJuro).Size = new System.Drawing.Size(90, 20);
            ((DevExpress.XtraEditors.BaseControl)this.lkpCtaFinPagJuro).StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            ((System.Windows.Forms.Control)this.lkpCtaFinPagJuro).TabIndex = 1;
            ((DevExpress.XtraEditors.ButtonEdit)this.lkpCtaFinPagJuro).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinPagJuro_ButtonClick);
            ((System.Windows.Forms.Control)this.lkpCtaFinPagJuro).Validated += new System.EventHandler(this.lkpCtaFinPagJuro_Validated);
            ((System.Windows.Forms.Control)this.labelControl19).Location = new System.Drawing.Point(7, 106);
            ((System.Windows.Forms.Control)this.labelControl19).Name = "labelControl19";
            ((System.Windows.Forms.Control)this.labelControl19).Size = new System.Drawing.Size(55, 13);
            ((System.Windows.Forms.Control)this.labelControl19).TabIndex = 9;
            ((System.Windows.Forms.Control)this.labelControl19).Text = "Desconto : ";
            ((System.Windows.Forms.Control)this.labelControl18).Location = new System.Drawing.Point(5, 80);
            ((System.Windows.Forms.Control)this.labelControl18).Name = "labelControl18";
            ((System.Windows.Forms.Control)this.labelControl18).Size = new System.Drawing.Size(58, 13);
            ((System.Windows.Forms.Control)this.labelControl18).TabIndex = 6;
            ((System.Windows.Forms.Control)this.labelControl18).Text = "Acréscimo : ";
            ((System.Windows.Forms.Control)this.labelControl17).Location = new System.Drawing.Point(7, 54);
            ((System.Windows.Forms.Control)this.labelControl17).Name = "labelControl17";
            ((System.Windows.Forms.Control)this.labelControl17).Size = new System.Drawing.Size(33, 13);
            ((System.Windows.Forms.Control)this.labelControl17).TabIndex = 3;
            ((System.Windows.Forms.Control)this.labelControl17).Text = "Multa :";
            ((System.Windows.Forms.Control)this.labelControl16).Location = new System.Drawing.Point(5, 28);
            ((System.Windows.Forms.Control)this.labelControl16).Name = "labelControl16";
            ((System.Windows.Forms.Control)this.labelControl16).Size = new System.Drawing.Size(28, 13);
            ((System.Windows.Forms.Control)this.labelControl16).TabIndex = 0;
            ((System.Windows.Forms.Control)this.labelControl16).Text = "Juro :";
            ((System.Windows.Forms.Control)this.grpCtaCtbPag).Controls.Add((System.Windows.Forms.Control)this.edtCtaCtbPagDesconto);
            ((System.Windows.Forms.Control)this.grpCtaCtbPag).Controls.Add((System.Windows.Forms.Control)this.edtCtaCtbPagDescAcres);
        }
    }
}
