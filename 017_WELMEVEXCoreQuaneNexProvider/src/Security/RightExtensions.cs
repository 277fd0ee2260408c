/*
 * Converts security entity data into Right, RightUI and MasterRightItem objects. ToRights builds
 * each Right from the Right part (id, flags, master-right id) and the MasterRight part (key, type,
 * category, module, feature id) of a SecurityRightInfo. SetIsFromRole then marks those same
 * objects, and ToRightUI hands that flag to each RightUI, so the calls run in that order.
 * ToMasterRightItem picks localized names by a language number. Every converter fills a new list
 * at once rather than yielding lazily.
 */
using WELMEVEX.Core.QuaneNex.Provider.Entity;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Security;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    public static class RightExtensions
    {
        //SecurityRightInfo to Right
        public static IEnumerable<Right> ToRights(this IEnumerable<SecurityRightInfo> securityInfos)
        {
            // The source is enumerated right away, so a deferred query passed in runs here. A null
            // Right or MasterRight on any item throws NullReferenceException.
            List<Right> securityRights = new List<Right>();
            foreach (var item in securityInfos)
            {
                Right r = new Right();
                r.Id = item.Right.Id;
                r.Key = item.MasterRight.Key;
                // The type is matched to SecurityTypes by its ToString text, so a name with no
                // matching member makes Enum.Parse throw ArgumentException.
                r.Type = GetSecurityTypeFromValue(item.MasterRight.Type.ToString());
                r.Category = item.MasterRight.Category;
                r.Module = item.MasterRight.Module;
                r.FeatureId = item.MasterRight.FID;
                r.Active = item.Right.srActive;
                r.Read = item.Right.srRead;
                r.IsLimited = item.Right.srIsLimited;
                r.MasterRightId = item.Right.SecurityMasterRightId;
                securityRights.Add(r);
            }
            return securityRights;
        }
        /// <summary>
        /// Changes the Right objects in place and returns nothing. The flags persist only when the
        /// sequence yields the same instances each time, as the List from ToRights does.
        /// </summary>
        public static void SetIsFromRole(this IEnumerable<Right> rights, bool isFromRole)
        {
            foreach (Right r in rights)
            {
                r.IsFromRole = isFromRole;
            }
        }
        public static IEnumerable<RightUI> ToRightUI(this IEnumerable<Right> rights)
        {
            List<RightUI> rightsUI = new List<RightUI>();
            foreach (var item in rights)
            {
                // IsFromRole is passed to RightUI explicitly, so SetIsFromRole must run first for
                // the flag to be carried.
                RightUI r = new RightUI(item, item.IsFromRole);
                rightsUI.Add(r);
            }
            return rightsUI;
        }
        /// <summary>
        /// Enum.Parse here is case-sensitive and throws for a null, empty or unknown name.
        /// </summary>
        public static SecurityTypes GetSecurityTypeFromValue(string value)
        {
            return (SecurityTypes)Enum.Parse(typeof(SecurityTypes), value);
        }
        public static IEnumerable<MasterRightItem> ToMasterRightItem(this IEnumerable<SecurityMasterRight> masterRights, int dataLanguage)
        {
            List<MasterRightItem> items = new List<MasterRightItem>();
            foreach (var item in masterRights)
            {
                MasterRightItem m = new MasterRightItem();
                m.Id = item.Id;
                m.Key = item.Key;
                m.Category = item.Category;
                m.Type = (SecurityTypes)Enum.Parse(typeof(SecurityTypes), item.Type.ToString());
                m.Module = item.Module;
                m.FID = item.FID;
                m.CanIsLimited = item.CanIsLimited;
                // DisplayType is converted by name like Type, and throws the same way when
                // SecurityDisplayTypes has no matching member.
                m.DisplayType = (SecurityDisplayTypes)Enum.Parse(typeof(SecurityDisplayTypes), item.DisplayType.ToString());
                // SecurityKeyName (and below, SecurityCategoryName) must be non-null, or this
                // throws.
                m.OrderSequence = item.SecurityKeyName.Sequence;
                // Values 1 to 4 select Description_n and fall back to Description_0 when
                // IsNullOrEmpty reports that column empty. For example, 2 with an empty
                // Description_2 gives Description_0. Any other value, such as 0 or 5, uses
                // Description_0 directly.
                switch (dataLanguage)
                {
                    case 1:
                        m.KeyName = item.SecurityKeyName.Description_1.IsNullOrEmpty() ? item.SecurityKeyName.Description_0 : item.SecurityKeyName.Description_1;
                        m.CategoryName = item.SecurityCategoryName.Description_1.IsNullOrEmpty() ? item.SecurityCategoryName.Description_0 : item.SecurityCategoryName.Description_1;
                        break;
                    case 2:
                        m.KeyName = item.SecurityKeyName.Description_2.IsNullOrEmpty() ? item.SecurityKeyName.Description_0 : item.SecurityKeyName.Description_2;
                        m.CategoryName = item.SecurityCategoryName.Description_2.IsNullOrEmpty() ? item.SecurityCategoryName.Description_0 : item.SecurityCategoryName.Description_2;
                        break;
                    case 3:
                        m.KeyName = item.SecurityKeyName.Description_3.IsNullOrEmpty() ? item.SecurityKeyName.Description_0 : item.SecurityKeyName.Description_3;
                        m.CategoryName = item.SecurityCategoryName.Description_3.IsNullOrEmpty() ? item.SecurityCategoryName.Description_0 : item.SecurityCategoryName.Description_3;
                        break;
                    case 4:
                        m.KeyName = item.SecurityKeyName.Description_4.IsNullOrEmpty() ? item.SecurityKeyName.Description_0 : item.SecurityKeyName.Description_4;
                        m.CategoryName = item.SecurityCategoryName.Description_4.IsNullOrEmpty() ? item.SecurityCategoryName.Description_0 : item.SecurityCategoryName.Description_4;
                        break;
                    default:
                        m.KeyName = item.SecurityKeyName.Description_0;
                        m.CategoryName = item.SecurityCategoryName.Description_0;
                        break;
                }
                items.Add(m);
            }
            return items;
        }
    }
}
