// Stand-in for the shortid package (ShortId.Generate with GenerationOptions): a random id of the
// asked length from letters, plus digits and '_'/'-' when the options ask for them.
using System;
using System.Security.Cryptography;
using System.Text;
using shortid.Configuration;

namespace shortid
{
    public static class ShortId
    {
        private const string Letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string Numbers = "0123456789";
        private const string Specials = "_-";

        public static string Generate(GenerationOptions options)
        {
            string pool = Letters + (options.UseNumbers ? Numbers : "") + (options.UseSpecialCharacters ? Specials : "");
            byte[] random = new byte[options.Length];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(random);
            }
            StringBuilder id = new StringBuilder(options.Length);
            foreach (byte b in random)
            {
                id.Append(pool[b % pool.Length]);
            }
            return id.ToString();
        }
    }
}

namespace shortid.Configuration
{
    public class GenerationOptions
    {
        public GenerationOptions(bool useNumbers = false, bool useSpecialCharacters = true, int length = 8)
        {
            UseNumbers = useNumbers;
            UseSpecialCharacters = useSpecialCharacters;
            Length = length;
        }

        public bool UseNumbers { get; }

        public bool UseSpecialCharacters { get; }

        public int Length { get; }
    }
}
