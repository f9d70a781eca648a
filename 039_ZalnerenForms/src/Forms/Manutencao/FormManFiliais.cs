/*
 * Holds private fields for this partial form derived from FormMan: two flags, a URL string, a
 * bitmap and an Integracoes reference, with no logic of their own.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using NHibernate.Criterion;
using FileHelpers;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFiliais : FormMan
    {
        /// <summary>
        /// Both flags start false, the default for bool fields.
        /// </summary>
        private bool atualizouwebconfig;
        private bool atualizouserviceapi;
        private string _urlAppFoods;
        private System.Drawing.Bitmap _imageAppFoods;
        private Integracoes integracao;
    }
}
