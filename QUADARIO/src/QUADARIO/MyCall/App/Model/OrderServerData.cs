namespace QUADARIO.MyCall.App.Model
{
    public class OrderServerData
    {
        /// <summary>
        /// Defaults to the local machine on port 62345.
        /// </summary>
        private string _server = "127.0.0.1";

        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// The backing field is public, so it can be changed without going through Port.
        /// </summary>
        public int _port = 62345;

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

    }

}
