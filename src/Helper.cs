/*
 * Counts nodes in a Windows Forms tree and formats byte counts as short strings; the int overload
 * widens to long and calls the long version, which picks the largest unit whose rounded value
 * exceeds one.
 */
using System;
using System.Windows.Forms;

namespace RomFS_Explorer {
    public static class Helper {
        const long OneKb = 1024;
        const long OneMb = OneKb * 1024;
        const long OneGb = OneMb * 1024;
        const long OneTb = OneGb * 1024;

        /// <summary>
        /// Adds each level's count to its children's counts recursively, so all descendants are
        /// counted; an empty collection yields 0.
        /// </summary>
        public static int GetTotalNodes(TreeNodeCollection nodes) {
            int total = nodes.Count;
            foreach(TreeNode node in nodes) total += GetTotalNodes(node.Nodes);
            return total;
        }

        public static string ToPrettySize(this int value, int decimalPlaces = 0) { return ((long)value).ToPrettySize(decimalPlaces); }

        public static string ToPrettySize(this long value, int decimalPlaces = 0) {
            double num = Math.Round(value / (double)OneTb, decimalPlaces);
            double num2 = Math.Round(value / (double)OneGb, decimalPlaces);
            double num3 = Math.Round(value / (double)OneMb, decimalPlaces);
            double num4 = Math.Round(value / (double)OneKb, decimalPlaces);

            // The test is strictly greater than one and runs after rounding, so 1024 prints as
            // 1024B while 2048 prints as 2Kb.
            if(num > 1)
                return string.Format("{0}Tb", num);

            if(num2 > 1)
                return string.Format("{0}Gb", num2);

            if(num3 > 1)
                return string.Format("{0}Mb", num3);

            if(num4 > 1)
                return string.Format("{0}Kb", num4);

            return string.Format("{0}B", Math.Round((double)value, decimalPlaces));
        }
    }
}
