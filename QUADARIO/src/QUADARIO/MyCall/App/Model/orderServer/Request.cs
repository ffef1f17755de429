/*
 * Defines order-server messages built on SocketData: requests that carry order data, and a
 * Response with helpers to test success, pair a reply with its request and build a reply. A reply
 * matches when its cmd is the request's cmd with the ack_ prefix and both carry the same
 * message_id.
 */
using System;
using System.Linq;

using shortid;
using shortid.Configuration;


namespace QUADARIO.MyCall.App.Model.orderServer
{
    public class Request : SocketData
    {
        public Request()
        {
            
        }
    }

    public class RequestPlaceOrder : Request
    {
        public Int32 floor_id { get; set; }
        public Int32 table_id { get; set; }
        public QUADARIO.MyCall.App.OrderSheetProcess.Model.OrderSheet order { get; set; }

        public RequestPlaceOrder()
        {

        }
    }

    public class RequestCancelOrder : Request
    {
        public Int32 floor_id { get; set; }
        public Int32 table_id { get; set; }

        public RequestCancelOrder()
        {

        }
    }

    public class RequestNumberOrder : Request
    {
        public string order_id { get; set; }
        public string order_no { get; set; }
        public string order_datetime { get; set; }
        public string order_status { get; set; }

        public RequestNumberOrder()
        {

        }
    }

    public class Response : SocketData
    {
        /// <summary>
        /// Declares its own status, which hides SocketData.status. Reading status through a
        /// SocketData reference gives the base property, not this one.
        /// </summary>
        public Int32 status { get; set; }

        public static Boolean isSuccess(Response response)
        {
            // 200 is the only status treated as success, and a null response counts as a failure.
            return response != null && response.status == 200;
        }

        public static Boolean isMatchResponse(Request request, Response response)
        {
            try
            {
                if (request == null || response == null)
                {
                    return false;
                }
                // Example: request cmd 'place_order' matches only response cmd 'ack_place_order',
                // and then only when the message_id is equal.
                if (string.Compare("ack_" + request.cmd, response.cmd) != 0)
                {
                    return false;
                }
                return string.Compare(request.message_id, response.message_id) == 0;
            }
            catch (Exception)
            { }
            return false;
        }

        public static Response createResponse(Request request, Int32 status, string message)
        {
            try
            {
                // Copies the request's id and time so that isMatchResponse can pair the two. from
                // and to are copied as they are, not swapped, and a null request throws and gives
                // null.
                Response response = new Response();
                response.cmd = request.createAckCmd();
                response.message_id = request.message_id;
                response.message_dt = request.message_dt;
                response.status = status;
                response.message = message;
                response.from = request.from;
                response.to = request.to;
                return response;
            }
            catch (Exception)
            { }
            return null;
        }
    }
}
