/*
 * Configuration for linked order apps. OrderAppData keeps a list of LinkedData entries, each
 * describing one app by name and ID, with input and output port names and feature switches. Each
 * entry also has a nested OrignalOrderPaperData holding its own port and baud rate. Every property
 * wraps a backing field that has a default, so a fresh object already holds usable values and an
 * empty app list.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model
{
    public class OrderAppData
    {
        /// <summary>
        /// Defaults: Use, the sound loop, the new-version flag and the auto shop state start false.
        /// Delivery agency, print, the notification sound and the physical serial port start true.
        /// Name, ID and ports start as empty strings.
        /// </summary>
        public class LinkedData
        {
            private bool _use = false;

            public bool Use
            {
                get { return _use; }
                set { _use = value; }
            }

            private bool useDeliveryAgency = true;

            public bool UseDeliveryAgency
            {
                get { return useDeliveryAgency; }
                set { useDeliveryAgency = value; }
            }

            /// <summary>
            /// Port names are strings, and an empty string, not null, is their unset state.
            /// </summary>
            private string _portIn = string.Empty;

            public string PortIn
            {
                get { return _portIn; }
                set { _portIn = value; }
            }
            
            private string _portOut = string.Empty;
            
            public string PortOut
            {
                get { return _portOut; }
                set { _portOut = value; }
            }

            private bool    _usePrint = true;

            public bool UsePrint
            {
                get { return _usePrint; }
                set { _usePrint = value; }
            }
        
            private string  _name = string.Empty;
            
            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            private string _id = string.Empty;
            
            public string ID
            {
                get { return _id; }
                set { _id = value; }
            }

            private bool _useNotiicationSound = true;
            public bool UseNotiicationSound
            {
                get { return _useNotiicationSound; }
                set { _useNotiicationSound = value; }
            }

            private bool _useNotiicationSoundLoop = false;
            public bool UseNotiicationSoundLoop
            {
                get { return _useNotiicationSoundLoop; }
                set { _useNotiicationSoundLoop = value; }
            }

            private bool _usePhysicalSerialPort = true;
            public bool UsePhysicalSerialPort
            {
                get { return _usePhysicalSerialPort; }
                set { _usePhysicalSerialPort = value; }
            }
            
            private bool _useNewVersion = false;
            public bool UseNewVersion
            {
                get { return _useNewVersion; }
                set { _useNewVersion = value; }
            }

            private bool _useAutoShopState = false;
            public bool UseAutoShopState
            {
                get { return _useAutoShopState; }
                set { _useAutoShopState = value; }
            }

            /// <summary>
            /// A public field rather than a property. Each LinkedData creates its own instance, so
            /// changing one app's paper settings leaves the other apps untouched.
            /// </summary>
            public OrignalOrderPaperData OrignalOrderPaper = new OrignalOrderPaperData();
        }

        public class OrignalOrderPaperData
        {
            private bool _use = false;

            public bool Use
            {
                get { return _use; }
                set { _use = value; }
            }

            private string  _port = string.Empty;

            public string Port
            {
                get { return _port; }
                set { _port = value; }
            }

            /// <summary>
            /// Defaults to 9600, while Port starts empty and Use starts false.
            /// </summary>
            private int _baudRate = 9600;

            public int BaudRate
            {
                get { return _baudRate; }
                set { _baudRate = value; }
            }

        }

         /// <summary>
         /// APPS starts as an empty list. The setter replaces the whole list, so assigning null
         /// leaves APPS null.
         /// </summary>
         private List<LinkedData> _apps = new List<LinkedData>();

         public List<LinkedData> APPS
         {
             get { return _apps; }
             set { _apps = value; }
         }
    }
}
