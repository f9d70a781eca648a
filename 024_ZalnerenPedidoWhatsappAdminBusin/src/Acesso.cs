/*
 * Holds the signed-in user's access data as a plain property bag with no logic. BusinessFranquia
 * rebuilds it by deserializing the JSON string stored as the current user's identity name, so each
 * value is whatever that JSON carried.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    [Serializable]
    public class Acesso
    {
        public long UsuarioId { get; set; }

        public long Codigo { get; set; }

        public string UsuarioNome { get; set; }

        public string UsuarioLogin { get; set; }

        public string Role { get; set; }

        public int HandleGrupoEmpresa { get; set; }

        /// <summary>
        /// Nullable, unlike HandleGrupoEmpresa, so a user may have no company set.
        /// </summary>
        public int? HandleEmpresa { get; set; }

        public long? HandleFilial { get; set; }

        public string CnpjCpf { get; set; }

        public string MyStyle { get; set; }

        public string TypeDash { get; set; }

        public int? HandleEmpresaSelecionada { get; set; }

        public string EmpresaSelecionada { get; set; }

        public string UrlArquivos { get; set; }

        public byte? PermiteVisualizarUltimoCusto { get; set; }

        public byte? DarkMode { get; set; }
    }
}
