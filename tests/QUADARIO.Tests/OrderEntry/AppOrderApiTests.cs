/*
 * Runs AppOrderAPIMapper against a local HttpListener that serves as the base API URL of company
 * "test". It checks that order_complete and order_cancel each send a JSON body to a path ending in
 * their own action name, and that each returns the company's JSON answer as an ApiResult. The
 * listener serves exactly two requests on a background task, so both calls must be made before
 * server.Wait.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App.AppOrder;
using QUADARIO.MyCall.App.AppOrder.Model;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.OrderEntry
{
    public class AppOrderApiTests
    {
        [Fact]
        public void CompleteAndCancelPostTheActionToTheCompanyAndReadItsAnswer()
        {
            int port = OrderApps.OrderSocketClientTests.FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // the company answers from what it is sent: a cancel without a reason is refused
            Task server = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext ctx = listener.GetContext();
                    JObject body = JObject.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    // The action is the part of the path after the company's base path. For
                    // example, /app-order/test/order_cancel gives order_cancel, so the mapper has
                    // to build its URL as the base URL plus the action name.
                    string action = ctx.Request.Url.AbsolutePath.Substring("/app-order/test/".Length);
                    JObject answer = action == "order_cancel" && string.IsNullOrEmpty((string)body["reasonMessage"])
                        ? new JObject { ["result"] = -3, ["message"] = "reason required" }
                        : new JObject { ["result"] = 0, ["message"] = "OK", ["valueString"] = action + ":" + (string)body["appOrderId"] };
                    byte[] data = Encoding.UTF8.GetBytes(answer.ToString());
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
            });

            AppOrderAPIMapper mapper = new AppOrderAPIMapper();
            Assert.Equal(0, mapper.setCompany(new AppOrderCompany { ID = "test", API_URL_MYBELL = "http://127.0.0.1:" + port + "/app-order/test/" }));

            ApiResult complete = mapper.order_complete("shop1", "test", "store1", "20260101-D0001", "A-77");
            // The null last argument arrives with no reasonMessage, so the server answers -3. The
            // assert on message then checks that the company's own error text is passed through
            // into the ApiResult.
            ApiResult cancel = mapper.order_cancel("shop1", "test", "store1", "20260101-D0001", "A-78", "1", null);
            server.Wait(5000);
            listener.Stop();

            Assert.Equal(0, complete.result);
            Assert.Equal("order_complete:A-77", complete.valueString);
            Assert.Equal(-3, cancel.result);
            Assert.Equal("reason required", cancel.message);
        }
    }
}
