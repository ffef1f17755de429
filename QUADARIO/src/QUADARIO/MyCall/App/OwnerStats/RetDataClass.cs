/*
 * Holds reply shapes: a return code, message and untyped data, extended for authorization with a
 * token and three numeric settings that keep their defaults unless overwritten.
 */
namespace QUADARIO.MyCall.App.OwnerStats
{
    public class BaseRx
    {
        public BaseRx()
        {
        }

        public int retcode;
        public string message = "";
        public object data;
    }

    public class RxOwnerStatsAuth : BaseRx
    {
        public RxOwnerStatsAuth()
        {
        }

        public string authorization = "";
        public int senMaxFileCnt = 20;
        public int MakeFileTimeGap = 600;
        public int UploadTimeGap = 180;

    };

    
}
