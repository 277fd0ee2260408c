/*
 * Contract for an action that does its work and reports restart needs.
 */
using Utilities.Responses;

namespace HttpServer
{
    public interface IRESTAction
    {
        BaseResponse DoWork();

        bool IsRestartNeeded();      
    }
}
