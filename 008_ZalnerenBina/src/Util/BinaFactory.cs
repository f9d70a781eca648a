namespace Zalneren.Bina.Util
{
    enum BinaEnum
    {
        IcBox
    }

    /// <summary>
    /// Creates the caller-id device of the chosen kind on a port, reporting its calls to the form.
    /// </summary>
    class BinaFactory
    {
        private readonly BinaEnum _tipo;
        private readonly FormGerenciadorBina _form;

        public BinaFactory(BinaEnum tipo, FormGerenciadorBina form)
        {
            _tipo = tipo;
            _form = form;
        }

        public IBina Criar(string porta)
        {
            switch (_tipo)
            {
                case BinaEnum.IcBox:
                default:
                    return new BinaIcBox(porta, _form);
            }
        }
    }
}
