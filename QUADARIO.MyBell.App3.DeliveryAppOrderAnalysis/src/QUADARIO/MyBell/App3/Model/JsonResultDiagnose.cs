/*
 * Holds the result code and message that the diagnose endpoint returns as JSON.
 */
namespace QUADARIO.MyBell.App3.Model
{
    public class JsonResultDiagnose
    {
        public int RetCode { get; set; }
        public string RetMsg { get; set; }
    }
}
