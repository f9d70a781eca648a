using System;
using System.Linq;
using System.Web.Security;
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Security
{
    /// <summary>
    /// Role provider of the portal (Web.config, roleManager): the roles that AuthorizeFilter checks
    /// are the Role of the Acesso that UsuarioController.LogOn stores, as JSON, in the sign-in
    /// cookie's user name. Roles are kept in the Usuario table, so this provider only reads them.
    /// </summary>
    public class AcessoRoleProvider : RoleProvider
    {
        public override string ApplicationName { get; set; }

        public override string[] GetRolesForUser(string username)
        {
            var acesso = string.IsNullOrEmpty(username) ? null : JsonConvert.DeserializeObject<Acesso>(username);
            if (acesso == null || string.IsNullOrEmpty(acesso.Role))
                return new string[0];

            return acesso.Role.Split(',').Select(r => r.Trim()).Where(r => r.Length > 0).ToArray();
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            return GetRolesForUser(username).Contains(roleName, StringComparer.OrdinalIgnoreCase);
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }

        public override void CreateRole(string roleName) { throw new NotSupportedException(); }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }

        public override string[] GetAllRoles() { throw new NotSupportedException(); }

        public override string[] GetUsersInRole(string roleName) { throw new NotSupportedException(); }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }

        public override bool RoleExists(string roleName) { throw new NotSupportedException(); }
    }
}
