using System;
using System.Collections.Generic;
using System.Linq;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Splits a Korean address into the part before the dong/road (main: si/do, si/gun/gu), the
    /// dong (eup/myeon/dong/ga, with a following ri) or the road (…로/…길) as middle, and the rest
    /// (lot or building number and detail) as sub.
    /// </summary>
    public static class AddressUtils
    {
        public class AddressPart
        {
            public string main;
            public string middle;
            public string sub;
        }

        /// <summary>
        /// Lot-based address, e.g. "서울특별시 강남구 역삼동 123-4" → main "서울특별시 강남구", middle "역삼동",
        /// sub "123-4". Null when no dong part is found, or when bNeedNumber and nothing follows it.
        /// </summary>
        public static AddressPart splitAddressLandLotBased(string address, bool bNeedNumber)
        {
            string[] words = getWords(address);
            for (int i = 1; i < words.Length; i++)
            {
                if (endsWithAny(words[i], "동", "읍", "면", "가", "리"))
                {
                    int end = i;
                    if (!words[i].EndsWith("리") && i + 1 < words.Length && words[i + 1].EndsWith("리"))
                    {
                        end = i + 1;
                    }
                    return makePart(words, i, end, bNeedNumber);
                }
            }
            return null;
        }

        /// <summary>
        /// Road-name address, e.g. "서울특별시 중구 세종대로 110" → main "서울특별시 중구", middle "세종대로",
        /// sub "110". Null when no road part is found, or when bNeedNumber and nothing follows it.
        /// </summary>
        public static AddressPart splitAddressRoadName(string address, bool bNeedNumber)
        {
            string[] words = getWords(address);
            for (int i = 1; i < words.Length; i++)
            {
                if (endsWithAny(words[i], "로", "길"))
                {
                    return makePart(words, i, i, bNeedNumber);
                }
            }
            return null;
        }

        /// <summary> The address as one line: outer blanks trimmed and runs of blanks made one space. </summary>
        public static string makeFullAddress(string address)
        {
            return string.Join(" ", getWords(address));
        }

        private static string[] getWords(string address)
        {
            return string.IsNullOrEmpty(address) ? new string[0] : address.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static bool endsWithAny(string word, params string[] endings)
        {
            return endings.Any(e => word.EndsWith(e, StringComparison.Ordinal));
        }

        private static AddressPart makePart(string[] words, int start, int end, bool bNeedNumber)
        {
            if (bNeedNumber && end + 1 >= words.Length)
            {
                return null;
            }
            return new AddressPart()
            {
                main = string.Join(" ", words.Take(start)),
                middle = string.Join(" ", words.Skip(start).Take(end - start + 1)),
                sub = string.Join(" ", words.Skip(end + 1))
            };
        }
    }
}
