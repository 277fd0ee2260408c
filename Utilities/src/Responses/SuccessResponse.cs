/*
 * A plain 200 OK reply, which BaseResponse already gives while Exception is null.
 */
using Utilities.Responses;

namespace HttpServer
{
    public class SuccessResponse : BaseResponse
    {
    }
}
