/*
 * Carries a membership query's outcome as two collections, ids of members to remove and Member
 * objects to add, both created empty by the constructor so callers can add to them right away.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;

namespace WELMEVEX.XRM.Common.Shared.Membership
{
    public class MembershipQueryResult
    {
        public MembershipQueryResult()
        {
            this.MembersToRemove = new List<Guid>();
            this.MembersToAdd = new List<Member>();
        }

        public ICollection<Guid> MembersToRemove { get; set; }

        public ICollection<Member> MembersToAdd { get; set; }
    }
}
