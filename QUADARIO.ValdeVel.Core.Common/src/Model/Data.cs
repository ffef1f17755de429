/*
 * Converts a message made of a command, user id, password and text to and from bytes for sending.
 * The layout is a 16-byte header of four Int32 values (the command, then the byte lengths of user
 * id, password and message), followed by the three UTF-8 strings back to back. ToByte writes this
 * layout, and the byte[] constructor reads it back, checking each field against the buffer length.
 */
using System;
using System.Collections.Generic;

namespace QUADARIO.ValdeVel.Core.Common.Model
{
    public class Data
    {
        public string strUserId;
        public string strPassword;
        public string strMessage;

        public Command cmdCommand;

        public Data()
        {
            // A new message starts with no command and all strings null; ToByte writes null
            // strings as zero-length fields.
            this.cmdCommand = Command.NONE;
            strMessage = null;
            this.strUserId = null;
            this.strPassword = null;
        }

        public Data(byte[] data)
        {
            // BitConverter uses the machine's byte order, so both ends must share it; a buffer
            // shorter than 16 bytes makes these reads throw.
            this.cmdCommand = (Command)BitConverter.ToInt32(data, 0);

            int userIdLen = BitConverter.ToInt32(data, 4);
            int passwordLen = BitConverter.ToInt32(data, 8);
            int msgLen = BitConverter.ToInt32(data, 12);

            // A length of zero or below leaves the field null, so an empty string sent by ToByte
            // comes back as null.
            if (0 < userIdLen)
            {
                CheckRange(data, 16L, userIdLen);
                this.strUserId = System.Text.Encoding.UTF8.GetString(data, 16, userIdLen);
            }
            else this.strUserId = null;

            if (0 < passwordLen)
            {
                CheckRange(data, 16L + userIdLen, passwordLen);
                this.strPassword = System.Text.Encoding.UTF8.GetString(data, 16 + userIdLen, passwordLen);
            }
            else this.strPassword = null;

            if (0 < msgLen)
            {
                // Offsets accumulate: for user id "ab" and an empty password, the message starts
                // at 16 + 2 + 0 = 18.
                CheckRange(data, 16L + userIdLen + passwordLen, msgLen);
                this.strMessage = System.Text.Encoding.UTF8.GetString(data, 16 + userIdLen + passwordLen, msgLen);
            }
            else this.strMessage = null;
        }

        private static void CheckRange(byte[] data, long offset, int count)
        {
            // The sums are done in long so that large lengths from the header cannot overflow and
            // slip past the check.
            if (offset < 0 || count < 0 || offset + count > data.Length)
            {
                throw new ArgumentOutOfRangeException("data", "Field length exceeds the received data.");
            }
        }

        // To convert a Data object to a byte array (preparing to transmit)
        public byte[] ToByte()
        {
            List<byte> result = new List<byte>();
            byte[] userIdBytes = strUserId != null ? System.Text.Encoding.UTF8.GetBytes(strUserId) : new byte[0];
            int userIdLen = userIdBytes.Length;
            byte[] passwordBytes = strPassword != null ? System.Text.Encoding.UTF8.GetBytes(strPassword) : new byte[0];
            int passwordLen = passwordBytes.Length;
            byte[] msgBytes = strMessage != null ? System.Text.Encoding.UTF8.GetBytes(strMessage) : new byte[0];
            int msgLen = msgBytes.Length;

            result.AddRange(BitConverter.GetBytes((int)cmdCommand));
            result.AddRange(BitConverter.GetBytes(userIdLen));
            result.AddRange(BitConverter.GetBytes(passwordLen));
            result.AddRange(BitConverter.GetBytes(msgLen));

            result.AddRange(userIdBytes);
            result.AddRange(passwordBytes);
            result.AddRange(msgBytes);

            return result.ToArray();
        }
    }
}
