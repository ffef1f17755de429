using System;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// A new Guid written as 22 URL-safe base64 characters: a short unique id for goods, order items and callbacks.
    /// </summary>
    public struct ShortGuid
    {
        public string Value { get; private set; }

        public static ShortGuid NewGuid()
        {
            string encoded = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            return new ShortGuid { Value = encoded.Replace("/", "_").Replace("+", "-").Substring(0, 22) };
        }

        public static implicit operator string(ShortGuid shortGuid)
        {
            return shortGuid.Value;
        }
    }
}
