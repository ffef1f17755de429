/*
 * Pairs an HTTP status code and a message with a response body of type T, so callers can check the
 * status before reading the body.
 */
using System.Net;

namespace QUADARIO.MyCall.App.Model.openapi
{
    public class RestApiResult<T>
    {
        public HttpStatusCode StatusCode
        {
            get;
            set;
        }
        
        public string message
        {
            get;
            set;
        }

        public T response
        {
            get;
            set;
        }
    }
}
