/*
 * Pairs a DevExpress repository editor with a report-parameter entity, a group label, a
 * description and a current value, and keeps such pairs in a list. EditorCollection builds each
 * GridEditorItem from those five parts in Add and hands them back through a typed indexer, so
 * callers get GridEditorItem without casting.
 */
using DevExpress.XtraEditors.Repository;
using Zalneren.Entity;
using System;

namespace Zalneren.Forms
{
    public class GridEditorItem
    {
        private Zalneren.Entity.Relatorioparametro relatorioparametro;
        private DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem;
        private string agrupador;
        private string descricao;
        private object valor;
        /// <summary>
        /// Starts false in the constructor and changes only through IsLoad.
        /// </summary>
        private bool load;

        public GridEditorItem(DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem, Relatorioparametro relatorioparametro, String agrupador, String descricao, Object valor)
        {
            this.relatorioparametro = relatorioparametro;
            this.repositoryItem = repositoryItem;
            this.agrupador = agrupador;
            this.descricao = descricao;
            this.valor = valor;
            this.load = false;
        }

        public Relatorioparametro Relatorioparametro
        {
            get{ return this.relatorioparametro; }
        }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem
        {
            get { return this.repositoryItem; }
        }
        public string Agrupador
        {
            get { return this.agrupador; }
        }
        public string Descricao
        {
            get { return this.descricao;}
        }
        /// <summary>
        /// Valor is the only constructor argument that can be replaced later; the other four stay
        /// as given.
        /// </summary>
        public object Valor
        {
            get { return this.valor; }
            set{ this.valor = value;}
        }
        public bool IsLoad
        {
            get { return this.load; }
            set{ this.load = value;}
        }
    }

    class EditorCollection : System.Collections.ArrayList
    {
        public GridEditorItem this[int index]
        {
            // Uses as rather than a cast, so an element added through the inherited Add(object)
            // that is not a GridEditorItem reads back as null instead of throwing.
            get { return (base[index] as GridEditorItem); }
        }
        public void Add(DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem, Relatorioparametro relatorioparametro, String agrupador, String descricao, Object valor)
        {
            base.Add(new GridEditorItem(repositoryItem, relatorioparametro, agrupador, descricao, valor));
        }

    }
}
