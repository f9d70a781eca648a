/*
 * Name and display label pair; as a struct it is copied on assignment.
 */
namespace Zalneren.Entity.Auxiliares
{
    public struct ObjetoPermissaoTela
    {
        public string Name { get; set; }
        public string Label { get; set; }
    }
}
