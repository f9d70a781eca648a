namespace Zalneren.Integracao.Foods.Solucoes
{
    /// <summary>
    /// Carries one value of any type as the object of an integration result (e.g. the handle of
    /// the order just stored).
    /// </summary>
    public class ClasseGenerica<T>
    {
        public ClasseGenerica(T valor)
        {
            Valor = valor;
        }

        public T Valor { get; set; }
    }
}
