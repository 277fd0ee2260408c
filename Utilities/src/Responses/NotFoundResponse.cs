/*
 * A 404 Not Found reply. With no exception set, its JSON body holds only a null Exception.
 */
using Utilities.Responses;

namespace HttpServer
{
    public class NotFoundResponse : BaseResponse
    {
        protected override int StatusCode()
        {
            return 404;
        }

        protected override string StatusText()
        {
            return "Not Found";
        }
    }
}
