/*
 * Holds a gravity value and four edge offsets for an ad view, and flattens them into one delimited
 * string.
 */
using System.Globalization;
using System.Text;
using UnityEngine;

namespace NendUnityPlugin.Layout
{
    internal class NendAdDefaultLayoutParams
    {
        
        internal int gravity;
        internal float left;
        internal float top;
        internal float right;
        internal float bottom;

        /// <summary>
        /// Writes the fields in the fixed order gravity, left, top, right, bottom. For example,
        /// gravity 3 with offsets 0, 10, 0, 0 and "," gives "3,0,10,0,0". Float values are written
        /// with a "." decimal point whatever the device's culture.
        /// </summary>
        internal virtual string Join(string delimiter)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(this.gravity);
            builder.Append(delimiter);
            builder.Append(this.left.ToString(CultureInfo.InvariantCulture));
            builder.Append(delimiter);
            builder.Append(this.top.ToString(CultureInfo.InvariantCulture));
            builder.Append(delimiter);
            builder.Append(this.right.ToString(CultureInfo.InvariantCulture));
            builder.Append(delimiter);
            builder.Append(this.bottom.ToString(CultureInfo.InvariantCulture));
            return builder.ToString();
        }
    }
}
