using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace System.Windows.Forms
{
    /// <summary>
    /// The corner radii of a rounded control, like Padding for its edges. All is the common
    /// radius, or -1 when the corners differ; setting it sets every corner.
    /// </summary>
    [TypeConverter(typeof(RoundConerConverter))]
    [Serializable]
    public struct RoundConer
    {
        private bool _all;
        private int _topLeft, _topRight, _bottomLeft, _bottomRight;

        public RoundConer(int all)
        {
            _all = true;
            _topLeft = _topRight = _bottomLeft = _bottomRight = all;
        }

        public RoundConer(int topLeft, int topRight, int bottomLeft, int bottomRight)
        {
            _topLeft = topLeft;
            _topRight = topRight;
            _bottomLeft = bottomLeft;
            _bottomRight = bottomRight;
            _all = topLeft == topRight && topLeft == bottomLeft && topLeft == bottomRight;
        }

        [RefreshProperties(RefreshProperties.All)]
        public int All
        {
            get { return _all ? _topLeft : -1; }
            set
            {
                _all = true;
                _topLeft = _topRight = _bottomLeft = _bottomRight = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        public int TopLeft
        {
            get { return _topLeft; }
            set { this = new RoundConer(value, _topRight, _bottomLeft, _bottomRight); }
        }

        [RefreshProperties(RefreshProperties.All)]
        public int TopRight
        {
            get { return _topRight; }
            set { this = new RoundConer(_topLeft, value, _bottomLeft, _bottomRight); }
        }

        [RefreshProperties(RefreshProperties.All)]
        public int BottomLeft
        {
            get { return _bottomLeft; }
            set { this = new RoundConer(_topLeft, _topRight, value, _bottomRight); }
        }

        [RefreshProperties(RefreshProperties.All)]
        public int BottomRight
        {
            get { return _bottomRight; }
            set { this = new RoundConer(_topLeft, _topRight, _bottomLeft, value); }
        }

        public override string ToString()
        {
            return "{TopLeft=" + _topLeft + ",TopRight=" + _topRight + ",BottomLeft=" + _bottomLeft + ",BottomRight=" + _bottomRight + "}";
        }
    }

    /// <summary>
    /// Designer converter of RoundConer: edits it as "topLeft, topRight, bottomLeft, bottomRight"
    /// (or as its four properties) and writes it to designer code as new RoundConer(n) when the
    /// corners are equal, else with the four radii.
    /// </summary>
    public class RoundConerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            text = text.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            if (culture == null)
            {
                culture = CultureInfo.CurrentCulture;
            }
            string[] parts = text.Split(culture.TextInfo.ListSeparator[0]);
            int[] values = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                values[i] = int.Parse(parts[i].Trim(), culture);
            }
            if (values.Length == 1)
            {
                return new RoundConer(values[0]);
            }
            if (values.Length != 4)
            {
                throw new ArgumentException("\"" + text + "\" is not \"topLeft, topRight, bottomLeft, bottomRight\".");
            }
            return new RoundConer(values[0], values[1], values[2], values[3]);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is RoundConer)
            {
                RoundConer roundConer = (RoundConer)value;
                if (destinationType == typeof(string))
                {
                    if (culture == null)
                    {
                        culture = CultureInfo.CurrentCulture;
                    }
                    string separator = culture.TextInfo.ListSeparator + " ";
                    return string.Join(separator, new string[] {
                        roundConer.TopLeft.ToString(culture), roundConer.TopRight.ToString(culture),
                        roundConer.BottomLeft.ToString(culture), roundConer.BottomRight.ToString(culture) });
                }
                if (destinationType == typeof(InstanceDescriptor))
                {
                    if (roundConer.All != -1)
                    {
                        return new InstanceDescriptor(typeof(RoundConer).GetConstructor(new Type[] { typeof(int) }),
                                                      new object[] { roundConer.All });
                    }
                    return new InstanceDescriptor(typeof(RoundConer).GetConstructor(new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) }),
                                                  new object[] { roundConer.TopLeft, roundConer.TopRight, roundConer.BottomLeft, roundConer.BottomRight });
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            RoundConer original = (RoundConer)context.PropertyDescriptor.GetValue(context.Instance);
            int all = (int)propertyValues["All"];
            if (original.All != all)
            {
                return new RoundConer(all);
            }
            return new RoundConer((int)propertyValues["TopLeft"], (int)propertyValues["TopRight"],
                                  (int)propertyValues["BottomLeft"], (int)propertyValues["BottomRight"]);
        }

        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            return TypeDescriptor.GetProperties(typeof(RoundConer), attributes)
                .Sort(new string[] { "All", "TopLeft", "TopRight", "BottomLeft", "BottomRight" });
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
