/*
 * Extends IAction with a lookup of a person record by first and last name.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using WELMEVEX.Invoicing.Common.Service.Contract;

namespace ZalberelWebService.Entities.Acomba
{
    public interface IActionPerson: IAction
    {
        IPoco SelectByFullName(string firstName, string lastName);
    }
}
