using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX.Core.QuaneNex.Provider.Entity;
using WELMEVEX.Security;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    public partial class SqlSecurityRightProvider
    {
        /// <summary>
        /// The rights held by the user or role, limited to one module and to one right key when
        /// these are given: its own rights and, for a user, those of its roles (only the roles of
        /// userRole.Enterprise when one is named), marked IsFromRole. Rights of the same master
        /// right are merged into one.
        /// </summary>
        private List<Right> GetSecurityRights(UserRole userRole, int? module, string key)
        {
            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            using (QuaneNexEntities entities = factory.Create())
            {
                Guid id = userRole.Id;
                List<Right> rights = userRole.Type == UserRoleType.Role
                    ? GetStoredRights(entities, p => p.SecurityProfile.RoleId == id, module, key)
                    : GetStoredRights(entities, p => p.SecurityProfile.UserId == id, module, key);
                rights.SetIsFromRole(false);

                if (userRole.Type != UserRoleType.Role)
                {
                    List<Guid> roleIds = GetEnterpriseFromRole(userRole, entities);
                    List<Right> roleRights = GetStoredRights(entities,
                        p => p.SecurityProfile.RoleId.HasValue && roleIds.Contains(p.SecurityProfile.RoleId.Value), module, key);
                    roleRights.SetIsFromRole(true);
                    rights.AddRange(roleRights);
                }

                return ToUiSecurityRights(rights);
            }
        }

        private static List<Right> GetStoredRights(QuaneNexEntities entities, Expression<Func<Entity.SecurityRight, bool>> profileFilter, int? module, string key)
        {
            IQueryable<Entity.SecurityRight> query = entities.SecurityRight.AsNoTracking()
                .Include(p => p.SecurityMasterRight)
                .Where(profileFilter);

            if (module != null)
            {
                int moduleId = module.Value;
                query = query.Where(p => p.SecurityMasterRight.Module == moduleId);
            }

            if (key != null)
                query = query.Where(p => p.SecurityMasterRight.Key == key);

            return query.ToList()
                .Select(p => new SecurityRightInfo { MasterRight = p.SecurityMasterRight, Right = p })
                .ToRights()
                .ToList();
        }
    }
}
