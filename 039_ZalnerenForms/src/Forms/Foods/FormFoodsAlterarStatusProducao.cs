/*
 * Dialog that moves one or more orders to a new production status picked from a lookup list.
 * Callers fill the order list through either AddPedidoNaLista overload before the form is shown,
 * because the Shown handler reads the first order to display its current status. On save, each
 * order whose web record has an origin containing "ifood merchant" first gets the matching iFood
 * notification, chosen by comparing the new status code with the codes configured on its
 * integration. The production status is then updated locally. A failed notification aborts the
 * loop and closes the dialog with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
	public class FormFoodsAlterarStatusProducao : Zalneren.Forms.FormBase
	{
		/// <summary>
		/// Filled by callers before Show and read by both the Shown handler and the save loop.
		/// </summary>
		private List<Entity.GPedidos> _listPedidos;
		private Integracao.Foods.Solucoes.AbstractGerenciador _iGerenciador;

		protected DevExpress.XtraEditors.PanelControl panelControlBarra;
		public DevExpress.XtraEditors.SimpleButton btnSalvar;
		public DevExpress.XtraEditors.SimpleButton btnSair;
		private DevExpress.XtraEditors.LabelControl lblStatusAtual;
		private DevExpress.XtraEditors.TextEdit edtStatusAtual;
		private DevExpress.XtraEditors.LabelControl lblStatusNovo;
		private DevExpress.XtraEditors.LookUpEdit lkpStatusNovo;
		private System.ComponentModel.IContainer components = null;

		public FormFoodsAlterarStatusProducao()
		{
			InitializeComponent();

			// The lookup shows Descricao and returns Codigo as its EditValue.
			Nucleo.Forms.Util.LookUpEditExtensions.SetDataSource<Entity.FoodsStatus>(lkpStatusNovo, new BLL.FoodsStatusBLL().ListFoodsStatus(), "Descricao", "Codigo");

			_listPedidos = new List<Entity.GPedidos>();
		}

		public void AddPedidoNaLista(Entity.GPedidos gPedido)
		{
			_listPedidos.Add(gPedido);
		}

		/// <summary>
		/// Each id is loaded through PedidoBLL and appended in list order, so a repeated id adds
		/// the order twice.
		/// </summary>
		public void AddPedidoNaLista(List<int> lista)
		{
			foreach (var pedido in lista)
			{
				var gPedido = new BLL.PedidoBLL().LoadPedido(pedido);
				_listPedidos.Add(gPedido);
			}
		}

		private void FormFoodsAlterarStatusProducao_Shown(object sender, EventArgs e)
		{
			// Requires at least one order in the list. Only the first order's status is displayed,
			// even when several orders were added.
			var foodsStatus = new BLL.FoodsStatusBLL().getFoodsStatusPorCodigo(Convert.ToInt32(_listPedidos[0].StatusProducao));
			edtStatusAtual.Text = ((foodsStatus != null) ? foodsStatus.Descricao : "");
			lkpStatusNovo.Focus();
		}

		private bool ValidarCampos()
		{
			if (lkpStatusNovo.EditValue == null || lkpStatusNovo.EditValue.ToString() == "")
			{
				Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Novo Status"));
				if (lkpStatusNovo.CanFocus)
					lkpStatusNovo.Focus();
				return false;
			}

			// Compares display texts rather than codes.
			if (edtStatusAtual.Text == lkpStatusNovo.Text)
			{
				Zalneren.Forms.Controls.ControlMessage.ShowMessage("O Novo Status não pode ser igual ao Status Atual.");
				if (lkpStatusNovo.CanFocus)
					lkpStatusNovo.Focus();
				return false;
			}

			return true;
		}

		private void btnSalvar_Click(object sender, EventArgs e)
		{
			if (ValidarCampos())
			{
				try
				{
					// The chosen status is looked up again by its description text, not by the
					// lookup's EditValue.
					var oStatus = new BLL.FoodsStatusBLL().getFoodsStatusPorDescricao(lkpStatusNovo.Text);
					var oEntityManagerBLL = new BLL.EntityManagerBLL();

					foreach (var pedido in _listPedidos)
					{
						var _pedidoWeb = oEntityManagerBLL.Consultar<Entity.WebPedido>(x => x.GpeHandle == pedido.Handle).FirstOrDefault();

						if (_pedidoWeb != null && _pedidoWeb.OrigemIntegracao.ToLower().Contains("ifood merchant"))
						{
							// The origin text is split on '|' and the second segment is the
							// integration handle, so "iFood Merchant|12" yields 12.
							var handleIntegracao = Convert.ToInt32(_pedidoWeb.OrigemIntegracao.Split('|')[1]);
							var integracao = oEntityManagerBLL.Consultar<Entity.Integracoes>(x => x.TipoIntegracao.Equals("Ifood Merchant") && x.Handle == handleIntegracao).FirstOrDefault();

							_iGerenciador = new Integracao.Foods.Solucoes.iFood.Gerenciador(integracao);

							// The three checks are independent. If one code is configured for more
							// than one event, each matching notification is sent in this order.
							if (integracao != null && integracao.HandleFoodsStatusSaiuEntrega == oStatus.Codigo)
							{
								var retorno = _iGerenciador.InformarQuePedidoSaiuParaEntrega(pedido.Handle);
								if (!retorno.Sucesso)
									throw new Exception(retorno.Mensagem);
							}

							if (integracao != null && integracao.HandleFoodsStatusEntregue == oStatus.Codigo)
							{
								var retorno = _iGerenciador.InformarQuePedidoFoiEntregue(pedido.Handle);
								if (!retorno.Sucesso)
									throw new Exception(retorno.Mensagem);
							}

							if (integracao != null && integracao.HandleFoodsStatusRetirar == oStatus.Codigo)
							{
								var retorno = _iGerenciador.InformarQuePedidoEstaProntoParaRetirada(pedido.Handle);
								if (!retorno.Sucesso)
									throw new Exception(retorno.Mensagem);
							}

						}
						// Runs for every order, including ones without iFood integration, and only
						// after that order's notifications succeed.
						new BLL.FoodsBLL().AtualizarStatusProducaoPedido(pedido, oStatus.Codigo, GlobalUsuario.Usuario.Login, GlobalUsuario.getImpressoraExtratoUsuario());
					}

					DialogResult = DialogResult.OK;
					Close();
				}
				catch (Exception ex)
				{
					// Orders processed before the failure keep their new status.
					Zalneren.Forms.Controls.ControlMessage.ShowMessageError(ex.Message);
					DialogResult = DialogResult.Cancel;
					Close();
				}
			}
		}

		private void btnSair_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FormFoodsAlterarStatusProducao_KeyDown(object sender, KeyEventArgs e)
		{
			// The F3 and F6 shortcuts match the button captions. Focus moves to the button before
			// its handler runs.
			if (e.KeyCode == Keys.F3)
			{
				btnSalvar.Focus();
				btnSalvar_Click(sender, e);
			}

			if (e.KeyCode == Keys.F6)
			{
				btnSair.Focus();
				btnSair_Click(sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
			this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
			this.btnSair = new DevExpress.XtraEditors.SimpleButton();
			this.lblStatusAtual = new DevExpress.XtraEditors.LabelControl();
			this.edtStatusAtual = new DevExpress.XtraEditors.TextEdit();
			this.lblStatusNovo = new DevExpress.XtraEditors.LabelControl();
			this.lkpStatusNovo = new DevExpress.XtraEditors.LookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtStatusAtual.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpStatusNovo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseFont = true;
			this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
			this.styleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlBarra.Controls.Add(this.btnSalvar);
			this.panelControlBarra.Controls.Add(this.btnSair);
			this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 83);
			this.panelControlBarra.Name = "panelControlBarra";
			this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlBarra.Size = new System.Drawing.Size(295, 36);
			this.panelControlBarra.TabIndex = 2;
			this.panelControlBarra.TabStop = true;
			// 
			// btnSalvar
			// 
			this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSalvar.Appearance.Options.UseFont = true;
			this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
			this.btnSalvar.Location = new System.Drawing.Point(110, 5);
			this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
			this.btnSalvar.Name = "btnSalvar";
			this.btnSalvar.Size = new System.Drawing.Size(90, 26);
			this.btnSalvar.TabIndex = 0;
			this.btnSalvar.Tag = "-1";
			this.btnSalvar.Text = "F3 - Salvar";
			this.btnSalvar.ToolTip = "Confirmar manutenções";
			this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
			// 
			// btnSair
			// 
			this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSair.Appearance.Options.UseFont = true;
			this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
			this.btnSair.Location = new System.Drawing.Point(200, 5);
			this.btnSair.Margin = new System.Windows.Forms.Padding(0);
			this.btnSair.Name = "btnSair";
			this.btnSair.Size = new System.Drawing.Size(90, 26);
			this.btnSair.TabIndex = 1;
			this.btnSair.Tag = "-1";
			this.btnSair.Text = "F6 - Sair";
			this.btnSair.ToolTip = "Sair / Cancelar";
			this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
			// 
			// lblStatusAtual
			// 
			this.lblStatusAtual.Location = new System.Drawing.Point(17, 26);
			this.lblStatusAtual.Name = "lblStatusAtual";
			this.lblStatusAtual.Size = new System.Drawing.Size(66, 13);
			this.lblStatusAtual.TabIndex = 4;
			this.lblStatusAtual.Text = "Status Atual :";
			// 
			// edtStatusAtual
			// 
			this.edtStatusAtual.Location = new System.Drawing.Point(90, 22);
			this.edtStatusAtual.Name = "edtStatusAtual";
			this.edtStatusAtual.Properties.ReadOnly = true;
			this.edtStatusAtual.Size = new System.Drawing.Size(185, 20);
			this.edtStatusAtual.StyleController = this.styleController;
			this.edtStatusAtual.TabIndex = 5;
			this.edtStatusAtual.TabStop = false;
			// 
			// lblStatusNovo
			// 
			this.lblStatusNovo.Location = new System.Drawing.Point(17, 52);
			this.lblStatusNovo.Name = "lblStatusNovo";
			this.lblStatusNovo.Size = new System.Drawing.Size(66, 13);
			this.lblStatusNovo.TabIndex = 6;
			this.lblStatusNovo.Text = "Novo Status :";
			// 
			// lkpStatusNovo
			// 
			this.lkpStatusNovo.Location = new System.Drawing.Point(90, 48);
			this.lkpStatusNovo.Name = "lkpStatusNovo";
			this.lkpStatusNovo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpStatusNovo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
			this.lkpStatusNovo.Properties.DisplayMember = "Descricao";
			this.lkpStatusNovo.Properties.NullText = "";
			this.lkpStatusNovo.Properties.ShowHeader = false;
			this.lkpStatusNovo.Properties.ValueMember = "Codigo";
			this.lkpStatusNovo.Size = new System.Drawing.Size(185, 20);
			this.lkpStatusNovo.StyleController = this.styleController;
			this.lkpStatusNovo.TabIndex = 7;
			// 
			// FormFoodsAlterarStatusProducao
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(295, 119);
			this.Controls.Add(this.lblStatusAtual);
			this.Controls.Add(this.edtStatusAtual);
			this.Controls.Add(this.lblStatusNovo);
			this.Controls.Add(this.lkpStatusNovo);
			this.Controls.Add(this.panelControlBarra);
			this.Name = "FormFoodsAlterarStatusProducao";
			this.Text = "Alterar Status Produção";
			this.Shown += new System.EventHandler(this.FormFoodsAlterarStatusProducao_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsAlterarStatusProducao_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edtStatusAtual.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpStatusNovo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
