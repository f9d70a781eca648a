/*
 * Edits one Grupos3 record on a DevExpress form, with every editor bound through the single
 * BindingSource bsReferencia. Plain fields bind both ways. The related-entity combo boxes bind
 * with DataSourceUpdateMode.Never, so they only display text; each combo's Leave handler resolves
 * the typed text through a lookup helper and assigns the entity object itself. Each combo's Plus
 * button opens a search dialog and writes the chosen handle into the text, then puts focus back so
 * that the Leave handler can resolve it later. LoadKey swaps in a stored record, Save inserts or
 * updates depending on whether Handle is 0, and AfterPersist hands back the resulting handle.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
  /// <summary>
  /// Only the FormMan hooks LoadKey, Save and AfterPersist are overridden here; the validation
  /// provider, the style controller, the validation rules and the panels come from the base form.
  /// </summary>
  public class FormManReferencias : FormMan
  {

    #region Constructors

    public FormManReferencias()
    {
      this.InitializeComponent();
      // The form starts on a fresh Grupos3, so Save takes the insert branch for as long as that
      // object's Handle stays 0.
      this.bsReferencia.DataSource = new Grupos3();
      // These bindings use the default update mode, so whatever is typed into the box is written
      // back to the current Grupos3 when the binding pushes its value.
      this.edtCodigo.DataBindings.Add("EditValue", this.bsReferencia, "Codigo");
      this.edtNome.DataBindings.Add("EditValue", this.bsReferencia, "Nome");
      this.edtNome2.DataBindings.Add("EditValue", this.bsReferencia, "Nome2");
      this.edtReduzido.DataBindings.Add("EditValue", this.bsReferencia, "Reduzido");
      this.chkInativo.DataBindings.Add("Checked", this.bsReferencia, "Inativo");
      this.chkUtilizaGrade.DataBindings.Add("Checked", this.bsReferencia, "UtilizaGrade");
      this.rdgServico.DataBindings.Add("EditValue", this.bsReferencia, "Tipo");
      // With DataSourceUpdateMode.Never the path CleHandle.Handle_Descricao is only read for
      // display; typing in the combo never changes the entity, and lkpColecoes_Leave assigns
      // CleHandle instead.
      this.lkpColecoes.DataBindings.Add("EditValue", this.bsReferencia, "CleHandle.Handle_Descricao",true,DataSourceUpdateMode.Never);
      this.lkpGrupos1.DataBindings.Add("EditValue", this.bsReferencia, "Gr1Handle.Handle_Nome", true,DataSourceUpdateMode.Never);
      this.lkpGrupos2.DataBindings.Add("EditValue", this.bsReferencia, "Gr2Handle.Handle_Nome", true,DataSourceUpdateMode.Never);
      this.lkpGrupos6.DataBindings.Add("EditValue", this.bsReferencia, "Gr6Handle.Handle_Nome", true,DataSourceUpdateMode.Never);
      this.lkpLinhasMateriais.DataBindings.Add("EditValue", this.bsReferencia, "LinmHandle.Handle_Descricao", true,DataSourceUpdateMode.Never);
      // The unit box works the same way and only displays the related entity's text.
      this.lkpUnidades.DataBindings.Add("EditValue", this.bsReferencia, "UniHandle.Handle_Sigla", true,DataSourceUpdateMode.Never);
      // The three spin editors bind the numeric values both ways; the designer caps each at
      // 999999999 and formats them with N02.
      this.edtPrecoValor.DataBindings.Add("EditValue", this.bsReferencia, "PrecoValor");
      this.edtVenda_Valor.DataBindings.Add("EditValue", this.bsReferencia, "VendaValor");
      this.edtCusto_Valor.DataBindings.Add("EditValue", this.bsReferencia, "CustoValor");
      // The dates are bound too, but Save recomputes all three from the editor text before
      // persisting, so an emptied box ends up as null.
      this.edtPrecoData.DataBindings.Add("EditValue", this.bsReferencia, "PrecoData");
      this.edtCustoData.DataBindings.Add("EditValue", this.bsReferencia, "CustoData");
      this.edtVendaData.DataBindings.Add("EditValue", this.bsReferencia, "VendaData");
      this.lkpMarca.DataBindings.Add("EditValue", this.bsReferencia, "MarHandle.Handle_Descricao", true,DataSourceUpdateMode.Never);
      this.lkpGrade.DataBindings.Add("EditValue", this.bsReferencia, "GraHandle.Handle_Descricao", true,DataSourceUpdateMode.Never);

      // Only these eight controls get a rule; Nome2, Reduzido, Marca, Linhas Materiais, Unidade,
      // the prices and the dates can be left empty.
      this.dxValidationProvider.SetValidationRule(this.edtCodigo, ValidationRuleNotEmpty);
      this.dxValidationProvider.SetValidationRule(this.edtNome, ValidationRuleNotEmpty);
      this.dxValidationProvider.SetValidationRule(this.rdgServico, ValidationRuleNotSelected);
      this.dxValidationProvider.SetValidationRule(this.lkpGrade, ValidationRuleNotEmpty);
      this.dxValidationProvider.SetValidationRule(this.lkpColecoes, ValidationRuleNotEmpty);
      this.dxValidationProvider.SetValidationRule(this.lkpGrupos1, ValidationRuleNotEmpty);
      this.dxValidationProvider.SetValidationRule(this.lkpGrupos2, ValidationRuleNotEmpty);
      this.dxValidationProvider.SetValidationRule(this.lkpGrupos6, ValidationRuleNotEmpty);
    }

    #endregion

    #region Methods

    /// <summary>
    /// The key must be a boxed int, or the cast throws InvalidCastException before anything is
    /// loaded.
    /// </summary>
    protected override void LoadKey(object value)
    {
      EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

      Grupos3 grupos3 = (entityManagerBLL).LoadAbortarRegistroNaoExiste<Grupos3>(((int)value));

      // Replacing DataSource rebinds every binding made in the constructor to the loaded object,
      // and the Leave handlers and Save then work on that same instance.
      this.bsReferencia.DataSource = grupos3;

    }

    /// <summary>
    /// Dates are taken from the editor text first: empty text gives null, anything else gives the
    /// editor's DateTime. Then the Handle decides between insert and update, and any exception from
    /// the business layer propagates to the caller.
    /// </summary>
    protected override bool Save()
    {

			(this.bsReferencia.DataSource as Grupos3).CustoData = string.IsNullOrEmpty(this.edtCustoData.Text) ? (DateTime?)null : this.edtCustoData.DateTime;

			(this.bsReferencia.DataSource as Grupos3).PrecoData = string.IsNullOrEmpty(this.edtPrecoData.Text) ? (DateTime?)null : this.edtPrecoData.DateTime;

			(this.bsReferencia.DataSource as Grupos3).VendaData = string.IsNullOrEmpty(this.edtVendaData.Text) ? (DateTime?)null : this.edtVendaData.DateTime;

      // Handle 0 marks a record that has not been stored yet. For example, a new record with
      // Handle 0 gets a handle from GeraHandle("Grupos3", 1) and is then inserted; a loaded record
      // with Handle 42 is updated under key 42.
      if ((this.bsReferencia.DataSource as Grupos3).Handle == 0)
      {
        // If generating the handle or inserting fails, Handle is put back to 0, so that the next
        // Save tries an insert again instead of updating a row that was never written.
        try
        {
          (this.bsReferencia.DataSource as Grupos3).Handle = new HandleBLL().GeraHandle("Grupos3", 1);
          (new EntityManagerBLL()).InsertAutoTransaction((this.bsReferencia.DataSource as Grupos3));
        }
        catch (System.Exception)
        {
          (this.bsReferencia.DataSource as Grupos3).Handle = 0;
          // A bare throw rethrows the original exception with its stack trace after the Handle has
          // been reset.
          throw;
        }
      }
      else
        (new EntityManagerBLL()).UpdateAutoTransaction((this.bsReferencia.DataSource as Grupos3),(this.bsReferencia.DataSource as Grupos3).Handle);
      // True is returned only when no exception was thrown; failures never return false.
      return true;
    }

    /// <summary>
    /// After an insert this is the handle that GeraHandle produced, and after an update it is the
    /// handle of the loaded record.
    /// </summary>
    protected override object AfterPersist()
    {
      return (this.bsReferencia.DataSource as Grupos3).Handle;
    }

    /// <summary>
    /// Runs only while the combo is enabled and editable. When the lookup finds a Grupos1, the text
    /// is normalised to its Handle_Nome and the object is stored in Gr1Handle, which the
    /// display-only binding cannot do. When the lookup returns null, Gr1Handle keeps its previous
    /// value.
    /// </summary>
    private void lkpGrupos1_Leave(object sender, EventArgs e)
    {
      if ((lkpGrupos1.Enabled & !lkpGrupos1.Properties.ReadOnly))
      {
        // The helper receives the combo itself and the property name to match, Handle_Nome.
        Grupos1 grupos1 = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1, "Handle_Nome");
        if (grupos1 != null)
        {
          this.lkpGrupos1.Text = grupos1.Handle_Nome;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.Gr1Handle = grupos1;
        }
      }
    }

    /// <summary>
    /// Same pattern as lkpGrupos1_Leave, assigning a Grupos2 to Gr2Handle.
    /// </summary>
    private void lkpGrupos2_Leave(object sender, EventArgs e)
    {
      if ((lkpGrupos2.Enabled & !lkpGrupos2.Properties.ReadOnly))
      {
        Grupos2 grupos2 = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2, "Handle_Nome");
        if (grupos2 != null)
        {
          this.lkpGrupos2.Text = grupos2.Handle_Nome;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.Gr2Handle = grupos2;
        }
      }
    }

    /// <summary>
    /// Same pattern as lkpGrupos1_Leave, assigning a Grupos6 to Gr6Handle.
    /// </summary>
    private void lkpGrupos6_Leave(object sender, EventArgs e)
    {
      if ((lkpGrupos6.Enabled & !lkpGrupos6.Properties.ReadOnly))
      {
        Grupos6 grupos6 = LookupGrupos.LookupGrupos6HandleNome<Grupos6>(lkpGrupos6, "Handle_Nome");
        if (grupos6 != null)
        {
          this.lkpGrupos6.Text = grupos6.Handle_Nome;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.Gr6Handle = grupos6;
        }
      }
    }

    /// <summary>
    /// Same pattern, matching on Handle_Descricao and assigning LinmHandle.
    /// </summary>
    private void lkpLinhasMateriais_Leave(object sender, EventArgs e)
    {
      if ((lkpLinhasMateriais.Enabled & !lkpLinhasMateriais.Properties.ReadOnly))
      {
        LinhasMateriais linhasMateriais = LookupLinhasMateriais.LookupLinhasMateriaisHandleDescricao<LinhasMateriais>(lkpLinhasMateriais, "Handle_Descricao");
        if (linhasMateriais != null)
        {
          this.lkpLinhasMateriais.Text = linhasMateriais.Handle_Descricao;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.LinmHandle = linhasMateriais;
        }
      }
    }

    /// <summary>
    /// Same pattern, but the match is on Handle_Sigla, which is the property the constructor
    /// binding displays, and the result goes into UniHandle.
    /// </summary>
    private void lkpUnidades_Leave(object sender, EventArgs e)
    {
      if ((lkpUnidades.Enabled & !lkpUnidades.Properties.ReadOnly))
      {
        Unidades unidades = LookupUnidades.LookupUnidadesHandleDescricao<Unidades>(lkpUnidades, "Handle_Sigla");
        if (unidades != null)
        {
          this.lkpUnidades.Text = unidades.Handle_Sigla;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.UniHandle = unidades;
        }
      }
    }

    /// <summary>
    /// Only the Plus button reacts, whether it is clicked or triggered by its F5 shortcut; the
    /// Combo button falls through. The search dialog is shown modally and disposed by the using
    /// block.
    /// </summary>
    private void lkpUnidades_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesUnidades form = new FormPesUnidades())
        {
          form.ShowDialog();
          // When the dialog sets donotlookup, its selection is ignored; otherwise the value of the
          // "handle" column is read.
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          // A null result leaves the current text untouched, so cancelling the dialog keeps
          // whatever was there.
          if (ret != null)
            this.lkpUnidades.Text = ret != null ? ret.ToString() : "";
        }

        // Only the text changes here, not UniHandle. Focus comes back to the combo so that leaving
        // it fires lkpUnidades_Leave, which turns the handle text into a Unidades object.
        this.lkpUnidades.Focus();

      }
    }

    /// <summary>
    /// Same flow as lkpUnidades_ButtonClick; LinmHandle is set later, in lkpLinhasMateriais_Leave.
    /// </summary>
    private void lkpLinhasMateriais_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesLinhasMateriais form = new FormPesLinhasMateriais())
        {
          form.ShowDialog();
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          if (ret != null)
            this.lkpLinhasMateriais.Text = ret != null ? ret.ToString() : "";
        }

        this.lkpLinhasMateriais.Focus();

      }
    }

    /// <summary>
    /// Same flow as lkpUnidades_ButtonClick; Gr6Handle is set later, in lkpGrupos6_Leave.
    /// </summary>
    private void lkpGrupos6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesGrupos6 form = new FormPesGrupos6())
        {
          form.ShowDialog();
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          if (ret != null)
            this.lkpGrupos6.Text = ret != null ? ret.ToString() : "";
        }

        this.lkpGrupos6.Focus();

      }
    }

    /// <summary>
    /// Same flow as lkpUnidades_ButtonClick; Gr2Handle is set later, in lkpGrupos2_Leave.
    /// </summary>
    private void lkpGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesGrupos2 form = new FormPesGrupos2())
        {
          form.ShowDialog();
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          if (ret != null)
            this.lkpGrupos2.Text = ret != null ? ret.ToString() : "";
        }

        this.lkpGrupos2.Focus();

      }
    }

    /// <summary>
    /// Same flow as lkpUnidades_ButtonClick; Gr1Handle is set later, in lkpGrupos1_Leave.
    /// </summary>
    private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesGrupos1 form = new FormPesGrupos1())
        {
          form.ShowDialog();
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          if (ret != null)
            this.lkpGrupos1.Text = ret != null ? ret.ToString() : "";
        }

        this.lkpGrupos1.Focus();

      }
    }

    /// <summary>
    /// Same flow as lkpUnidades_ButtonClick; CleHandle is set later, in lkpColecoes_Leave.
    /// </summary>
    private void lkpColecoes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesColecoes form = new FormPesColecoes())
        {
          form.ShowDialog();
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          if (ret != null)
            this.lkpColecoes.Text = ret != null ? ret.ToString() : "";
        }

        this.lkpColecoes.Focus();

      }
    }

    /// <summary>
    /// Same Leave pattern, matching on Handle_Descricao and assigning the Colecoes object to
    /// CleHandle, a field that carries a required rule.
    /// </summary>
    private void lkpColecoes_Leave(object sender, EventArgs e)
    {
      if ((lkpColecoes.Enabled & !lkpColecoes.Properties.ReadOnly))
      {
        Colecoes colecoes = LookupColecoes.LookupColecoesHandleDescricao<Colecoes>(lkpColecoes, "Handle_Descricao");
        if (colecoes != null)
        {
          this.lkpColecoes.Text = colecoes.Handle_Descricao;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.CleHandle = colecoes;
        }
      }
    }

    /// <summary>
    /// Same Leave pattern, assigning the Marcas object to MarHandle.
    /// </summary>
    private void lkpMarca_Leave(object sender, EventArgs e)
    {
      if ((lkpMarca.Enabled & !lkpMarca.Properties.ReadOnly))
      {
        Marcas marcas = LookupMarcas.LookupMarcasHandleDescricao<Marcas>(lkpMarca, "Handle_Descricao");
        if (marcas != null)
        {
          this.lkpMarca.Text = marcas.Handle_Descricao;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.MarHandle = marcas;
        }
      }
    }

    /// <summary>
    /// Same flow as lkpUnidades_ButtonClick; MarHandle is set later, in lkpMarca_Leave.
    /// </summary>
    private void lkpMarca_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesMarcas form = new FormPesMarcas())
        {
          form.ShowDialog();
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          if (ret != null)
            this.lkpMarca.Text = ret != null ? ret.ToString() : "";
        }

        this.lkpMarca.Focus();

      }
    }

    /// <summary>
    /// The grade is required by validation; a failed lookup clears the text, so the save is refused
    /// until a grade is resolved.
    /// </summary>
    private void lkpGrade_Leave(object sender, EventArgs e)
    {
      if ((lkpGrade.Enabled & !lkpGrade.Properties.ReadOnly))
      {
        // The matched Grades object goes into GraHandle; the text is rewritten to its
        // Handle_Descricao.
        Grades grades = LookupGrades.LookupGradesHandleDescricao<Grades>(lkpGrade, "Handle_Descricao");
        if (grades != null)
        {
          this.lkpGrade.Text = grades.Handle_Descricao;
          Grupos3 grupos3 = (Grupos3)this.bsReferencia.DataSource;
          grupos3.GraHandle = grades;
        }
      }
    }

    /// <summary>
    /// Same flow as lkpUnidades_ButtonClick; GraHandle is set later, in lkpGrade_Leave.
    /// </summary>
    private void lkpGrade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        using (FormPesGrades form = new FormPesGrades())
        {
          form.ShowDialog();
          var ret = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
          if (ret != null)
            this.lkpGrade.Text = ret != null ? ret.ToString() : "";
        }

        this.lkpGrade.Focus();

      }
    }

		/// <summary>
		/// A parsed DateTime is written straight into PrecoData. A null or non-DateTime value, such
		/// as a cleared box, is ignored here, which is why Save derives the dates from the text
		/// again.
		/// </summary>
		private void edtPrecoData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			if (e.Value != null && e.Value.GetType() == typeof(DateTime))
				(this.bsReferencia.DataSource as Grupos3).PrecoData = (DateTime?)e.Value;
		}

		/// <summary>
		/// Same as edtPrecoData_ParseEditValue, for CustoData.
		/// </summary>
		private void edtCustoData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			if (e.Value != null && e.Value.GetType() == typeof(DateTime))
				(this.bsReferencia.DataSource as Grupos3).CustoData = (DateTime?)e.Value;
		}

		/// <summary>
		/// Same as edtPrecoData_ParseEditValue, for VendaData.
		/// </summary>
		private void edtVendaData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			if (e.Value != null && e.Value.GetType() == typeof(DateTime))
				(this.bsReferencia.DataSource as Grupos3).VendaData = (DateTime?)e.Value;
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit Dispose call, and the base form then
      // disposes its own components and controls.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
      this.bsReferencia = new System.Windows.Forms.BindingSource();
      this.edtNome = new DevExpress.XtraEditors.TextEdit();
      this.lblNome = new System.Windows.Forms.Label();
      this.edtNome2 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
      this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
      this.chkUtilizaGrade = new DevExpress.XtraEditors.CheckEdit();
      this.rdgServico = new DevExpress.XtraEditors.RadioGroup();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.lkpGrade = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lkpColecoes = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.lkpGrupos1 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.lkpGrupos2 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.lkpGrupos6 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.lkpMarca = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.lkpLinhasMateriais = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.lkpUnidades = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.lblVendaData = new DevExpress.XtraEditors.LabelControl();
      this.edtVendaData = new DevExpress.XtraEditors.DateEdit();
      this.lblCustoData = new DevExpress.XtraEditors.LabelControl();
      this.edtCustoData = new DevExpress.XtraEditors.DateEdit();
      this.lblPrecoData = new DevExpress.XtraEditors.LabelControl();
      this.edtPrecoData = new DevExpress.XtraEditors.DateEdit();
      this.edtVenda_Valor = new DevExpress.XtraEditors.SpinEdit();
      this.edtCusto_Valor = new DevExpress.XtraEditors.SpinEdit();
      this.edtPrecoValor = new DevExpress.XtraEditors.SpinEdit();
      this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
      this.lblCodigo = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
      this.panelControlBarra.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
      this.pnlTitulo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsReferencia)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNome2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaGrade.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdgServico.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrade.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpColecoes.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpLinhasMateriais.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpUnidades.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtVendaData.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtVendaData.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCustoData.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCustoData.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtPrecoData.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtPrecoData.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtVenda_Valor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCusto_Valor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnConfirmar
      // 
      this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnConfirmar.Appearance.Options.UseFont = true;
      // 
      // btnFechar
      // 
      this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnFechar.Appearance.Options.UseFont = true;
      // 
      // panelControlLinhaBottom
      // 
      this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 486);
      this.panelControlLinhaBottom.TabIndex = 28;
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitulo.Size = new System.Drawing.Size(0, 16);
      // 
      // panelControlBarra
      // 
      this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
      this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.panelControlBarra.Appearance.Options.UseBackColor = true;
      this.panelControlBarra.Appearance.Options.UseForeColor = true;
      this.panelControlBarra.Location = new System.Drawing.Point(0, 488);
      // 
      // pnlTitulo
      // 
      this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
      this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlTitulo.Appearance.Options.UseBackColor = true;
      this.pnlTitulo.Appearance.Options.UseForeColor = true;
      // 
      // styleController
      // 
      this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
      this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
      this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.styleController.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController.AppearanceDisabled.Options.UseFont = true;
      this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
      this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
      this.styleController.AppearanceFocused.Options.UseBackColor = true;
      this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
      this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
      this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
      this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
      this.styleController.AppearanceReadOnly.Options.UseFont = true;
      // 
      // edtNome
      // 
      this.edtNome.Location = new System.Drawing.Point(112, 58);
      this.edtNome.Name = "edtNome";
      this.edtNome.Properties.MaxLength = 50;
      this.edtNome.Size = new System.Drawing.Size(404, 20);
      this.edtNome.StyleController = this.styleController;
      this.edtNome.TabIndex = 3;
      // 
      // lblNome
      // 
      this.lblNome.AutoSize = true;
      this.lblNome.Location = new System.Drawing.Point(17, 62);
      this.lblNome.Name = "lblNome";
      this.lblNome.Size = new System.Drawing.Size(41, 13);
      this.lblNome.TabIndex = 2;
      this.lblNome.Text = "Nome :";
      // 
      // edtNome2
      // 
      this.edtNome2.Location = new System.Drawing.Point(112, 84);
      this.edtNome2.Name = "edtNome2";
      this.edtNome2.Properties.MaxLength = 50;
      this.edtNome2.Size = new System.Drawing.Size(404, 20);
      this.edtNome2.StyleController = this.styleController;
      this.edtNome2.TabIndex = 5;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(20, 88);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(75, 13);
      this.labelControl1.TabIndex = 4;
      this.labelControl1.Text = "Complemento : ";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(20, 114);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(54, 13);
      this.labelControl2.TabIndex = 6;
      this.labelControl2.Text = "Reduzido : ";
      // 
      // edtReduzido
      // 
      this.edtReduzido.Location = new System.Drawing.Point(112, 110);
      this.edtReduzido.Name = "edtReduzido";
      this.edtReduzido.Properties.MaxLength = 10;
      this.edtReduzido.Size = new System.Drawing.Size(137, 20);
      this.edtReduzido.StyleController = this.styleController;
      this.edtReduzido.TabIndex = 7;
      // 
      // chkInativo
      // 
      this.chkInativo.Location = new System.Drawing.Point(299, 110);
      this.chkInativo.Name = "chkInativo";
      this.chkInativo.Properties.Caption = "Inativo";
      this.chkInativo.Size = new System.Drawing.Size(64, 19);
      this.chkInativo.TabIndex = 8;
      // 
      // chkUtilizaGrade
      // 
      this.chkUtilizaGrade.Location = new System.Drawing.Point(426, 110);
      this.chkUtilizaGrade.Name = "chkUtilizaGrade";
      this.chkUtilizaGrade.Properties.Caption = "Utiliza Grade";
      this.chkUtilizaGrade.Size = new System.Drawing.Size(90, 19);
      this.chkUtilizaGrade.TabIndex = 9;
      // 
      // rdgServico
      // 
      this.rdgServico.Location = new System.Drawing.Point(20, 136);
      this.rdgServico.Name = "rdgServico";
      this.rdgServico.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Produto", "Produto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Serviço", "Serviço"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Matéria Prima", "Matéria Prima"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Semi Acabado", "Semi Acabado")});
      this.rdgServico.Size = new System.Drawing.Size(496, 23);
      this.rdgServico.TabIndex = 10;
      this.rdgServico.ToolTip = "Serviço";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(20, 169);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(39, 13);
      this.labelControl3.TabIndex = 11;
      this.labelControl3.Text = "Grade : ";
      // 
      // lkpGrade
      // 
      this.lkpGrade.Location = new System.Drawing.Point(112, 165);
      this.lkpGrade.Name = "lkpGrade";
      this.lkpGrade.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
      this.lkpGrade.Size = new System.Drawing.Size(404, 20);
      this.lkpGrade.StyleController = this.styleController;
      this.lkpGrade.TabIndex = 12;
      this.lkpGrade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrade_ButtonClick);
      this.lkpGrade.Leave += new System.EventHandler(this.lkpGrade_Leave);
      // 
      // lkpColecoes
      // 
      this.lkpColecoes.Location = new System.Drawing.Point(112, 191);
      this.lkpColecoes.Name = "lkpColecoes";
      this.lkpColecoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpColecoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
      this.lkpColecoes.Size = new System.Drawing.Size(404, 20);
      this.lkpColecoes.StyleController = this.styleController;
      this.lkpColecoes.TabIndex = 14;
      this.lkpColecoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpColecoes_ButtonClick);
      this.lkpColecoes.Leave += new System.EventHandler(this.lkpColecoes_Leave);
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(20, 195);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(48, 13);
      this.labelControl4.TabIndex = 13;
      this.labelControl4.Text = "Coleção : ";
      // 
      // lkpGrupos1
      // 
      this.lkpGrupos1.Location = new System.Drawing.Point(112, 217);
      this.lkpGrupos1.Name = "lkpGrupos1";
      this.lkpGrupos1.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
      this.lkpGrupos1.Size = new System.Drawing.Size(404, 20);
      this.lkpGrupos1.StyleController = this.styleController;
      this.lkpGrupos1.TabIndex = 16;
      this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
      this.lkpGrupos1.Leave += new System.EventHandler(this.lkpGrupos1_Leave);
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(20, 221);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(48, 13);
      this.labelControl5.TabIndex = 15;
      this.labelControl5.Text = "Grupo 1 : ";
      // 
      // lkpGrupos2
      // 
      this.lkpGrupos2.Location = new System.Drawing.Point(112, 243);
      this.lkpGrupos2.Name = "lkpGrupos2";
      this.lkpGrupos2.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
      this.lkpGrupos2.Size = new System.Drawing.Size(404, 20);
      this.lkpGrupos2.StyleController = this.styleController;
      this.lkpGrupos2.TabIndex = 18;
      this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
      this.lkpGrupos2.Leave += new System.EventHandler(this.lkpGrupos2_Leave);
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(20, 246);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(48, 13);
      this.labelControl6.TabIndex = 17;
      this.labelControl6.Text = "Grupo 2 : ";
      // 
      // lkpGrupos6
      // 
      this.lkpGrupos6.Location = new System.Drawing.Point(112, 269);
      this.lkpGrupos6.Name = "lkpGrupos6";
      this.lkpGrupos6.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpGrupos6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
      this.lkpGrupos6.Size = new System.Drawing.Size(404, 20);
      this.lkpGrupos6.StyleController = this.styleController;
      this.lkpGrupos6.TabIndex = 20;
      this.lkpGrupos6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos6_ButtonClick);
      this.lkpGrupos6.Leave += new System.EventHandler(this.lkpGrupos6_Leave);
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(20, 272);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(48, 13);
      this.labelControl7.TabIndex = 19;
      this.labelControl7.Text = "Grupo 6 : ";
      // 
      // lkpMarca
      // 
      this.lkpMarca.Location = new System.Drawing.Point(112, 295);
      this.lkpMarca.Name = "lkpMarca";
      this.lkpMarca.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
      this.lkpMarca.Size = new System.Drawing.Size(404, 20);
      this.lkpMarca.StyleController = this.styleController;
      this.lkpMarca.TabIndex = 22;
      this.lkpMarca.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMarca_ButtonClick);
      this.lkpMarca.Leave += new System.EventHandler(this.lkpMarca_Leave);
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(20, 298);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(39, 13);
      this.labelControl8.TabIndex = 21;
      this.labelControl8.Text = "Marca : ";
      // 
      // lkpLinhasMateriais
      // 
      this.lkpLinhasMateriais.Location = new System.Drawing.Point(112, 321);
      this.lkpLinhasMateriais.Name = "lkpLinhasMateriais";
      this.lkpLinhasMateriais.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpLinhasMateriais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
      this.lkpLinhasMateriais.Size = new System.Drawing.Size(404, 20);
      this.lkpLinhasMateriais.StyleController = this.styleController;
      this.lkpLinhasMateriais.TabIndex = 24;
      this.lkpLinhasMateriais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLinhasMateriais_ButtonClick);
      this.lkpLinhasMateriais.Leave += new System.EventHandler(this.lkpLinhasMateriais_Leave);
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(20, 324);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(86, 13);
      this.labelControl9.TabIndex = 23;
      this.labelControl9.Text = "Linhas Materiais : ";
      // 
      // lkpUnidades
      // 
      this.lkpUnidades.Location = new System.Drawing.Point(112, 347);
      this.lkpUnidades.Name = "lkpUnidades";
      this.lkpUnidades.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.lkpUnidades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
      this.lkpUnidades.Size = new System.Drawing.Size(404, 20);
      this.lkpUnidades.StyleController = this.styleController;
      this.lkpUnidades.TabIndex = 26;
      this.lkpUnidades.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUnidades_ButtonClick);
      this.lkpUnidades.Leave += new System.EventHandler(this.lkpUnidades_Leave);
      // 
      // labelControl10
      // 
      this.labelControl10.Location = new System.Drawing.Point(20, 350);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(49, 13);
      this.labelControl10.TabIndex = 25;
      this.labelControl10.Text = "Unidade : ";
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.labelControl13);
      this.groupControl1.Controls.Add(this.labelControl12);
      this.groupControl1.Controls.Add(this.labelControl11);
      this.groupControl1.Controls.Add(this.lblVendaData);
      this.groupControl1.Controls.Add(this.edtVendaData);
      this.groupControl1.Controls.Add(this.lblCustoData);
      this.groupControl1.Controls.Add(this.edtCustoData);
      this.groupControl1.Controls.Add(this.lblPrecoData);
      this.groupControl1.Controls.Add(this.edtPrecoData);
      this.groupControl1.Controls.Add(this.edtVenda_Valor);
      this.groupControl1.Controls.Add(this.edtCusto_Valor);
      this.groupControl1.Controls.Add(this.edtPrecoValor);
      this.groupControl1.Location = new System.Drawing.Point(12, 375);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(504, 100);
      this.groupControl1.TabIndex = 27;
      this.groupControl1.Text = "Preços";
      // 
      // labelControl13
      // 
      this.labelControl13.Location = new System.Drawing.Point(5, 78);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(36, 13);
      this.labelControl13.TabIndex = 8;
      this.labelControl13.Text = "Fator : ";
      // 
      // labelControl12
      // 
      this.labelControl12.Location = new System.Drawing.Point(5, 54);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(38, 13);
      this.labelControl12.TabIndex = 4;
      this.labelControl12.Text = "Custo : ";
      // 
      // labelControl11
      // 
      this.labelControl11.Location = new System.Drawing.Point(5, 29);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(65, 13);
      this.labelControl11.TabIndex = 0;
      this.labelControl11.Text = "Fornecedor : ";
      // 
      // lblVendaData
      // 
      this.lblVendaData.Location = new System.Drawing.Point(199, 79);
      this.lblVendaData.Name = "lblVendaData";
      this.lblVendaData.Size = new System.Drawing.Size(30, 13);
      this.lblVendaData.TabIndex = 10;
      this.lblVendaData.Text = "Data :";
      // 
      // edtVendaData
      // 
      this.edtVendaData.CausesValidation = false;
      this.edtVendaData.EditValue = null;
      this.edtVendaData.Location = new System.Drawing.Point(235, 75);
      this.edtVendaData.Name = "edtVendaData";
      this.edtVendaData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.edtVendaData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
      this.edtVendaData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.edtVendaData.Size = new System.Drawing.Size(83, 20);
      this.edtVendaData.StyleController = this.styleController;
      this.edtVendaData.TabIndex = 11;
      this.edtVendaData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtVendaData_ParseEditValue);
      // 
      // lblCustoData
      // 
      this.lblCustoData.Location = new System.Drawing.Point(199, 54);
      this.lblCustoData.Name = "lblCustoData";
      this.lblCustoData.Size = new System.Drawing.Size(30, 13);
      this.lblCustoData.TabIndex = 6;
      this.lblCustoData.Text = "Data :";
      // 
      // edtCustoData
      // 
      this.edtCustoData.CausesValidation = false;
      this.edtCustoData.EditValue = null;
      this.edtCustoData.Location = new System.Drawing.Point(235, 50);
      this.edtCustoData.Name = "edtCustoData";
      this.edtCustoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.edtCustoData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
      this.edtCustoData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.edtCustoData.Size = new System.Drawing.Size(83, 20);
      this.edtCustoData.StyleController = this.styleController;
      this.edtCustoData.TabIndex = 7;
      this.edtCustoData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtCustoData_ParseEditValue);
      // 
      // lblPrecoData
      // 
      this.lblPrecoData.Location = new System.Drawing.Point(199, 29);
      this.lblPrecoData.Name = "lblPrecoData";
      this.lblPrecoData.Size = new System.Drawing.Size(30, 13);
      this.lblPrecoData.TabIndex = 2;
      this.lblPrecoData.Text = "Data :";
      // 
      // edtPrecoData
      // 
      this.edtPrecoData.CausesValidation = false;
      this.edtPrecoData.EditValue = null;
      this.edtPrecoData.Location = new System.Drawing.Point(235, 25);
      this.edtPrecoData.Name = "edtPrecoData";
      this.edtPrecoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.edtPrecoData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
      this.edtPrecoData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.edtPrecoData.Size = new System.Drawing.Size(83, 20);
      this.edtPrecoData.StyleController = this.styleController;
      this.edtPrecoData.TabIndex = 3;
      this.edtPrecoData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtPrecoData_ParseEditValue);
      // 
      // edtVenda_Valor
      // 
      this.edtVenda_Valor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.edtVenda_Valor.Location = new System.Drawing.Point(92, 75);
      this.edtVenda_Valor.Name = "edtVenda_Valor";
      this.edtVenda_Valor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
      this.edtVenda_Valor.Properties.DisplayFormat.FormatString = "N02";
      this.edtVenda_Valor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtVenda_Valor.Properties.EditFormat.FormatString = "N02";
      this.edtVenda_Valor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtVenda_Valor.Properties.Mask.EditMask = "N02";
      this.edtVenda_Valor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
      this.edtVenda_Valor.Size = new System.Drawing.Size(79, 20);
      this.edtVenda_Valor.StyleController = this.styleController;
      this.edtVenda_Valor.TabIndex = 9;
      // 
      // edtCusto_Valor
      // 
      this.edtCusto_Valor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.edtCusto_Valor.Location = new System.Drawing.Point(92, 50);
      this.edtCusto_Valor.Name = "edtCusto_Valor";
      this.edtCusto_Valor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
      this.edtCusto_Valor.Properties.DisplayFormat.FormatString = "N02";
      this.edtCusto_Valor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtCusto_Valor.Properties.EditFormat.FormatString = "N02";
      this.edtCusto_Valor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtCusto_Valor.Properties.Mask.EditMask = "N02";
      this.edtCusto_Valor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
      this.edtCusto_Valor.Size = new System.Drawing.Size(79, 20);
      this.edtCusto_Valor.StyleController = this.styleController;
      this.edtCusto_Valor.TabIndex = 5;
      // 
      // edtPrecoValor
      // 
      this.edtPrecoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.edtPrecoValor.Location = new System.Drawing.Point(92, 25);
      this.edtPrecoValor.Name = "edtPrecoValor";
      this.edtPrecoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
      this.edtPrecoValor.Properties.DisplayFormat.FormatString = "N02";
      this.edtPrecoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtPrecoValor.Properties.EditFormat.FormatString = "N02";
      this.edtPrecoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtPrecoValor.Properties.Mask.EditMask = "N02";
      this.edtPrecoValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
      this.edtPrecoValor.Size = new System.Drawing.Size(79, 20);
      this.edtPrecoValor.StyleController = this.styleController;
      this.edtPrecoValor.TabIndex = 1;
      // 
      // edtCodigo
      // 
      this.edtCodigo.Location = new System.Drawing.Point(112, 32);
      this.edtCodigo.Name = "edtCodigo";
      this.edtCodigo.Properties.MaxLength = 20;
      this.edtCodigo.Size = new System.Drawing.Size(137, 20);
      this.edtCodigo.StyleController = this.styleController;
      this.edtCodigo.TabIndex = 1;
      // 
      // lblCodigo
      // 
      this.lblCodigo.AutoSize = true;
      this.lblCodigo.Location = new System.Drawing.Point(17, 36);
      this.lblCodigo.Name = "lblCodigo";
      this.lblCodigo.Size = new System.Drawing.Size(47, 13);
      this.lblCodigo.TabIndex = 0;
      this.lblCodigo.Text = "Código :";
      // 
      // FormManReferenciascs
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(534, 524);
      this.Controls.Add(this.edtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.groupControl1);
      this.Controls.Add(this.labelControl10);
      this.Controls.Add(this.lkpUnidades);
      this.Controls.Add(this.labelControl9);
      this.Controls.Add(this.lkpLinhasMateriais);
      this.Controls.Add(this.labelControl8);
      this.Controls.Add(this.lkpMarca);
      this.Controls.Add(this.labelControl7);
      this.Controls.Add(this.lkpGrupos6);
      this.Controls.Add(this.labelControl6);
      this.Controls.Add(this.lkpGrupos2);
      this.Controls.Add(this.labelControl5);
      this.Controls.Add(this.lkpGrupos1);
      this.Controls.Add(this.labelControl4);
      this.Controls.Add(this.lkpColecoes);
      this.Controls.Add(this.lkpGrade);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.rdgServico);
      this.Controls.Add(this.chkUtilizaGrade);
      this.Controls.Add(this.chkInativo);
      this.Controls.Add(this.edtReduzido);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.edtNome2);
      this.Controls.Add(this.edtNome);
      this.Controls.Add(this.lblNome);
      this.Name = "FormManReferenciascs";
      this.Text = "Referência";
      this.Controls.SetChildIndex(this.panelControlBarra, 0);
      this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
      this.Controls.SetChildIndex(this.pnlTitulo, 0);
      this.Controls.SetChildIndex(this.lblNome, 0);
      this.Controls.SetChildIndex(this.edtNome, 0);
      this.Controls.SetChildIndex(this.edtNome2, 0);
      this.Controls.SetChildIndex(this.labelControl1, 0);
      this.Controls.SetChildIndex(this.labelControl2, 0);
      this.Controls.SetChildIndex(this.edtReduzido, 0);
      this.Controls.SetChildIndex(this.chkInativo, 0);
      this.Controls.SetChildIndex(this.chkUtilizaGrade, 0);
      this.Controls.SetChildIndex(this.rdgServico, 0);
      this.Controls.SetChildIndex(this.labelControl3, 0);
      this.Controls.SetChildIndex(this.lkpGrade, 0);
      this.Controls.SetChildIndex(this.lkpColecoes, 0);
      this.Controls.SetChildIndex(this.labelControl4, 0);
      this.Controls.SetChildIndex(this.lkpGrupos1, 0);
      this.Controls.SetChildIndex(this.labelControl5, 0);
      this.Controls.SetChildIndex(this.lkpGrupos2, 0);
      this.Controls.SetChildIndex(this.labelControl6, 0);
      this.Controls.SetChildIndex(this.lkpGrupos6, 0);
      this.Controls.SetChildIndex(this.labelControl7, 0);
      this.Controls.SetChildIndex(this.lkpMarca, 0);
      this.Controls.SetChildIndex(this.labelControl8, 0);
      this.Controls.SetChildIndex(this.lkpLinhasMateriais, 0);
      this.Controls.SetChildIndex(this.labelControl9, 0);
      this.Controls.SetChildIndex(this.lkpUnidades, 0);
      this.Controls.SetChildIndex(this.labelControl10, 0);
      this.Controls.SetChildIndex(this.groupControl1, 0);
      this.Controls.SetChildIndex(this.lblCodigo, 0);
      this.Controls.SetChildIndex(this.edtCodigo, 0);
      ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
      this.panelControlBarra.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
      this.pnlTitulo.ResumeLayout(false);
      this.pnlTitulo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsReferencia)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNome2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaGrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdgServico.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpColecoes.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpLinhasMateriais.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpUnidades.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtVendaData.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtVendaData.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCustoData.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCustoData.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtPrecoData.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtPrecoData.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtVenda_Valor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCusto_Valor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// Holds exactly one Grupos3 at a time; every binding, every Leave handler and Save read or
    /// replace that object through DataSource.
    /// </summary>
    private System.Windows.Forms.BindingSource bsReferencia;
    private DevExpress.XtraEditors.TextEdit edtNome;
    private System.Windows.Forms.Label lblNome;
    private DevExpress.XtraEditors.TextEdit edtNome2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit edtReduzido;
    private DevExpress.XtraEditors.CheckEdit chkInativo;
    private DevExpress.XtraEditors.CheckEdit chkUtilizaGrade;
    private DevExpress.XtraEditors.RadioGroup rdgServico;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    /// <summary>
    /// Each lkp field is a plain ComboBoxEdit, not a lookup editor; its value is resolved by hand
    /// in the matching Leave handler.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit lkpGrade;
    private DevExpress.XtraEditors.ComboBoxEdit lkpColecoes;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos1;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos2;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.ComboBoxEdit lkpMarca;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.ComboBoxEdit lkpLinhasMateriais;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.ComboBoxEdit lkpUnidades;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    /// <summary>
    /// These three spin editors are protected rather than private, so subclasses of this form can
    /// reach the price editors.
    /// </summary>
    protected DevExpress.XtraEditors.SpinEdit edtVenda_Valor;
    protected DevExpress.XtraEditors.SpinEdit edtCusto_Valor;
    protected DevExpress.XtraEditors.SpinEdit edtPrecoValor;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.LabelControl lblVendaData;
    /// <summary>
    /// CausesValidation is false on the three date editors, so leaving them does not trigger
    /// validation of the form.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit edtVendaData;
    private DevExpress.XtraEditors.LabelControl lblCustoData;
    private DevExpress.XtraEditors.DateEdit edtCustoData;
    private DevExpress.XtraEditors.LabelControl lblPrecoData;
    private DevExpress.XtraEditors.DateEdit edtPrecoData;
    private DevExpress.XtraEditors.TextEdit edtCodigo;
    private System.Windows.Forms.Label lblCodigo;
    /// <summary>
    /// InitializeComponent never assigns this container, so the null check in Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

  }
}
