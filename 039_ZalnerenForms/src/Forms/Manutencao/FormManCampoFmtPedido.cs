/*
 * Edits one CamposFmtpedido record, a field or text placed at a line and column of the format held
 * in formatopedido. The constructor binds every editor to bsCamposFmtPedido, which starts with a
 * blank entity that LoadKey replaces when the operation is not Insert. Before saving,
 * ValidateBeforeSave rejects positions outside 0–255 or already used. Save then inserts with a
 * newly generated Handle or updates the existing one. The Tipo radio group switches which name
 * editor and mask fields are shown.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManCampoFmtPedido : FormMan
    {
        /// <summary>
        /// Read by ValidaLinhaColuna to scope the duplicate check and copied into FpdHandle by
        /// Save.
        /// </summary>
        public Fmtpedido formatopedido
        {
            get;
            set;
        }

        public FormManCampoFmtPedido()
        {
            //Inicialização do Form
            InitializeComponent();

            // A blank entity gives the bindings a target from the start, so a new record has
            // Handle 0.
            bsCamposFmtPedido.DataSource = new CamposFmtpedido();

            rdgTipo.DataBindings.Add("EditValue", bsCamposFmtPedido, "Tipo");
            edtLinha.DataBindings.Add("EditValue", bsCamposFmtPedido, "Linha");
            edtColuna.DataBindings.Add("EditValue", bsCamposFmtPedido, "Coluna");
            lkpNome.DataBindings.Add("EditValue", bsCamposFmtPedido, "Nome");
            // Both name editors bind Nome and share one position; ConfigurarLayout hides lkpNome
            // for Texto, leaving edtNome in its place.
            edtNome.DataBindings.Add("EditValue", bsCamposFmtPedido, "Nome");
            edtMascara.DataBindings.Add("EditValue", bsCamposFmtPedido, "Mascara");
            chkImprimeFinal.DataBindings.Add("Checked", bsCamposFmtPedido, "Final");

            // Carrega dados nos lookups
            lkpNome.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListas("CAMPOS_FMTPEDIDO"), "Descricao", "Descricao");
        }

        protected override void LoadKey(Object value)
        {
            // On Insert the blank entity from the constructor is kept.
            if (Operation != OperationForm.Insert)
            {
                var campos = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CamposFmtpedido>((int)value);

                // If nothing is returned, the blank entity stays bound.
                if (campos != null)
                    bsCamposFmtPedido.DataSource = campos;
            }
        }

        protected override Boolean ValidateBeforeSave()
        {
            #region Validações em tela

            // Only runs when both positions are filled, so an empty line or column passes this
            // check.
            if (!String.IsNullOrEmpty(edtLinha.Text) && !String.IsNullOrEmpty(edtColuna.Text) && bsCamposFmtPedido.Count > 0)
            {
                // Values above 255 do not fit in a byte and are rejected. The current Handle, which is 0 for a
                // new record, is passed along with the position. A true result means the position
                // is taken.
                Byte linha, coluna;
                if (!Byte.TryParse(edtLinha.Text, out linha) || !Byte.TryParse(edtColuna.Text, out coluna))
                {
                    ControlMessage.ShowMessage("Linha e coluna devem estar entre 0 e 255.");

                    if (edtLinha.CanFocus)
                        edtLinha.Focus();

                    return false;
                }

                Boolean validaLC = new FormatoPedidoBLL().ValidaLinhaColuna(formatopedido, linha, coluna, (bsCamposFmtPedido.DataSource as CamposFmtpedido).Handle);

                if (validaLC)
                {
                    ControlMessage.ShowMessage("Já existe campo cadastrado para esta linha e coluna, por favor informe outra linha e coluna.");

                    if (edtLinha.CanFocus)
                        edtLinha.Focus();

                    return false;
                }
            }

            #endregion

            return true;
        }

        protected override Boolean Save()
        {
            (bsCamposFmtPedido.DataSource as CamposFmtpedido).FpdHandle = formatopedido;

            // Handle 0 marks a record not yet stored.
            if ((bsCamposFmtPedido.DataSource as CamposFmtpedido).Handle == 0)
            {
                try
                {
                    (bsCamposFmtPedido.DataSource as CamposFmtpedido).Handle = new HandleBLL().GeraHandle("CAMPOS_FMTPEDIDO", 1);

                    new EntityManagerBLL().InsertAutoTransaction(bsCamposFmtPedido.DataSource as CamposFmtpedido);
                }
                catch (Exception)
                {
                    (bsCamposFmtPedido.DataSource as CamposFmtpedido).Handle = 0;

                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(bsCamposFmtPedido.DataSource as CamposFmtpedido, (bsCamposFmtPedido.DataSource as CamposFmtpedido).Handle);
            }

            return true;
        }

        public void ConfigurarLayout(RadioGroup campo)
        {
            // A SelectedIndex of -1 matches neither branch and leaves visibility unchanged.
            if (campo.SelectedIndex == 0)
            {
                lkpNome.Visible = true;

                lblMascara.Visible = true;
                edtMascara.Visible = true;
            }

            if (campo.SelectedIndex == 1)
            {
                lkpNome.Visible = false;

                lblMascara.Visible = false;
                edtMascara.Visible = false;
            }
        }

        #region Eventos do Form

        private void FormManCampoFmtPedido_Load(object sender, EventArgs e)
        {
            #region Campo opção

            // Valor Padrão
            if (rdgTipo.SelectedIndex == -1)
            {
                (bsCamposFmtPedido.DataSource as CamposFmtpedido).Tipo = "C";
                // Setting the index raises SelectedIndexChanged, which applies the layout for
                // Campo.
                rdgTipo.SelectedIndex = 0;
            }

            #endregion
        }

        private void rdgTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigurarLayout(rdgTipo);
        }

        private void edtLinha_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Code 08 is backspace, kept so digits can be erased. Text that arrives without key
            // presses is still checked by TryParse in ValidateBeforeSave.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 08)
                e.Handled = true;
        }

        private void edtColuna_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-backspace filter as edtLinha.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 08)
                e.Handled = true;
        }

        #endregion
    }
}
