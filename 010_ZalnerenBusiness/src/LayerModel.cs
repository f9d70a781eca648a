/*
 * Generic base for the business layers: the constructor opens an Entity Framework unit of work and
 * then a repository bound to it, and the CRUD and SQL methods forward to that repository.
 * Subclasses reach _repository and _unitOfWork directly to add their own queries or transactions.
 * Lookup resolves the text of a DevExpress ComboBoxEdit into one entity, refilling the combo's
 * items with the matches it finds.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Zalneren.Business
{
  public abstract class LayerModel<T> where T : BaseEntity
  {
    protected IRepository<T> _repository;
    /// <summary>
    /// LayerUsuario opens a second repository on this same object, so both repositories share one
    /// unit of work.
    /// </summary>
    protected IUnitOfWork _unitOfWork;

    public LayerModel()
    {
      // The unit of work has to exist before the repository, because BusinessFactory.Open wraps
      // it.
      var unitOfWorkFactory = new UnitOfWorkFactory(TipoPersistenciaEnum.Frankwork);
      _unitOfWork = unitOfWorkFactory.Open();

      var businessFactory = new BusinessFactory<T>(TipoPersistenciaEnum.Frankwork);
      _repository = businessFactory.Open(this._unitOfWork);
    }

    public virtual IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
    {
      return this._repository.Consultar(filter);
    }

    public virtual T Find(Expression<Func<T, bool>> filter = null)
    {
      return _repository.Find(filter);
    }

    public virtual void Insert(T entity)
    {
      _repository.Insert(entity);
    }

    public virtual void Update(T entity)
    {
      _repository.Update(entity);
    }

    public virtual void Delete(T entity)
    {
      _repository.Delete(entity);
    }

    public virtual int BuscaFormatadaHandle(T entity)
    {
      return _repository.BuscaFormatadaHandle(entity);
    }

    public virtual int BuscaHandle(T entity)
    {
      return _repository.BuscaHandle(entity);
    }
    public virtual DateTime GetDataHora()
    {
      return _repository.GetDataHora();
    }
    public virtual IList<TS> ConsultarSql<TS>(string sql) where TS : class
    {
      return _repository.ConsultarSql<TS>(sql);
    }
    public virtual void ExecuteSqlCommand(string connectionString, string sql, object[] parameters)
    {
      _repository.ExecuteSqlCommand(connectionString, sql, parameters);
    }

    /// <summary>
    /// Validar se o dado informado é um numero inteiro válido
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public bool IsInteger(object data)
    {
      int value;
      // Because data.ToString() is called, a null argument throws; the text must fit in an Int32,
      // so "12" and " 12 " give true, while "12a" and "99999999999" give false.
      return (int.TryParse(data.ToString(), out value));
    }

    /// <summary>
    /// Returns the picked item if one is selected; otherwise searches by the typed text and returns
    /// the entity only when exactly one matches, else clears the text, opens the popup with the
    /// candidates and returns default.
    /// </summary>
    public virtual T Lookup(DevExpress.XtraEditors.ComboBoxEdit edit, Expression<Func<T, bool>> filter, string property = "LookupText")
    {
      if (edit.SelectedIndex != -1)
      {
        // The cast assumes the items were added as ItemLookUpValue, as the loop below does.
        return (T)((ItemLookUpValue)edit.SelectedItem).Item;
      }
      else if (!string.IsNullOrEmpty(edit.Text))
      {
        List<T> entitys = null;
        // Numeric text is taken as a Handle: typing "42" queries Handle == 42 and ignores filter.
        if (IsInteger(edit.Text))
        {
          var handle = Convert.ToInt32(edit.Text);
          entitys = _repository.Consultar(c => c.Handle == handle).ToList();
        }
        else
        {
          entitys = _repository.Consultar(filter).ToList();
          if (entitys.Count == 0)
          {
            // For text like "42 | Foo" the first part is "42 ", which int.TryParse accepts despite
            // the trailing space, so Handle 42 is queried.
            var aux = edit.Text.Split('|');
            if (IsInteger(aux[0]))
            {
              var handle = Convert.ToInt32(aux[0]);
              entitys = _repository.Consultar(c => c.Handle == handle).ToList();
            }
            else
            {
              entitys = _repository.Consultar(filter).ToList();
            }
          }
        }
        // The items are replaced with the matches, each labelled by the named property (LookupText
        // by default); reflection throws if the entity lacks that property or its value is null.
        edit.Properties.Items.Clear();
        foreach (var entity in entitys)
        {
          edit.Properties.Items.Add(new ItemLookUpValue()
          {
            Item = entity,
            Display = entity.GetType().GetProperty(property).GetValue(entity, null).ToString()
          });
        }

        // One match is returned; zero or several clear the text and open the popup so the user
        // picks from the refreshed list.
        if (entitys.Count == 1)
        {
          return entitys[0];
        }
        else
        {
          edit.Text = "";
          edit.Focus();
          edit.ShowPopup();
        }

      }
      return default(T);
    }
  }
}
