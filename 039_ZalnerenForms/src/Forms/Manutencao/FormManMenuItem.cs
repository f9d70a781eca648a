/*
 * Maintenance form for one Menuitem record, whose instance lives in bsMenuItem and is shared by
 * every method. The constructor binds each editor to that entity and fills the screen lookup.
 * LoadKey swaps in a stored record, and Save inserts it (zero handle) or updates it. AfterPersist
 * returns the record's handle. The screen reference is bound one-way, so it reaches the entity
 * only through lkpTela_Validated.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Form de manutenção para a entitade Menuitem
    /// </summary>
    public partial class FormManMenuItem : FormMan
    {
        public FormManMenuItem()
        {
            InitializeComponent();

            // Criando a nova entidade e colocando no BindingSource com o nome bsMenuItem
            this.bsMenuItem.DataSource = new Menuitem();

            this.edtClassificacao.DataBindings.Add("EditValue", bsMenuItem, "Classificacao");
            this.chkAtivo.DataBindings.Add("Checked", bsMenuItem, "Ativo");
            this.chkAtalho.DataBindings.Add("Checked", bsMenuItem, "Atalho");
            this.edtDescricao.DataBindings.Add("EditValue", bsMenuItem, "Descricao");
            // DataSourceUpdateMode.Never makes the lookup only display Htela.Handle; picking a
            // screen never writes back through this binding, which is why lkpTela_Validated
            // assigns the whole Tela object.
            this.lkpTela.DataBindings.Add("EditValue", bsMenuItem, "Htela.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);           
            this.edtCaminhoImagem.DataBindings.Add("EditValue", bsMenuItem, "Image");
            this.edtModeloTela.DataBindings.Add("EditValue", bsMenuItem, "Modelotela");           
            this.edtTextoTela.DataBindings.Add("EditValue", bsMenuItem, "Textotela");
            this.edtPathExecutar.DataBindings.Add("EditValue", bsMenuItem, "PathExecutar");
            this.edtPathExecutarParametros.DataBindings.Add("EditValue", bsMenuItem, "PathExecutarParametros");

            this.edtVisibilidade.DataBindings.Add("EditValue", bsMenuItem, "Visibilidade");

            // The lookup shows Descricao and keeps Handle as its value, matching the Htela.Handle
            // binding above.
            lkpTela.SetDataSource(new EntityManagerBLL().List<Tela>(), "Descricao", "Handle");
            
        }

        protected override bool Save()
        {
            string classificacao = !string.IsNullOrEmpty(this.edtClassificacao.Text) ? this.edtClassificacao.Text : "";
            // The items sharing the typed classification are fetched before branching but are used
            // only on the update path, to cascade an inactivation.
            IList<Menuitem> l = new MenuItemBLL().MenuItemPorClassificacao(classificacao);

            // A zero handle takes the insert path; any other handle updates the existing row.
            if ((this.bsMenuItem.DataSource as Menuitem).Handle == 0)
            {
                // The generated number is divided by ten and reduced by one, so a returned 50
                // yields handle 4. New items are also attached to the menu with handle 3.
                var handle = new HandleBLL().GeraHandle("MenuItem", 1) / 10 - 1;
                (this.bsMenuItem.DataSource as Menuitem).Handle = handle;
                
                (this.bsMenuItem.DataSource as Menuitem).Hmenu = new Zalneren.Entity.Menu { Handle = 3 };
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().InsertAutoTransaction((this.bsMenuItem.DataSource as Menuitem));
                return true;
            }
            else
            {
                new EntityManagerBLL().Clear();
                // The confirmation is offered only when Ativo is unchecked and the list came back
                // non-null. Declining it still saves this item with its unchecked state.
                if(!chkAtivo.Checked && l != null)
                {
                    var msg = ControlMessage.ShowMessageConfirmation("Deseja Inativar todos os menus filhos da classificação : " + classificacao + " ? ");
                    if (msg)
                        new MenuItemBLL().AtivarInativarItensMenu(l, this.chkAtivo.Checked);
                }
                new EntityManagerBLL().UpdateAutoTransaction((this.bsMenuItem.DataSource as Menuitem), (this.bsMenuItem.DataSource as Menuitem).Handle);
                return true;
            }
        }

        protected override void LoadKey(object value)
        {
            // The key must arrive as a boxed int, or the cast throws.
            Menuitem MenuItem = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Menuitem>((int)value);
            this.bsMenuItem.DataSource = MenuItem;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the handle generated in Save.
            return (this.bsMenuItem.DataSource as Menuitem).Handle;
        }

        private void lkpTela_Validated(object sender, EventArgs e)
        {
            (this.bsMenuItem.DataSource as Menuitem).Htela = this.lkpTela.GetSelectedObject<Tela>();
        }

        private void lkpTela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (var frm = new FormPesTela())
                {
                    frm.ShowDialog();
                    // When donotlookup is set, nothing is read from the search form and the lookup
                    // keeps its value.
                    object handle = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) this.lkpTela.Text = handle.ToString();
                }
                // Htela changes only in lkpTela_Validated, so a screen chosen here reaches the
                // entity when the lookup is validated.
                this.lkpTela.Focus();
            }
        }

        private void edtCaminhoImagem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (var fOpn = new OpenFileDialog
                {
                    Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png"
                })
                {
                    var drOpn = fOpn.ShowDialog();
                    if (drOpn != System.Windows.Forms.DialogResult.Cancel) {
                        // Only the file name is kept, with no directory: picking C:\img\menu.png
                        // stores menu.png.
                        var path = Path.GetFileName(fOpn.FileName);
                        this.edtCaminhoImagem.Text = path;
                        (this.bsMenuItem.DataSource as Menuitem).Image = path;
                    }
                }
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.edtCaminhoImagem.Text = string.Empty;
                var Menu = this.bsMenuItem.DataSource as Menuitem;
                // The Delete button clears both the editor text and the entity's Image.
                if (Menu != null) Menu.Image = null;
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // Fields are checked in order, Classificação then Descrição. The first empty one shows
            // its message, takes focus when it can, and stops the save.
            if (string.IsNullOrEmpty(this.edtClassificacao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Classificação"));
                if (this.edtClassificacao.CanFocus) this.edtClassificacao.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.edtDescricao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Descrição"));
                if (this.edtDescricao.CanFocus) this.edtDescricao.Focus();
                return false;
            }
            return true;
        }
    }
}
