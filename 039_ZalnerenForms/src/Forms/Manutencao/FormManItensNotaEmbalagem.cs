/*
 * Edits one packaging record that belongs to the note item in `_item`, with the editors bound to a
 * single ItensNotaEmbalagem held in bsEmbalagens. The constructor fills the material lookup, binds
 * the fields and sets not-empty rules. LoadKey swaps in a stored record for edits, while on insert
 * the Load handler seeds quantity, volume and lot from the public fields. Save inserts or updates
 * the record and mirrors it into `_item.Embalagens`, and AfterPersist hands back its handle.
 * `_item` must be set before Save runs, and the seed fields before the form loads.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManItensNotaEmbalagem : Zalneren.Forms.FormMan
	{
		public ItensNota _item;
		public decimal _quantidade;
		public decimal _volume;
		public string _loteEstoque;
		public FormManItensNotaEmbalagem()
		{
			InitializeComponent();

			LookUpEditExtensions.SetDataSource<Zalneren.Entity.TradeListas>(lkpTipoMaterial, new Zalneren.BLL.FuncoesBLL().getTradeListasOrderByValor("SIAGRO_EMBALAGEM"), "Descricao", "Valor");

			// A blank entity gives the bindings below a target. LoadKey replaces it when an
			// existing record is opened.
			this.bsEmbalagens.DataSource = new ItensNotaEmbalagem();

			rdgLavavel.DataBindings.Add("EditValue", bsEmbalagens, "Lavavel");
			edtQtdEmbalagem.DataBindings.Add("EditValue", bsEmbalagens, "QtdEmbalagem");
            edtVolQuantidade.DataBindings.Add("EditValue", bsEmbalagens, "Volume");
			lkpTipoMaterial.DataBindings.Add("EditValue", bsEmbalagens, "TipoMaterial");
            edtLote.DataBindings.Add("EditValue", bsEmbalagens, "Lote");

			this.dxValidationProvider.SetValidationRule(this.edtQtdEmbalagem, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.rdgLavavel, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtLote, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.lkpTipoMaterial, ValidationRuleNotEmpty);
		}
        

		protected override void LoadKey(object value)
		{
			// The key is unboxed as int, so a key of another boxed type throws. Zero or a negative
			// key keeps the blank entity.
			if ((int)value > 0)
				bsEmbalagens.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ItensNotaEmbalagem>((int)value);
		}

		protected override bool Save()
		{
            // A handle of 0 marks a record not yet stored, so it takes the insert path.
            if ((bsEmbalagens.DataSource as ItensNotaEmbalagem).Handle == 0)
            {
                try
                {
                    int codigoSequencial = 0;
                    // The next sequence number is the item's highest existing one plus 1. For
                    // example, stored numbers 1, 2 and 4 give 5, and no stored rows give 1.
                    List<ItensNotaEmbalagem> embalagens = new List<ItensNotaEmbalagem>(managerBll.Consultar<ItensNotaEmbalagem>(c => c.INO_HANDLE.Handle == _item.Handle));
                    if (embalagens != null && embalagens.Count > 0)
                        codigoSequencial = embalagens.Max(m => m.CodigoSequencial) + 1;
                    else
                        codigoSequencial = 1;

                    // The parent link is set only when the item itself already has a handle.
                    if (_item.Handle > 0)
                        (bsEmbalagens.DataSource as ItensNotaEmbalagem).INO_HANDLE = _item;

                    (bsEmbalagens.DataSource as ItensNotaEmbalagem).CodigoSequencial = codigoSequencial;

                    new EntityManagerBLL().InsertAutoTransaction(bsEmbalagens.DataSource as ItensNotaEmbalagem);

                    if (_item.Embalagens == null)
                        _item.Embalagens = new List<ItensNotaEmbalagem>();

                    _item.Embalagens.Add(bsEmbalagens.DataSource as ItensNotaEmbalagem);
                }
                catch (Exception)
                {
                    (bsEmbalagens.DataSource as ItensNotaEmbalagem).Handle = 0;
                    // The handle is reset first so that a retry still takes the insert path. The
                    // original exception then propagates.
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(bsEmbalagens.DataSource as ItensNotaEmbalagem, (bsEmbalagens.DataSource as ItensNotaEmbalagem).Handle);

                if (_item.Embalagens == null)
                    _item.Embalagens = new List<ItensNotaEmbalagem>();

                // Only the list entry whose handle matches is refreshed. If none matches, the list
                // stays as it was.
                foreach (ItensNotaEmbalagem det in _item.Embalagens)
                {
                    if (det.Handle == (bsEmbalagens.DataSource as ItensNotaEmbalagem).Handle)
                    {
                        det.CodigoSequencial = (bsEmbalagens.DataSource as ItensNotaEmbalagem).CodigoSequencial;
                        det.Lavavel = (bsEmbalagens.DataSource as ItensNotaEmbalagem).Lavavel;
                        det.QtdEmbalagem = (bsEmbalagens.DataSource as ItensNotaEmbalagem).QtdEmbalagem;
                        det.Volume = (bsEmbalagens.DataSource as ItensNotaEmbalagem).Volume;
                         det.TipoMaterial = (bsEmbalagens.DataSource as ItensNotaEmbalagem).TipoMaterial;
                         det.Lote = (bsEmbalagens.DataSource as ItensNotaEmbalagem).Lote;
                    }
                }
            }
			return true;
		}

		private void edtCodigo_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace (char 8) pass; every other key is swallowed.
			if (!Char.IsDigit(e.KeyChar) && !(e.KeyChar == 8))
				e.Handled = true;
		}
        
		protected override object AfterPersist()
		{
			return (bsEmbalagens.DataSource as ItensNotaEmbalagem).Handle;
		}

        private void FormManItensNotaEmbalagem_Load(object sender, EventArgs e)
        {
            // The seed values go to both the editors and the entity. The quantity cast truncates,
            // so 2.7 becomes 2.
            if (Operation == OperationForm.Insert)
            {
                edtQtdEmbalagem.EditValue = _quantidade;
                edtVolQuantidade.EditValue = _volume;
                edtLote.EditValue = _loteEstoque;

                (bsEmbalagens.DataSource as ItensNotaEmbalagem).QtdEmbalagem = (int)_quantidade;
                (bsEmbalagens.DataSource as ItensNotaEmbalagem).Volume = _volume;
                 (bsEmbalagens.DataSource as ItensNotaEmbalagem).Lote = _loteEstoque;
            }
        }
    }
}
