using System;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// A Guid written as 22 URL-safe characters (base64 with '-' and '_', no padding), used where a
    /// short unique id is needed, e.g. as a JSONP callback name or a generated item id.
    /// </summary>
    public struct ShortGuid
    {
        private readonly string m_strValue;

        private ShortGuid(Guid guid)
        {
            m_strValue = Convert.ToBase64String(guid.ToByteArray()).Replace("/", "_").Replace("+", "-").Substring(0, 22);
        }

        public string Value
        {
            get { return m_strValue; }
        }

        public static ShortGuid NewGuid()
        {
            return new ShortGuid(Guid.NewGuid());
        }

        public override string ToString()
        {
            return m_strValue;
        }

        public static implicit operator string(ShortGuid shortGuid)
        {
            return shortGuid.m_strValue;
        }
    }
}
