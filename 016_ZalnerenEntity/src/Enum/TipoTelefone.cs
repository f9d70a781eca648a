namespace Zalneren.Entity.Enums
{
    /// <summary>The kinds of PessoasFone.Tipo, stored by their names ("Celular", "Telefone").</summary>
    public enum TipoTelefone
    {
        Celular,
        Telefone
    }
}
