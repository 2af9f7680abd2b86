/*
 * Adds icon size, spacing, title visibility and title color to the default layout values, and
 * appends them after the base fields in the same delimited string.
 */
using System.Text;
using UnityEngine;

namespace NendUnityPlugin.Layout
{
    internal class NendAdIconLayoutParams : NendAdDefaultLayoutParams
    {
        internal int size;
        internal bool isSpaceEnabled = true;
        internal bool isTitleVisible = true;
        internal string titleColor = "#000000";

        internal override string Join(string delimiter)
        {
            // The base output comes first, so after splitting on the delimiter, size is at index 5
            // and spacing, title flag and color follow at indexes 6 to 8.
            StringBuilder builder = new StringBuilder(base.Join(delimiter));
            builder.Append(delimiter);
            builder.Append(this.size);
            builder.Append(delimiter);
            // Booleans are written as lowercase "true" and "false" rather than bool.ToString's
            // "True" and "False".
            builder.Append(this.isSpaceEnabled ? "true" : "false");
            builder.Append(delimiter);
            builder.Append(this.isTitleVisible ? "true" : "false");
            builder.Append(delimiter);
            builder.Append(this.titleColor);
            return builder.ToString();
        }
    }
}
