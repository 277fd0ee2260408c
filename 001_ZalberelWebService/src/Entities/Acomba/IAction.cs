/*
 * Declares the record operations a repository exposes over IPoco objects: create, update, lookup
 * by Guid or number, listing and deletion.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using WELMEVEX.Invoicing.Common.Service.Contract;
using System;
using System.Collections.Generic;

namespace ZalberelWebService.Entities.Acomba
{
    public interface IAction
    {
        IPoco Create(IPoco obj);
        string Update(IPoco obj);
        IPoco Select(Guid guid);
        IPoco SelectByNumber(string number);
        List<IPoco> SelectList();
        bool Delete(Guid guid);
    }
}
