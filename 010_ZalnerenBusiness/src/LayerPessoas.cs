/*
 * Business layer for Pessoas that adds a combo-box lookup by code or name, narrowed to one kind of
 * person. It follows the flow of LayerModel.Lookup, but matches Codigo instead of Handle, and
 * matches case-insensitive name prefixes instead of a caller's filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using DevExpress.XtraEditors;

namespace Zalneren.Business
{
  public class LayerPessoas : LayerModel<Pessoas>
  {
    public LayerPessoas() : base()
    {

    }

    /// <summary>
    /// especPessoa picks the role flag to filter on, and an unrecognised value keeps everyone with
    /// a positive Handle; displayMember names the property each list item shows.
    /// </summary>
    public Pessoas LookupPessoasPorCodigoNome(ComboBoxEdit edit, string displayMember, string especPessoa)
    {
      if (edit.SelectedIndex != -1)
      {
        return (Pessoas)((ItemLookUpValue)edit.SelectedItem).Item;
      }
      else if (!string.IsNullOrEmpty(edit.Text))
      {
        // The query stays deferred, so the role filter and the code or name filter below combine
        // into the one query that ToList runs.
        var lookupCidades = this.Consultar(c => c.Handle > 0);
        switch (especPessoa)
        {
          case "CLIENTE":
            lookupCidades = lookupCidades.Where(w => w.EhCliente == 1);
            break;
          case "FORNECEDOR":
            lookupCidades = lookupCidades.Where(w => w.EhFornecedor == 1);
            break;
          case "FUNCIONARIO":
            lookupCidades = lookupCidades.Where(w => w.EhFuncionario == true);
            break;
          case "MOTORISTA":
            lookupCidades = lookupCidades.Where(w => w.EhMotorista == true);
            break;
          case "MECANICO":
            lookupCidades = lookupCidades.Where(w => w.EhMecanico == true);
            break;
          default:
            break;
        }

        List<Pessoas> listaPessoas = null;
        // Numeric text is a Codigo, not a Handle: "15" finds people whose Codigo is 15.
        if (IsInteger(edit.Text))
        {
          var codigo = Convert.ToInt32(edit.Text);
          listaPessoas = lookupCidades.Where(w => w.Codigo == codigo).ToList();
        }
        else
        {
          listaPessoas = lookupCidades.Where(w => w.Nome.ToLower().StartsWith(edit.Text.ToLower())).ToList();
          if (listaPessoas.Count == 0)
          {
            // For "15 | abc" the part before the bar is tried as a code; otherwise that part is
            // trimmed and used as a name prefix, so "abc | x" searches names starting with "abc".
            var aux = edit.Text.Split('|');
            if (IsInteger(aux[0]))
            {
              var codigo = Convert.ToInt32(aux[0]);
              listaPessoas = lookupCidades.Where(w => w.Codigo == codigo).ToList();
            }
            else
            {
              listaPessoas = lookupCidades.Where(w => w.Nome.ToLower().StartsWith(aux[0].Trim().ToLower())).ToList();
            }
          }
        }
        edit.Properties.Items.Clear();
        foreach (var pessoa in listaPessoas)
        {
          edit.Properties.Items.Add(new ItemLookUpValue()
          {
            Item = pessoa,
            Display = pessoa.GetType().GetProperty(displayMember).GetValue(pessoa, null).ToString()
          });
        }

        // One match is returned; otherwise the text is cleared, the popup opens on the refreshed
        // list, and null is returned.
        if (listaPessoas.Count == 1)
        {
          return listaPessoas.First();
        }
        else
        {
          edit.Text = "";
          edit.Focus();
          edit.ShowPopup();
        }
      }
      return null;
    }
  }
}
