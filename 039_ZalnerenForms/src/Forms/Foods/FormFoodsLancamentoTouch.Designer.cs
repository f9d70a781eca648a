using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch
    {
        /// <summary>
        /// The touch screen's designer is missing from the first commit; this is its plainest working
        /// form: every declared control is created and stacked on the form, each button's Click and
        /// each bar item's ItemClick run the handler named after it (btnX_Click, bbiX_ItemClick), and
        /// the form's Load, Shown, KeyDown and FormClosing run theirs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            const BindingFlags campos = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (FieldInfo campo in typeof(FormFoodsLancamentoTouch).GetFields(campos))
            {
                if (campo.GetValue(this) != null || !typeof(System.ComponentModel.Component).IsAssignableFrom(campo.FieldType) || campo.FieldType.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                object objeto = Activator.CreateInstance(campo.FieldType);
                campo.SetValue(this, objeto);
                if (objeto is Control controle)
                {
                    controle.Name = campo.Name;
                    controle.Dock = DockStyle.Top;
                    Controls.Add(controle);
                }
                ligar(objeto, "Click", campo.Name + "_Click");
                ligar(objeto, "ItemClick", campo.Name + "_ItemClick");
            }
            KeyPreview = true;
            ligar(this, "Load", "FormFoodsLancamentoTouch_Load");
            ligar(this, "Shown", "FormFoodsLancamentoTouch_Shown");
            ligar(this, "KeyDown", "FormFoodsLancamentoTouch_KeyDown");
            ligar(this, "FormClosing", "FormFoodsLancamentoTouch_FormClosing");
        }

        private void ligar(object origem, string evento, string metodo)
        {
            EventInfo info = origem.GetType().GetEvent(evento);
            MethodInfo handler = typeof(FormFoodsLancamentoTouch).GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null && handler != null)
                info.AddEventHandler(origem, Delegate.CreateDelegate(info.EventHandlerType, this, handler, false) ?? (Delegate)null);
        }
    }
}
